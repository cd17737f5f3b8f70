using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// SGARecepcionPedido
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class SGARecepcionPedido : SGARecepcionPedidoBase
	{

		/// <summary>
		/// Constructor de SGARecepcionPedido
		/// </summary>
		public SGARecepcionPedido() 
		{
		}


	}
}
