using System.Xml.XPath;
using System.Data.SqlClient;

using Obvobex.Zennolin.Model;
using Obvobex.Zennolin.Model.Factory;
using Obvobex.Zennolin.Model.Settings;
using Obvobex.Zennolin.Data;
using Obvobex.Zennolin.Data.Factory;
using Obvobex.Zennolin.Data.Bases;

namespace Obvobex.Zennolin.Data.Bases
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
