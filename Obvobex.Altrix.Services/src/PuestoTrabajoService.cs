#region Using Directives

using System;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The class which represents the service for accessing PuestoTrabajoData.
	///</summary>
	[CLSCompliant(true)]
	public class PuestoTrabajoService : PuestoTrabajoServiceBase
	{
		#region Singleton instance

        /// <summary>
        /// The lazily created shared instance; the public constructor still allows other, separate
        /// instances to be created.
        /// </summary>
        private static PuestoTrabajoService instance;
        public PuestoTrabajoService() : base() {}
        /// <summary>
        /// Singleton instance of Service service.
        /// </summary>
        public static PuestoTrabajoService Instance
        {
            get
            {
                // This null check is not locked, so concurrent first calls can each create an
                // instance and one of them overwrites the other.
                if (instance == null)
                {
                    instance = new PuestoTrabajoService();
                }

                return instance;
            }
        }
        #endregion
	}
}
