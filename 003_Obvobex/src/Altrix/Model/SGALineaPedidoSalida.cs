using System;
using Obvobex.Model.Core;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents an instance of SGALineaPedidoSalida.
	/// </summary>
	[Serializable]
	[global::System.CLSCompliant(true)]
	public class SGALineaPedidoSalida : SGALineaPedidoSalidaBase { }
}
