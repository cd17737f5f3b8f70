namespace Obvobex.Altrix.Data.Bases
{	
	using System;
	using Obvobex.Altrix.Model;
	
	/// <summary>
	/// Allow dynamic parameterized where clauses on the GPArticuloVariante columns.
	/// </summary>
	[CLSCompliant(true)]
	public class GPArticuloVarianteParameterBuilder : ParameterizedSqlFilterBuilder<GPArticuloVarianteColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GPArticuloVarianteParameterBuilder"/> class.
		/// </summary>
		public GPArticuloVarianteParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPArticuloVarianteParameterBuilder"/> class 
		/// with case-insensitivity option.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case; false to regard case.</param>
		public GPArticuloVarianteParameterBuilder(bool ignoreCase) : base (ignoreCase) { }		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPArticuloVarianteParameterBuilder"/> class 
		/// with case-insensitivity and use OR/AND option.
		/// </summary>
		/// <param name="ignoreCase">true to ignore case; false to regard case.</param>
		/// <param name="useAnd">true to use AND; false to use OR.</param>
		public GPArticuloVarianteParameterBuilder(bool ignoreCase, bool useAnd) : base (ignoreCase, useAnd) { }
	}
	
} // end namespace
