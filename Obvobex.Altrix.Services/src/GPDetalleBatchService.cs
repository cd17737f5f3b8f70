/*
 * Exposes GPDetalleBatch service methods by subclassing GPDetalleBatchServiceBase and adding a
 * lazily created shared instance, while the public constructor still lets callers create separate
 * instances.
 */
#region Using Directives

using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


#endregion

namespace Obvobex.Altrix.Services
{
#pragma warning disable 1591

    #region GPDetalleBatchService

    /// <summary>
    /// Exposes service methods for <see cref="GPDetalleBatch"/> objects.
    /// </summary>
    [CLSCompliant( true )]   
    public class GPDetalleBatchService : GPDetalleBatchServiceBase
    {
        /// <summary>
        /// Shared instance returned by Instance; stays null until that property is first read.
        /// </summary>
        private static GPDetalleBatchService instance = null;

        /// <summary>
        /// Constructor
        /// </summary>
		public GPDetalleBatchService(): base()
		{
		}      
								 
		/// <summary>
        /// Singleton 
		/// </summary>
		public static GPDetalleBatchService Instance
        {
            get
            {
                // The first read creates the instance, and later reads return that same object.
                if ( null == instance )
                {
                    instance = new GPDetalleBatchService();
                }

                return instance;
            }
        }             

        
    }
    #endregion

#pragma warning restore 1591

} // end namespace
