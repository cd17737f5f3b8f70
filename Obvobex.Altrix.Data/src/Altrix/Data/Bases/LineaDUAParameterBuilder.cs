#region Using Directives
using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Hybrid of a SqlParameter collection and a dynamic Sql WHERE filter generator. 
	/// Can be used as an alterantive to the SqlFilterBuilder.
	/// Note that automatic filter generation works for SqlDataProvider only.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaDUAParameterBuilder : ParameterizedSqlFilterBuilder<LineaDUAColumn>
	{

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the LineaDUAParameterBuilder class.
		/// </summary>
		public LineaDUAParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the LineaDUAParameterBuilder class.
		/// </summary>
		public LineaDUAParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the LineaDUAParameterBuilder class.
		/// </summary>
		public LineaDUAParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
}
