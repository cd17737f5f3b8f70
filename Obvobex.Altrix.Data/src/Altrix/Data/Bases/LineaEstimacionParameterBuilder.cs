using System;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class provides you the ability to specify parameter type search
	/// criteria to filter LineaEstimacion objects. It
	/// produces the same query as its partner - <c>LineaEstimacionFilterBuilder</c>, only
	/// it outputs a Command object that uses parameter names <c>@paramName</c> to denote
	/// the value of the criteria that should be used in the query.
	/// </summary>
	/// <remarks>
	/// Reference <c>LineaEstimacionFilterBuilder.cs</c> for other constructors that can be used.
	/// </remarks>
	[CLSCompliant(true)]
	public class LineaEstimacionParameterBuilder : ParameterizedSqlFilterBuilder<LineaEstimacionColumn>
	{
		#region Constructors
			/// <summary>
			/// Initializes a new instance of the LineaEstimacionParameterBuilder class.
			/// </summary>
			public LineaEstimacionParameterBuilder() : base() { }
			
			/// <summary>
			/// Initializes a new instance of the LineaEstimacionParameterBuilder class.
			/// </summary>
			/// <param name="ignoreCase">Uses LOWER function for comparison.</param>
			public LineaEstimacionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

			/// <summary>
			/// Initializes a new instance of the LineaEstimacionParameterBuilder class.
			/// </summary>
			/// <param name="ignoreCase">Uses LOWER function for comparison.</param>
			/// <param name="useAnd">Specify the default operator to use for concatenated expressions.</param>
			public LineaEstimacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
			#endregion Constructors
	}
}
