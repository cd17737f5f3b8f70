using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Specifies filter condition on searched data.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineasPedidosCompraFilterBuilder : SqlFilterBuilder<LineasPedidosCompraColumn>
	{		
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="LineasPedidosCompraFilterBuilder"/> instance.
		/// </summary>
		public LineasPedidosCompraFilterBuilder() : base() { }
		
		/// <summary>
		/// Creates a new <see cref="LineasPedidosCompraFilterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">If true all operations will not be case sensitive.</param>
		public LineasPedidosCompraFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Creates a new <see cref="LineasPedidosCompraFilterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">If true all operations will not be case sensitive.</param>
		/// <param name="useAnd">If true, all comparisons will be 'AND'ed, otherwise 'OR'.</param>
		public LineasPedidosCompraFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
