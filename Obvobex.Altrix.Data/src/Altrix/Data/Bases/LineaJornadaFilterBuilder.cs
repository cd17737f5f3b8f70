#region Using Directives
using System;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;

#endregion Using Directives

namespace Obvobex.Altrix.Data.Bases
{
	#region LineaJornadaFilterBuilder

	/// <summary>
	/// Represents a strong-typed class to express SQL predicates to be used in the WHERE/HAVING clauses as parameters for 
	/// dynamic queries retrieving method results from the <see cref="EntityProviderBase{LineaJornada, LineaJornadaKey}"/>.
	/// </summary>
	/// <remarks>
	/// All types that execute Select (read) calls, like <c>Find</c>, <c>Get</c>, <c>Fill</c> methods, 
	/// are supported, but <c>Inserts</c>, <c>Updates</c> and <c>Deletes</c> are not.
	/// </remarks>
	[CLSCompliant(true)]
	public class LineaJornadaFilterBuilder : SqlFilterBuilder<LineaJornadaColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaJornadaFilterBuilder"/> class.
		/// </summary>
		public LineaJornadaFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaJornadaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public LineaJornadaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaJornadaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> query uses the AND exp, else OR.</param>
		public LineaJornadaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion LineaJornadaFilterBuilder	
	
	#region LineaJornadaParameterBuilder
	/// <summary>
	/// Represents a strong-typed class to express SQL predicates to be used in the WHERE/HAVING clauses as parameters for 
	/// dynamic queries, retrieving method results from the <see cref="EntityProviderBase{LineaJornada, LineaJornadaKey}"/> class.
	/// </summary>
	/// <remarks>
	/// All types that execute Select (read) calls, like <c>Find</c>, <c>Get</c>, <c>Fill</c> methods, 
	/// are supported, but <c>Inserts</c>, <c>Updates</c> and <c>Deletes</c> are not.
	/// <br/><br/>
	/// Commonly named constants are provided for frequently used operators in <see cref="SqlParameterizedFilterBuilder{LineaJornadaColumn}"/> class.
	/// </remarks>
	[CLSCompliant(true)]
	public class LineaJornadaParameterBuilder : ParameterizedSqlFilterBuilder<LineaJornadaColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaJornadaParameterBuilder"/> class.
		/// </summary>
		public LineaJornadaParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaJornadaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public LineaJornadaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

        /// <summary>
		/// Initializes a new instance of the <see cref="LineaJornadaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> query uses the AND exp, else OR.</param>
		public LineaJornadaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion LineaJornadaParameterBuilder
}
