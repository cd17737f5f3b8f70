using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="FormaPagosProviderBase"/> implementation.
	/// It exposes methods to retrieve (select) and persist (insert, update, delete) <see cref="Obvobex.Altrix.Model.FormaPagos"/> objects using
	/// stored procedures. It's usually never necessary to directly use or override this class unless 
	/// there's need to change the underlying stored procedures or modify other intrinsic 
	/// behavior. 
	///</summary>
	public class FormaPagosProviderBase : FormaPagosProviderBaseCore
	{
	    /// <summary>
	    /// Passes the connection string unchanged to the core provider. All data behavior lives in
	    /// FormaPagosProviderBaseCore.
	    /// </summary>
	    public FormaPagosProviderBase(string connectionString) : base(connectionString)
	    {
	    }
	} // end class
} // end namespace
