namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// 	Métodos base del Proveedor de datos para la Clase ParametroCC.
	/// </summary>
	public class ParametroCCProviderBase : ParametroCCProviderBaseCore
	{
		/// <summary>
		/// Only forwards the connection string; all data access lives in
		/// ParametroCCProviderBaseCore.
		/// </summary>
		public ParametroCCProviderBase(string connectionString) : base(connectionString){}
	}
}
