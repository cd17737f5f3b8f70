using System;

namespace Obvobex.Altrix.Core.Commands {
    
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);

    /// <summary>
    /// Raised after a command has run without error; Name may be null when the caller gave none.
    /// </summary>
    public class CommandEventArgs : EventArgs
    {
        private string            name;
        private string            commandName;
        /// <summary>
        /// Null when the command URI had no query or the command was found by plain name.
        /// </summary>
        private CommandParameters parameters;
        private Command           command;

        public CommandEventArgs(string name, string commandName, Command command, CommandParameters parameters)
        {
            this.name = name;
            this.commandName = commandName;
            this.command = command;
            this.parameters = parameters;
        }

        /// <summary>
        /// Retorna el nombre indicado al ejecutar el comando.
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Retorna la ruta del comando ejecutado, incluidos sus parámetros.
        /// </summary>
        public string CommandName
        {
            get { return commandName; }
        }

        /// <summary>
        /// Retorna los parámetros del comando.
        /// </summary>
        public CommandParameters Parameters
        {
            get { return parameters; }
        }

        /// <summary>
        /// Retorna la instancia del comando ejecutado.
        /// </summary>
        public Command Command
        {
            get { return command; }
        }
    }
}
