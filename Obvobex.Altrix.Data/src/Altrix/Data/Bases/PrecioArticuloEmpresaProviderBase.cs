namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="PrecioArticuloEmpresaProvider"/> implementation. It exposes methods
	///	for accessing an underlaying sql-datasource such as a MSSQL-database.
	/// </summary>
	public class PrecioArticuloEmpresaProviderBase : PrecioArticuloEmpresaProviderBaseCore
	{		
		/// <summary>
		/// Passes the connection string unchanged to the core base; this class adds no behavior of
		/// its own.
		/// </summary>
		public PrecioArticuloEmpresaProviderBase(string connectionString) : base(connectionString) {}

	}
}
