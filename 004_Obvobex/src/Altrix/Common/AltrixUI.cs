using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Common
{
    /// <summary>
    /// Entrada de la capa de interfaz: la ventana principal (registrada por el arranque como
    /// <see cref="Obvobex.Altrix.Core.Services.IEnvironment"/>) y la ejecución de comandos.
    /// </summary>
    public static class AltrixUI
    {
        /// <summary>
        /// Ventana principal, o null mientras no haya ninguna registrada.
        /// </summary>
        public static IShell Shell
        {
            get { return AltrixApp.Environment as IShell; }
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
