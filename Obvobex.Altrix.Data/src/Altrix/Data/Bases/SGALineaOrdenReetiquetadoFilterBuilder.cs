#region Using Directives
using System;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// A strongly-typed implementation of <see cref="SqlFilterBuilder"/> class that is used to build predicate expressions for
	/// filter conditions used in the <c>DO_SGALineaOrdenReetiquetado</c> table.
	///</summary>
	/// <seealso cref="SGALineaOrdenReetiquetadoColumn"/>
	/// <seealso cref="T:Obvobex.Altrix.Data.SqlFilterBuilder`1"/>
	/// <seealso cref="T:SGALineaOrdenReetiquetadoParameterBuilder"/>
	/// <seealso cref="T:Obvobex.Altrix.Data.SqlSortBuilder`1"/>
	/// <seealso cref="T:SGALineaOrdenReetiquetadoSortBuilder"/> 
	[CLSCompliant(true)]
	public class SGALineaOrdenReetiquetadoFilterBuilder : SqlFilterBuilder<SGALineaOrdenReetiquetadoColumn>
	{
		#region Constructors
	
		///<summary>
		/// Initializes a new instance of the <see cref="SGALineaOrdenReetiquetadoFilterBuilder"/> class.
		///</summary>
		public SGALineaOrdenReetiquetadoFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref="SGALineaOrdenReetiquetadoFilterBuilder"/> class.
		///</summary>
		public SGALineaOrdenReetiquetadoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <see cref="SGALineaOrdenReetiquetadoFilterBuilder"/> class.
		///</summary>
		public SGALineaOrdenReetiquetadoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	/// <summary>
	/// A strongly-typed implementation of <see cref="ParameterizedSqlFilterBuilder"/> class that is used to build
	/// parameterized filter expressions for filter conditions used in the <see cref="SGALineaOrdenReetiquetado"/> table.
	/// </summary>
	/// <seealso cref="SGALineaOrdenReetiquetadoColumn"/>
	/// <seealso cref="T:Obvobex.Altrix.Data.SqlFilterBuilder`1"/>
	/// <seealso cref="T:SGALineaOrdenReetiquetadoFilterBuilder"/>
	/// <seealso cref="T:Obvobex.Altrix.Data.SqlSortBuilder`1"/>
	/// <seealso cref="T:SGALineaOrdenReetiquetadoSortBuilder"/> 
	[CLSCompliant(true)]
	public class SGALineaOrdenReetiquetadoParameterBuilder : ParameterizedSqlFilterBuilder<SGALineaOrdenReetiquetadoColumn>
	{
		#region Constructors
	
		///<summary>
		/// Initializes a new instance of the <see cref="SGALineaOrdenReetiquetadoParameterBuilder"/> class.
		///</summary>
		public SGALineaOrdenReetiquetadoParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <see cref="SGALineaOrdenReetiquetadoParameterBuilder"/> class.
		///</summary>
		public SGALineaOrdenReetiquetadoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <see cref="SGALineaOrdenReetiquetadoParameterBuilder"/> class.
		///</summary>
		public SGALineaOrdenReetiquetadoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
} // end namespace
