using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The TransicionEstadoProcesoService subclass is the basis for adding business logic to this microgeneration project.
	///</summary>
	[CLSCompliant(true)]
	public class TransicionEstadoProcesoService : TransicionEstadoProcesoServiceBase
	{
		#region Singleton
		
		/// <summary>
		/// This holds the instance shared by all callers once created. The public constructor still
		/// allows separate instances.
		/// </summary>
		private static TransicionEstadoProcesoService instance;
		
		/// <summary>
		/// Returns a singleton instance of the TransicionEstadoProcesoService class.
		/// </summary>
		public static TransicionEstadoProcesoService Instance
		{
		    get 
		    {
		        // Lazy creation without a lock. Concurrent first calls may each construct an
		        // instance, and only the last assignment is kept.
		        if (instance == null)
		        {
		            instance = new TransicionEstadoProcesoService(); 
		        }
		        
		        return instance;
		    }
		}
		
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TransicionEstadoProcesoService"/> class.
		/// </summary>
		public TransicionEstadoProcesoService()
		{
		}		
		
		#endregion
	} // end class
} // end namespace
