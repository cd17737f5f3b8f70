using System;

using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <remarks>
	/// This object represents the properties and methods of a <see cref="SGAExpedicionPedido"/> business object.
	/// It inherits from the <see cref="SGAExpedicionPedidoBase"/> class.
	/// </remarks>
	/// <seealso cref="SGAExpedicionPedidoBase"/>
	[Serializable][System.CLSCompliant(true)]
	public class SGAExpedicionPedido : SGAExpedicionPedidoBase
	{
		/// <summary> 
		/// Allows you to instantiate a new <see cref="SGAExpedicionPedido"/> object.
		/// </summary>
	   	public SGAExpedicionPedido() : base() { }
	}
}
