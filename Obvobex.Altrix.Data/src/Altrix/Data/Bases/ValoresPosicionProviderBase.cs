using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is a data wrapper for the ValoresPosicion table.
	/// </summary>
	public class ValoresPosicionProviderBase : ValoresPosicionProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ValoresPosicionProviderBase class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public ValoresPosicionProviderBase(string connectionString) : base(connectionString)
		{
		}


		#endregion Constructors
	}
}
