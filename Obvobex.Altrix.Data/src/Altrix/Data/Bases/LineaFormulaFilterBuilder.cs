using System;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class provide you with the ability to create filter parameters that can be passed to a method
	///		with SQL WHERE clause specified with these parameters. Example Instantiate this class..
	///		<code>
	///			LineaFormulaFilterBuilder sqlBuilder = new LineaFormulaFilterBuilder();
	///			sqlBuilder.AppendStartGroup((int)LineaFormulaColumn.IdLineaFormula, LogicalOperator.GreaterThanOrEqual, 5555);
	///			sqlBuilder.AppendAnd((int)LineaFormulaColumn.IdLineaFormula, LogicalOperator.LessThan, 6005);
	///			sqlBuilder.AppendEndGroup((int)LineaFormulaColumn.IdLineaFormula, LogicalOperator.NotEqual, 5999);
	///			sqlBuilder.AppendOr((int)LineaFormulaColumn.IdLineaFormula, FilterBuilder.SqlUtil.NotBetween("MinValue", "MaxValue"));
	///			LineaFormulaCollection results = DataRepository.LineaFormulaProvider.Find(sqlBuilder.ToString());
	///		</code>
	///	</summary>
	///	<remarks>
	///		Reference FilterBuilder.SqlUtil.cs for other custom methods like IsNull, IsNotNull, NotBetween. 
	///	</remarks>
	[CLSCompliant(true)]
	public class LineaFormulaFilterBuilder : SqlFilterBuilder<LineaFormulaColumn>
	{
		#region Constructors
			/// <summary>
			/// Initializes a new instance of the LineaFormulaFilterBuilder class.
			/// </summary>
			public LineaFormulaFilterBuilder() : base() { }
			
			/// <summary>
			/// Initializes a new instance of the LineaFormulaFilterBuilder class.
			/// </summary>
			/// <param name="ignoreCase">Uses LOWER function for comparison.</param>
			public LineaFormulaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

			/// <summary>
			/// Initializes a new instance of the LineaFormulaFilterBuilder class.
			/// </summary>
			/// <param name="ignoreCase">Uses LOWER function for comparison.</param>
			/// <param name="useAnd">Specify the default operator to use for concatenated expressions.</param>
			public LineaFormulaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
			#endregion Constructors
	}
}
