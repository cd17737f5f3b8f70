using System;

namespace Obvobex.Altrix.Services {
	///<summary>
	/// SGARecepcionPedido service.
	///</summary>
	[CLSCompliant(true)]
	public class SGARecepcionPedidoService : SGARecepcionPedidoServiceBase {

		/// <summary>
		/// Instances made through the public constructor are separate from this shared one.
		/// </summary>
		private static SGARecepcionPedidoService instance;

		/// <summary>
		/// Initializes a new instance of the <see cref="SGARecepcionPedidoService"/> class.
		/// </summary>
		public SGARecepcionPedidoService() {
		}

		/// <summary>
		/// Gets the instance.
		/// </summary>
		/// <value>The instance.</value>
		public static SGARecepcionPedidoService Instance {
			get {
				// Created on first access and reused after that, so every caller of Instance
				// shares this one object.
				if (instance == null) {
					instance = new SGARecepcionPedidoService();
				}
				return instance;
			}
		}
	}
}
