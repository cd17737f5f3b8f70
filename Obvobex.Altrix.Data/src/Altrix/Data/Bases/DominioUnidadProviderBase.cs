/// <summary>
/// DataAccessLayerComponent
/// </summary>
namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// Provee un acceso sencillo y tipo seguro a un objeto Microsoft SQL Server.
    /// Maneja conjunto de resultados fuertemente tipados.
    /// </summary>
	public class DominioUnidadProviderBase : DominioUnidadProviderBaseCore
	{	
		#region Funciones publicas y metodos
		
		/// <summary>
		/// Crea el proveedor con la cadena de conexión indicada.
		/// </summary>
		/// <param name="connectionString">Cadena de conexión a la base de datos.</param>
		public DominioUnidadProviderBase(string connectionString) : base(connectionString)
		{
		}

		#endregion

	} // end class
} // end namespace
