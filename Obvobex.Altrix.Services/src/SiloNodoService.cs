/*
 * Provides one shared SiloNodoService through the lazily created Instance property, and adds
 * nothing to what SiloNodoServiceBase does.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class SiloNodoService : SiloNodoServiceBase
    {
        private static SiloNodoService instance = null;
        public SiloNodoService() : base() { }

        /// <summary>
        /// 	Gets the instance of the entity.
        /// </summary>
        public static SiloNodoService Instance
        {
            get
            {
                // The first read creates the service, and later reads return that same object.
                if (instance == null) instance = new SiloNodoService();
                return instance;
            }
        }

    }
}
