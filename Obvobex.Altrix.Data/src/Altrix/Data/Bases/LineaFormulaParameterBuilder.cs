using System;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class provides you the ability to specify parameter type search
	/// criteria to filter LineaFormula objects. It
	/// produces the same query as its partner - <c>LineaFormulaFilterBuilder</c>, only
	/// it outputs a Command object that uses parameter names <c>@paramName</c> to denote
	/// the value of the criteria that should be used in the query.
	/// </summary>
	/// <remarks>
	/// Reference <c>LineaFormulaFilterBuilder.cs</c> for other constructors that can be used.
	/// </remarks>
	[CLSCompliant(true)]
	public class LineaFormulaParameterBuilder : ParameterizedSqlFilterBuilder<LineaFormulaColumn>
	{
		#region Constructors
			/// <summary>
			/// Initializes a new instance of the LineaFormulaParameterBuilder class.
			/// </summary>
			public LineaFormulaParameterBuilder() : base() { }
			
			/// <summary>
			/// Initializes a new instance of the LineaFormulaParameterBuilder class.
			/// </summary>
			/// <param name="ignoreCase">Uses LOWER function for comparison.</param>
			public LineaFormulaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

			/// <summary>
			/// Initializes a new instance of the LineaFormulaParameterBuilder class.
			/// </summary>
			/// <param name="ignoreCase">Uses LOWER function for comparison.</param>
			/// <param name="useAnd">Specify the default operator to use for concatenated expressions.</param>
			public LineaFormulaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
			#endregion Constructors
	}
}
