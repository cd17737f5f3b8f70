using System;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Provides a strongly typed mechanism to create a Filter used in a Where Clause.
	///</summary>
	[CLSCompliant(true)]
	public class FormulaFilterBuilder : SqlFilterBuilder<FormulaColumn>
    {		
		/// <summary>
		/// Uses the base class defaults for case sensitivity and joining.
		/// </summary>
		public FormulaFilterBuilder()
		{
		}
		
		/// <summary>
		/// ignoreCase is handed unchanged to the base builder.
		/// </summary>
		public FormulaFilterBuilder(bool ignoreCase): base(ignoreCase)
		{					
		}
		
		public FormulaFilterBuilder(bool ignoreCase, bool useAnd ) : base( ignoreCase,  useAnd)
		{					
		}		
	}
}
