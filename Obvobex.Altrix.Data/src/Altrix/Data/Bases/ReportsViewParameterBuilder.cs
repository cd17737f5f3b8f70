namespace Obvobex.Altrix.Data.Bases
{	
	using System;
	using Obvobex.Altrix.Model;
	
	/// <summary>
	/// Allow dynamic parameterized where clauses on the ReportsView columns.
	/// </summary>
	[CLSCompliant(true)]
	public class ReportsViewParameterBuilder : ParameterizedSqlFilterBuilder<ReportsViewColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ReportsViewParameterBuilder"/> class.
		/// </summary>
		public ReportsViewParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ReportsViewParameterBuilder"/> class 
		/// with case-insensitivity option.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case; false to regard case.</param>
		public ReportsViewParameterBuilder(bool ignoreCase) : base (ignoreCase) { }		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ReportsViewParameterBuilder"/> class 
		/// with case-insensitivity and use OR/AND option.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case; false to regard case.</param>
		/// <param name="useAnd">true to use AND; false to use OR.</param>
		public ReportsViewParameterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) { }
	}
	
} // end namespace
