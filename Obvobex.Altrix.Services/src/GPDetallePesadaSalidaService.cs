/*
 * Exposes one shared service instance through Instance and adds nothing to the behaviour inherited
 * from GPDetallePesadaSalidaServiceBase.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///	Service Layer Implementation
    /// </summary>
    [CLSCompliant(true)]
	public class GPDetallePesadaSalidaService : GPDetallePesadaSalidaServiceBase
    {
        #region .NET Optimized Singleton Pattern
		private static GPDetallePesadaSalidaService instance;
		static GPDetallePesadaSalidaService()
		{
		}

		public GPDetallePesadaSalidaService()
		{
		}

		public static GPDetallePesadaSalidaService Instance
		{
		    get
		    {
		        // The object is built on the first read of Instance, and later reads return that
		        // same object; the public constructor still allows separate instances.
		        if (instance == null)
		        {
		            instance = new GPDetallePesadaSalidaService();
		        }
		        return instance;
		    }
		}
        #endregion
        
    } // end class
} // end namespace
