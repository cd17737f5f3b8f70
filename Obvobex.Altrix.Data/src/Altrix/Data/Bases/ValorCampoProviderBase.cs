using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is a data wrapper for the ValorCampo table.
	/// </summary>
	public class ValorCampoProviderBase : ValorCampoProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ValorCampoProviderBase class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public ValorCampoProviderBase(string connectionString) : base(connectionString)
		{
		}


		#endregion Constructors
	}
}
