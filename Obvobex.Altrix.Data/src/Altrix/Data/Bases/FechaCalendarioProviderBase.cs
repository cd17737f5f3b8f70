using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="FechaCalendarioProviderBase"/> implementation.
	///</summary>
	public class FechaCalendarioProviderBase : FechaCalendarioProviderBaseCore
	{
	    /// <summary>
	    /// Passes the connection string unchanged to FechaCalendarioProviderBaseCore; this class
	    /// adds no behaviour of its own.
	    /// </summary>
	    public FechaCalendarioProviderBase(string connectionString) : 
				base(connectionString){}

	} // end class
} // end namespace
