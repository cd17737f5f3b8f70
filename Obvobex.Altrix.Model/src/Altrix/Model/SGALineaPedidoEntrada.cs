using System;

#region using directives

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents an inbound order line.
	/// </summary>	
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class SGALineaPedidoEntrada : SGALineaPedidoEntradaBase
	{
	#region Constructors
		///<summary>
		/// Creates anew <see cref="SGALineaPedidoEntrada"/> instance.
		///</summary>
		public SGALineaPedidoEntrada():base()
		{
		}
	#endregion
	}
}
