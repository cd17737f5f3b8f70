#region

using System;
using System.Security.Permissions;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Services
{		
	/// <summary>
	/// The Service layer object for the <see cref="EPIPuestoTrabajoServiceBase"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class EPIPuestoTrabajoService : EPIPuestoTrabajoServiceBase
	{
		#region Constructors
		/// <summary>
		/// Holds the shared instance; it stays null until Instance is first read.
		/// </summary>
		private static EPIPuestoTrabajoService instance = null;
	
		/// <summary>
		/// Create an unique instance of the type.
		/// This implementation use Singleton pattern.
		/// </summary>
		public EPIPuestoTrabajoService() : base()
		{
		}
		
		/// <summary> 
		/// Gets the Instance property.
		/// This implementation use Singleton pattern.
		/// </summary>
		public static EPIPuestoTrabajoService Instance
	    {
            // Creates the instance lazily on first access and reuses it after that. The public
            // constructor can still create separate instances.
            get
            {
                // The null check and the assignment are separate steps with no lock, so two
                // callers arriving together can each see null.
                if (instance == null)
                    instance = new EPIPuestoTrabajoService();
                return instance;
            }
        }
		#endregion Constructors
	}
}
