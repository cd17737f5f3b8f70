using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The Service layer for table <c>PuntoTrabajo</c> default save functions.
	///</summary>	
	[CLSCompliant(true)]
	public class PuntoTrabajoService : PuntoTrabajoServiceBase
	{
	    /// <summary>
	    /// Shared by every caller that uses Instance.
	    /// </summary>
	    private static PuntoTrabajoService instance;

	    public static PuntoTrabajoService Instance
	    {
	        get
	        {
                // Created on first access and reused after that, so all callers share the same
                // service object.
                if (instance == null) instance = new PuntoTrabajoService();
                return instance;
	        }
	    }
	}
}
