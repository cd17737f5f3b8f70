namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Interfaz para scripts ejecutables
	/// </summary>
	public interface IExecutableScript
	{
		/// <summary>
		/// Ejecuta el script
		/// </summary>
		/// <param name="eventName"></param>
		/// <param name="value"></param>
		void Execute(string eventName, object value);

		/// <summary>
		/// Indica si hay que cancelar la ejecución de la cadena de scripts
		/// </summary>
		bool CancelExecutionChain
		{
			// Getter only, so callers cannot reset the value through this interface.
			get;
		}
	}
}
