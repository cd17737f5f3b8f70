using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common
{
    /// <summary>
    /// Entrada de la capa de interfaz: la ventana principal (la fija el arranque) y la ejecución
    /// de comandos.
    /// </summary>
    public static class AltrixUI
    {
        private static IShell shell;

        /// <summary>
        /// Ventana principal, o null mientras el arranque no haya fijado ninguna.
        /// </summary>
        public static IShell Shell
        {
            get { return shell; }
            set { shell = value; }
        }

        public static void ExecuteCommand(string commandName)
        {
            AltrixApp.ExecuteCommand(commandName);
        }

        public static void ExecuteCommand(string name, string commandName)
        {
            AltrixApp.ExecuteCommand(name, commandName);
        }
    }
}
