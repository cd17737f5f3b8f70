namespace Obvobex.Altrix.Data.Bases
{	
	using System;
	using Obvobex.Altrix.Model;
	
	/// <summary>
	/// Allow dynamic parameterized where clauses on the MenuUIElements columns.
	/// </summary>
	[CLSCompliant(true)]
	public class MenuUIElementsParameterBuilder : ParameterizedSqlFilterBuilder<MenuUIElementsColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="MenuUIElementsParameterBuilder"/> class.
		/// </summary>
		public MenuUIElementsParameterBuilder() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MenuUIElementsParameterBuilder"/> class 
		/// with case-insensitivity option.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case; false to regard case.</param>
		public MenuUIElementsParameterBuilder(bool ignoreCase) : base (ignoreCase) { }		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MenuUIElementsParameterBuilder"/> class 
		/// with case-insensitivity and use OR/AND option.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case; false to regard case.</param>
		/// <param name="useAnd">true to use AND; false to use OR.</param>
		public MenuUIElementsParameterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) { }
	}
	
} // end namespace
