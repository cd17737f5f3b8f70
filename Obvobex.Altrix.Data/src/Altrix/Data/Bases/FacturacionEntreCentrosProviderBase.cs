using System.Data.SqlClient;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Performs data access operations for the <see cref="FacturacionEntreCentros"/> class.
	///</summary>
	public class FacturacionEntreCentrosProviderBase : FacturacionEntreCentrosProviderBaseCore
	{
	    /// <summary>
	    /// The connection string is passed unchanged to the core base, which does the data access.
	    /// </summary>
	    public FacturacionEntreCentrosProviderBase(string connectionString)
	        : base(connectionString)
	    {
	    }
} // end class
} // end namespace
