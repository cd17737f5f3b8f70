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
	///			LineaEstimacionFilterBuilder sqlBuilder = new LineaEstimacionFilterBuilder();
	///			sqlBuilder.AppendStartGroup((int)LineaEstimacionColumn.IdLineaEstimacion, LogicalOperator.GreaterThanOrEqual, 5555);
	///			sqlBuilder.AppendAnd((int)LineaEstimacionColumn.IdLineaEstimacion, LogicalOperator.LessThan, 6005);
	///			sqlBuilder.AppendEndGroup((int)LineaEstimacionColumn.IdLineaEstimacion, LogicalOperator.NotEqual, 5999);
	///			sqlBuilder.AppendOr((int)LineaEstimacionColumn.IdLineaEstimacion, FilterBuilder.SqlUtil.NotBetween("MinValue", "MaxValue"));
	///			LineaEstimacionCollection results = DataRepository.LineaEstimacionProvider.Find(sqlBuilder.ToString());
	///		</code>
	///	</summary>
	///	<remarks>
	///		Reference FilterBuilder.SqlUtil.cs for other custom methods like IsNull, IsNotNull, NotBetween. 
	///	</remarks>
	[CLSCompliant(true)]
	public class LineaEstimacionFilterBuilder : SqlFilterBuilder<LineaEstimacionColumn>
	{
		#region Constructors
			/// <summary>
			/// Initializes a new instance of the LineaEstimacionFilterBuilder class.
			/// </summary>
			public LineaEstimacionFilterBuilder() : base() { }
			
			/// <summary>
			/// Initializes a new instance of the LineaEstimacionFilterBuilder class.
			/// </summary>
			/// <param name="ignoreCase">Uses LOWER function for comparison.</param>
			public LineaEstimacionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

			/// <summary>
			/// Initializes a new instance of the LineaEstimacionFilterBuilder class.
			/// </summary>
			/// <param name="ignoreCase">Uses LOWER function for comparison.</param>
			/// <param name="useAnd">Specify the default operator to use for concatenated expressions.</param>
			public LineaEstimacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
			#endregion Constructors
	}
}
