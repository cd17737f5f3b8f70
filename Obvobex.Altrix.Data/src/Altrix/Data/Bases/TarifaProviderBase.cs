using System.Data.SqlClient;
using System.Xml.XPath;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class  provides the base functionality in intereacting with the Tarifa_ table.
	/// </summary>
	public class TarifaProviderBase : TarifaProviderBaseCore
	{
		/// <summary>
		/// The connection string is handed straight to TarifaProviderBaseCore; this class holds no
		/// copy of it.
		/// </summary>
		public TarifaProviderBase(string connectionString) : base(connectionString) {}
	}
}
