/*
 * Provides one shared SGALineaPedidoSalidaService through a static property that creates it on
 * first use; the class adds nothing else to its base.
 */
using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Linea del pedido de salida
	/// </summary>
	[CLSCompliant(true)]
	public class SGALineaPedidoSalidaService : SGALineaPedidoSalidaServiceBase
	{
        #region Ctor

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1805:DoNotInitializeUnnecessarily")]
        private static SGALineaPedidoSalidaService instance = null;
        /// <summary>
        /// Being public, this lets callers build separate instances besides the shared one.
        /// </summary>
        public SGALineaPedidoSalidaService()
        { }

        #endregion

        #region Singleton

        public static SGALineaPedidoSalidaService Instance
        {
            get
            {
                // Built on the first read; later reads return that same object.
                if (instance == null) instance = new SGALineaPedidoSalidaService();
                return instance;
            }
        }

        #endregion
	}
}
