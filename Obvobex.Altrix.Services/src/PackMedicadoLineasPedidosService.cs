/*
 * Exposes one lazily created shared instance of a service whose behavior comes entirely from
 * PackMedicadoLineasPedidosServiceBase; this class adds only the accessor.
 */
using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class PackMedicadoLineasPedidosService : PackMedicadoLineasPedidosServiceBase
    {
        #region Singleton

        private static PackMedicadoLineasPedidosService instance = null;

        public PackMedicadoLineasPedidosService() { }

        #endregion

        #region Property

        public static PackMedicadoLineasPedidosService Instance
        {
            get
            {
                // The first read creates the instance, and later reads return that same object.
                if (instance == null)
                    instance = new PackMedicadoLineasPedidosService();
                return instance;
            }
        }

        #endregion
    }
}
