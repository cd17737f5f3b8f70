using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Filter Class for PaletLoteLineaPedido
	/// </summary>	
	[CLSCompliant(true)]
	public class PaletLoteLineaPedidoParameterBuilder : ParameterizedSqlFilterBuilder<PaletLoteLineaPedidoColumn>
	{
		#region Constructors
		///<summary>
		/// Create a new instance of <see cref="PaletLoteLineaPedidoParameterBuilder"/> class.
		///</summary>
		public PaletLoteLineaPedidoParameterBuilder() : base () {}
		
		///<summary>
		/// Create a new instance of <see cref="PaletLoteLineaPedidoParameterBuilder"/> class.
		///<param name="ignoreCase">Ignore case.</param>
		///</summary>
		public PaletLoteLineaPedidoParameterBuilder(bool ignoreCase) : base (ignoreCase) {}
		
		///<summary>
		/// Create a new instance of <see cref="PaletLoteLineaPedidoParameterBuilder"/> class.
		///<param name="ignoreCase">Ignore case.</param>
		///<param name="useAnd">Use AND operator for combine expression.</param>
		///</summary>
		public PaletLoteLineaPedidoParameterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) {}
		#endregion
	}
}
