#region Using Directives

using  System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>	
	/// This class is used to dynamically specify a filter/where clause. 
	/// </summary>
	[CLSCompliant(true)]
	public class SGALineaPedidoEntradaFilterBuilder : SqlFilterBuilder<SGALineaPedidoEntradaColumn>
	{ 
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="SGALineaPedidoEntradaFilterBuilder"/> class.
		///</summary>
		public SGALineaPedidoEntradaFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref="SGALineaPedidoEntradaFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase"> Specifies if the filter is case sensitive. </param>
		public SGALineaPedidoEntradaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <see cref="SGALineaPedidoEntradaFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase"> Specifies if the filter is case sensitive. </param>
		///<param name="useAnd"> 
		///<c>true</c> if this filter should be used as an AND clause, otherwise it should be used as an OR clause.
		///</param>
		public SGALineaPedidoEntradaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	} // end class
} // end namespace
