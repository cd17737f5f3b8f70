using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The Service class of the <see cref="OrigenesTortaArticulos"/> object.
	/// This class implements the data access I/O operations using the OrigenesTortaArticulosServiceBase base class.
	/// The OrigenesTortaArticulosServiceBase class is a component type implementation of the OrigenesTortaArticulos table's business service component.
	///</summary>
	///<remarks>
	/// This class is used as the "SERVICE" layer component in n-Tier architecture.
	/// This class encapsulates all persistence functionalities for OrigenesTortaArticulos object.	
	/// </remarks>	
	[CLSCompliant(true)]
	public class OrigenesTortaArticulosService : OrigenesTortaArticulosServiceBase
	{	
        #region Singleton Instance
		/// <summary>
		/// Held for the life of the process once created.
		/// </summary>
		private static OrigenesTortaArticulosService instance;
		
        ///<summary>
        ///  Returns the singleton instance of the <see cref="OrigenesTortaArticulosService"/> class.
        ///</summary>
	    public static OrigenesTortaArticulosService Instance
	    {
		    get 
		    {
			    // Created on first access and reused afterwards; nothing guards this check against
			    // concurrent first calls.
			    if (instance == null)
				{
					instance = new OrigenesTortaArticulosService();
				}
				return instance; 
		    }
	    }    
	    #endregion
	}
} // end namespace	
