/*
 * Exposes one lazily created shared instance of a service that adds nothing to its base class
 * beyond this accessor.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class SGAExpedicionPedidoService : SGAExpedicionPedidoServiceBase
    {
        /// <summary>
        /// Stays null until Instance is first read.
        /// </summary>
        private static SGAExpedicionPedidoService instance = null;

        public SGAExpedicionPedidoService()
        {
        }

        public static SGAExpedicionPedidoService Instance
        {
            get
            {
                // The first read creates the object, and later reads return that same one.
                if (instance == null)
                {
                    instance = new SGAExpedicionPedidoService();
                }

                return instance;
            }
        }
    }
}
