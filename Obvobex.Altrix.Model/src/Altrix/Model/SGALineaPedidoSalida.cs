using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents an instance of SGALineaPedidoSalida.
	/// </summary>
	[Serializable]
	[global::System.CLSCompliant(true)]
	public class SGALineaPedidoSalida : SGALineaPedidoSalidaBase { }
}
