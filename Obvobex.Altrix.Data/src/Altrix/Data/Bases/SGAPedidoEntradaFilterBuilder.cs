using System;
using Obvobex.Altrix.Model;
using System.Data.SqlTypes;

namespace Obvobex.Altrix.Data.Bases
{
	#region SGAPedidoEntradaFilterBuilder

	/// <summary>
	///  Specialized FilterBuilder class for SGA_Pedidos_Entrada business entity.
	///</summary>
	[CLSCompliant(true)]
	public class SGAPedidoEntradaFilterBuilder : SqlFilterBuilder<SGAPedidoEntradaColumn>
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref='SGAPedidoEntradaFilterBuilder'/> class.
		///</summary>
		public SGAPedidoEntradaFilterBuilder() : base() { }
	
		/// <summary>
		///  Initializes a new instance of the <see cref='SGAPedidoEntradaFilterBuilder'/> class.
		///</summary>
		public SGAPedidoEntradaFilterBuilder(bool ignoreCase) : base(ignoreCase){ }

		/// <summary>
		///  Initializes a new instance of the <see cref='SGAPedidoEntradaFilterBuilder'/> class.
		///</summary>
		public SGAPedidoEntradaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){ }


		#endregion Constructors
	}
	#endregion SGAPedidoEntradaFilterBuilder
	
	#region SGAPedidoEntradaParameterBuilder
	
	/// <summary>
	///  Lets you build a parameterized WHERE clause based on SGA_Pedidos_Entrada business entity schema.
	///</summary>
	[CLSCompliant(true)]
	public class SGAPedidoEntradaParameterBuilder : ParameterizedSqlFilterBuilder<SGAPedidoEntradaColumn>
	{
		#region Constructors

		/// <summary>
		///  Initializes a new instance of the <see cref='SGAPedidoEntradaParameterBuilder'/> class.
		///</summary>
		public SGAPedidoEntradaParameterBuilder() : base() { }
	
		/// <summary>
		///  Initializes a new instance of the <see cref='SGAPedidoEntradaParameterBuilder'/> class.
		///</summary>
		public SGAPedidoEntradaParameterBuilder(bool ignoreCase) : base(ignoreCase){ }

		/// <summary>
		///  Initializes a new instance of the <see cref='SGAPedidoEntradaParameterBuilder'/> class.
		///</summary>
		public SGAPedidoEntradaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){ }


		#endregion Constructors
	}
	#endregion
}
