using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region RelacionCompraVentaParameterBuilder

	/// <summary>
	/// This class is used to filter the 'RelacionCompraVenta' table by a parameterized where clause.
	/// </summary>
	[CLSCompliant(true)]
	public class RelacionCompraVentaParameterBuilder : ParameterizedSqlFilterBuilder<RelacionCompraVentaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the RelacionCompraVentaParameterBuilder class.
		/// </summary>
		public RelacionCompraVentaParameterBuilder() : base(){}

		/// <summary>
		/// Initializes a new instance of the RelacionCompraVentaParameterBuilder class.
		/// </summary>
		public RelacionCompraVentaParameterBuilder(bool ignoreCase) : base(ignoreCase){}

		/// <summary>
		/// Initializes a new instance of the RelacionCompraVentaParameterBuilder class.
		/// </summary>
		public RelacionCompraVentaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}

		#endregion Constructors
	}

	#endregion
}
