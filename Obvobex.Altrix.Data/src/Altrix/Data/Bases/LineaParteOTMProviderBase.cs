using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaParteOTMProviderBaseCore"/> implementation.
	/// It exists to provide programmers a placeholder 
	/// to override or specify new behavior per method.
	///</summary>
	/// <remarks>
	/// It is recommended to override on a per method basis 
	/// rather than override the entire class.
	/// </remarks>
	public class LineaParteOTMProviderBase : LineaParteOTMProviderBaseCore	
	{		
		/// <summary>
		/// Passes the connection string unchanged to the core provider; this class adds no state,
		/// so overriding individual core methods here is the only customization point.
		/// </summary>
		public LineaParteOTMProviderBase(string connectionString): 
			base(connectionString) {}		
	
	} // End of Class	
}
