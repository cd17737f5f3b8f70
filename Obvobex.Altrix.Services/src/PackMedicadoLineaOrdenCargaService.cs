/*
 * Exposes one shared PackMedicadoLineaOrdenCargaService through a lazily created static property;
 * the rest of its behaviour is inherited from its base class.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class PackMedicadoLineaOrdenCargaService : PackMedicadoLineaOrdenCargaServiceBase
    {
        private static PackMedicadoLineaOrdenCargaService instance;

        public static PackMedicadoLineaOrdenCargaService Instance
        {
            get
            {
                // Built on the first read, then the same object is returned by every later read.
                if (instance == null)
                {
                    instance = new PackMedicadoLineaOrdenCargaService();
                }
                return instance;
            }
        }
    }
}
