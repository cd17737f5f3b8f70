using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Define the filter parameter for the LineasPedidosCompra columns w/ the actual type.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineasPedidosCompraParameterBuilder : ParameterizedSqlFilterBuilder<LineasPedidosCompraColumn>
	{		
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="LineasPedidosCompraParameterBuilder"/> instance.
		/// </summary>
		public LineasPedidosCompraParameterBuilder() : base() { }
		
		/// <summary>
		/// Creates a new <see cref="LineasPedidosCompraParameterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">If true all operations will not be case sensitive.</param>
		public LineasPedidosCompraParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Creates a new <see cref="LineasPedidosCompraParameterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">If true all operations will not be case sensitive.</param>
		/// <param name="useAnd">If true, all comparisons will be 'AND'ed, otherwise 'OR'.</param>
		public LineasPedidosCompraParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
