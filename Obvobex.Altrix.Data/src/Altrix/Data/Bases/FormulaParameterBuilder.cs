using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///  Provides a strongly typed mechanism to create a Filter used in a Where Clause using Paramters
	///  to fully apply embebed query security.
	///</summary>
	[CLSCompliant(true)]
	public class FormulaParameterBuilder : ParameterizedSqlFilterBuilder<FormulaColumn>
	{
		public FormulaParameterBuilder()
		{			
		}
		
		/// <summary>
		/// ignoreCase is handed unchanged to the parameterized base builder.
		/// </summary>
		public FormulaParameterBuilder(bool ignoreCase): base(ignoreCase)
		{					
		}
		
		/// <summary>
		/// Both flags pass straight through; useAnd chooses how the base joins criteria.
		/// </summary>
		public FormulaParameterBuilder(bool ignoreCase, bool useAnd ) : base( ignoreCase,  useAnd)
		{					
		}
	}	
}
