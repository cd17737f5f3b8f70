using System;
using System.Transactions;

using Obvobex.Altrix.Services;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Class to manage pedido de salida de sga service
    /// </summary>
    [CLSCompliant(true)]
    public class SGAPedidoSalidaService : SGAPedidoSalidaServiceBase
    {

        /// <summary>
        /// Singleton instance
        /// </summary>
        private static SGAPedidoSalidaService instance;


        /// <summary>
        /// Singleton of the service
        /// </summary>
        public static SGAPedidoSalidaService Instance
        {
            // Created lazily on first access and reused for the life of the process.
            get
            {
                // Any caller reaching this check while the field is null creates and stores a new
                // instance.
                if (instance == null)
                {
                    instance = new SGAPedidoSalidaService();
                }

                return instance;
            }
        }


    } // end class
} // end namespace
