using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Core.Services
{
    /// <summary>
    /// Servicio de scripts
    /// </summary>
    /// <remarks>
    /// Este servicio permite registrar scripts del lado del sistema como respuesta a determinados eventos.
    /// ej:
    /// Down del botón Salvar de una ficha, se inicia el evento onSave del formulario, ejecutando
    /// la acciones correspondientes.
    /// </remarks>
    public interface IScriptsService
    {
        /// <summary>
        /// Binds an event name to a script type; async and abortOnScript default in the shorter
        /// overloads.
        /// </summary>
        void Register(string eventName, string typeName);

        void Register(string eventName, string typeName, bool async);

        void Register(string eventName, string typeName, bool async, bool abortOnScript);

        IExecutableScript GetScript(string typeName);

        /// <summary>
        /// Runs every script registered for the event, passing value to each.
        /// </summary>
        void Execute(string eventName, object value);

        void Execute(long idScript, object value);

    }


}
