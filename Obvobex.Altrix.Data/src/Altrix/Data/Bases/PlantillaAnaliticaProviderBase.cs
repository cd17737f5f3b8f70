using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Data.Common;
using Entlib = Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Provider base for PlantillaAnalitica, built on <see cref="PlantillaAnaliticaProviderBaseCore"/>.
	/// </summary>
	public class PlantillaAnaliticaProviderBase : PlantillaAnaliticaProviderBaseCore
	{
		/// <summary>
		/// The connection string is passed straight to the core provider, which builds every
		/// command from it.
		/// </summary>
		public PlantillaAnaliticaProviderBase(string connectionString) : base(connectionString) { }

	}
}
