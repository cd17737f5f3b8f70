using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Holds all specific business logic for the <see cref="ArticuloComposicionSCRAP"/> type.
    /// </summary>
	[System.CLSCompliant(true)]
    public class ArticuloComposicionSCRAPService : ArticuloComposicionSCRAPServiceBase
    {
        #region Static Members
        
        /// <summary>
        /// Backing field for Instance. It stays null until the getter first runs.
        /// </summary>
        private static ArticuloComposicionSCRAPService instance;
        
        ///	<summary>
        /// Gets the current instance for the <see cref="ArticuloComposicionSCRAPService"/> class..
        ///	</summary>
        public static ArticuloComposicionSCRAPService Instance
        {
            get
            {
                // Created on first read of Instance and reused for every later read. No lock is
                // taken here, so callers that need exactly one instance across threads must not
                // rely on this check alone.
                if (instance == null)
                {
                    // The public constructor stays available, so other instances can still exist
                    // beside this shared one.
                    instance = new ArticuloComposicionSCRAPService();
                }
                
                return instance;
            }
        }
        
        #endregion
        
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ArticuloComposicionSCRAPService"/> class.
        /// </summary>
		public ArticuloComposicionSCRAPService()
        {
        }
        #endregion
    }
}
