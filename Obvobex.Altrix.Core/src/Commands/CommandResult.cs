using System;

namespace Obvobex.Altrix.Core.Commands {
    /// <summary>
    /// Estado de la ejecución de un Command
    /// </summary>
    public enum CommandResultState { OK, CannotExecute, Error }

    /// <summary>
    /// Resultado de la ejecución de un Command
    /// </summary>
    [Serializable]
    public class CommandResult
    {
      /// <summary>
      /// Filled by the executing command; set to the exception message on failure.
      /// </summary>
      private object   data;
      private CommandResultState commandResultState;

      /// <summary>
      /// Resets to OK and drops any earlier data before a new run.
      /// </summary>
      public void Clear()
      {
        this.Clear(CommandResultState.OK);
      }

      public void Clear(CommandResultState  resultState)
      {
        commandResultState = resultState;
        data = null;
      }

      public CommandResultState CommandResultState
      {
        get { return commandResultState; }
        set { commandResultState = value; }
      }

      /// <summary>
      /// Datos resultado de la ejecución del Command
      /// </summary>
      public object Data
      {
        get { return data; }
        set { data = value; }
      }

    }

}
