using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    ///	This class is the service to interact with <see cref="SGALineaPedidoEntrada"/> records. 
    /// </summary>	
    [CLSCompliant(true)]
	public class SGALineaPedidoEntradaService : SGALineaPedidoEntradaServiceBase
	{
        /// <summary>
        /// Holds the shared instance once Instance has created it; it stays null until first use.
        /// </summary>
        private static SGALineaPedidoEntradaService instance;

        /// <summary>
        /// Public constructor
        /// </summary>
        public SGALineaPedidoEntradaService()
            : base() { }

        /// <summary>
        /// The singleton instance of the <see cref="SGALineaPedidoEntrada"/>
        /// </summary>
        public static SGALineaPedidoEntradaService Instance
        {
            get
            {
                // Lazy creation with no lock, so concurrent first calls can build more than one
                // instance, and the last one written to the field is the one kept.
                if (instance == null)
                {
                    instance = new SGALineaPedidoEntradaService();
                }
                return instance;
            }
        }
    }
}
