using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PlantillaAnaliticaArticuloProviderBase"/> implementation. It exposes predefined, overloaded
	/// versions of all related methods found in the <see cref="IPlantillaAnaliticaArticuloProvider"/> class.
	///</summary>
	public class PlantillaAnaliticaArticuloProviderBase : PlantillaAnaliticaArticuloProviderBaseCore
	{
		/// <summary>
		/// Thin subclass that only forwards the connection string; the provider logic lives in
		/// PlantillaAnaliticaArticuloProviderBaseCore.
		/// </summary>
		public PlantillaAnaliticaArticuloProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // end class
} // end namespace
