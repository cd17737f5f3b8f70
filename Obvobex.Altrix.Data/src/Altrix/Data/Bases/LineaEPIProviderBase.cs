using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="LineaEPIProviderBaseCore"/> implementation.
	/// It exposes the methods to retrieve the one to many related rows using foreign keys 
	/// maintained in other tables.
	///</summary>
	public class LineaEPIProviderBase : LineaEPIProviderBaseCore
	{
		/// <summary>
		/// The connection string is passed unchanged to the base class, which stores it for later
		/// data access calls.
		/// </summary>
		public LineaEPIProviderBase(string connectionString) : base (connectionString) { }		

	} // end class
}
