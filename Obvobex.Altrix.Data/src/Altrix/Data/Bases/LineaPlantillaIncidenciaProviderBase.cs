#region Using Directives
using System.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaPlantillaIncidenciaProviderBase"/> implementation.
	///</summary>
	public class LineaPlantillaIncidenciaProviderBase : LineaPlantillaIncidenciaProviderBaseCore
	{
		/// <summary>
		/// Only forwards the connection string to LineaPlantillaIncidenciaProviderBaseCore; any
		/// connection setup or validation happens there, not here.
		/// </summary>
		public LineaPlantillaIncidenciaProviderBase(string connectionString) : base(connectionString) { }
	} // end class
} // end namespace
