namespace Obvobex.Altrix.Data.Bases
{
	using System.Data.SqlClient;
	
    /// <summary>
    /// This class is the base class for any <see cref="LineaPlantillaAnaliticaProviderBase"/> implementation.
    /// </summary>
	public class LineaPlantillaAnaliticaProviderBase : LineaPlantillaAnaliticaProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaPlantillaAnaliticaProviderBase"/> class. 
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public LineaPlantillaAnaliticaProviderBase(string connectionString) : base(connectionString) { }
	}
}
