using System.Data.SqlClient;
using System.Xml.XPath;



using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaIndiceProviderBase"/> implementation.
	/// It exposes methods to retrieve data and make deep loads.
	///</summary>
	public class LineaIndiceProviderBase : LineaIndiceProviderBaseCore
	{
		#region Constructor
		/// <summary>
		/// Only passes the connection string on; all the data access is inherited.
		/// </summary>
		public LineaIndiceProviderBase(string connectionString) : base (connectionString)
		{
		}
		#endregion
	}
} // end namespace
