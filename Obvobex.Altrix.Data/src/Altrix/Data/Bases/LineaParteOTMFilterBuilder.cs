using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// An instance of the Filter class can be passed into the 'Where' property of
	/// a FormView or GridView. It allows you to create a 'safe' WHERE clause, meaning
	/// that using the Filter objects helps prevent an SQL Injection attack.
	///	<remarks>Filter objects should not be re-used without calling Clear() first.</remarks>
	/// </summary>
	[CLSCompliant(true)]
	public class LineaParteOTMFilterBuilder : SqlFilterBuilder<LineaParteOTMColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOTMFilterBuilder"/> class.
		/// </summary>
		public LineaParteOTMFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOTMFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public LineaParteOTMFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOTMFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public LineaParteOTMFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}

	#region LineaParteOTMParameterBuilder
	/// <summary>
	/// Builds an SQL parameterized where clause. Instantiate this only
	/// if you need a WHERE clause with ANDs and ORs. For simple
	/// ANDs use the query object directly.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaParteOTMParameterBuilder : ParameterizedSqlFilterBuilder<LineaParteOTMColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOTMParameterBuilder"/> class.
		/// </summary>
		public LineaParteOTMParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOTMParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public LineaParteOTMParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOTMParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public LineaParteOTMParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

	}
	#endregion
}
