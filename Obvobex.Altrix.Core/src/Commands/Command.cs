/*
 * Base for runnable commands. CommandsCollection first checks CanExecute and clears Result. It
 * then calls Execute(parameters) when parameters exist, or Execute() otherwise. Result lives in a
 * per-thread data slot, so a command and the collection that runs it share one CommandResult on
 * the same thread.
 */
using System;
using System.Threading;
using Obvobex.Altrix.Core.Utility;

namespace Obvobex.Altrix.Core.Commands
{
    /// <summary>
    /// Implementación base de comando
    /// </summary>
    public abstract class Command
    {
      /// <summary>
      /// Name of the thread data slot that holds each thread's CommandResult.
      /// </summary>
      private static readonly string Key = "Obvobex.Altrix.Core.Commands.Command";

      protected string name;
      protected bool enabled;
      protected bool refreshMessages;
      protected bool keepHistory = true;

      public Command()
      {
        enabled = true;
      }

      public Command(string name) : this()
      {
        this.name = name;
      }

      /// <summary>
      /// The default ignores parameters; a command that reads them must override this.
      /// </summary>
      public virtual void Execute(CommandParameters parameters)
      {
          Execute();
      }

      public abstract void Execute();

      /// <summary>
      /// If this returns false, CommandsCollection sets Result to CannotExecute and skips Execute.
      /// </summary>
      public virtual bool CanExecute()
      {
          return (this.enabled && AltrixApp.Context.IsAuthenticated);
      }

      public string Name
      {
          get { return name; }
          set { name = value; }
      }

      public virtual bool Enabled
      {
        get { return enabled; }
        set { enabled = value; }
      }

      public virtual bool RefreshMessages
      {
        get { return refreshMessages;}
        set { refreshMessages = value;}
      }

      public virtual bool KeepHistory
      {
        get { return keepHistory; }
        set { keepHistory = value; }
      }

      /// <summary>
      /// Creates the result lazily on first read per thread; a result written on a worker thread is
      /// not visible from another thread.
      /// </summary>
      public static CommandResult Result 
      {
        get
        {
          LocalDataStoreSlot slot = System.Threading.Thread.GetNamedDataSlot(Key);
          CommandResult commandResult = System.Threading.Thread.GetData(slot) as CommandResult;

          if (commandResult == null)
          {
            commandResult = new CommandResult();
            System.Threading.Thread.SetData(slot, commandResult);
          }
          return commandResult;
        }
      }

      /// <summary>
      /// Indica cuando la aplicación está configurada para comportarse como servidor Application Server.
      /// </summary>
      protected bool IsServer
      {
        get
        {
          string value = null;
          // True only when the variable exists and equals exactly "1"; a missing variable or
          // "true" yields false.
          return AltrixApp.Variables.TryGetValue("IsServer", out value) && value == "1";
        }
      }
    }

}
