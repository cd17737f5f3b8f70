using System.Xml.XPath;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The base class to implement for the BaseProvider.
	/// </summary>
	public class ActivoProviderBase : ActivoProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the class.
		/// </summary>
		/// <param name="connectionString">Current connection string</param>
		public ActivoProviderBase(string connectionString) : base(connectionString)
		{
		}

		#endregion
	}
}
