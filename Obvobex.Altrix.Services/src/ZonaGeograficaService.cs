/*
 * Exposes one shared ZonaGeograficaService that is created on the first read of Instance and
 * reused afterwards, while the public constructor still allows separate instances.
 */
#region

using System;

#endregion

namespace Obvobex.Altrix.Services
{
    [System.CLSCompliantAttribute(true)]
    public class ZonaGeograficaService : ZonaGeograficaServiceBase
    {
        private static ZonaGeograficaService instance;

        public ZonaGeograficaService()
        {
        }

        /// <summary>
        /// The new modifier hides the Instance member inherited from ZonaGeograficaServiceBase, so
        /// callers get this derived type.
        /// </summary>
        public static new ZonaGeograficaService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ZonaGeograficaService();
                }
                return instance;   
            }

        }
    }

}
