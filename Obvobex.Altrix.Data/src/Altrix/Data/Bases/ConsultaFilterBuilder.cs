namespace Obvobex.Altrix.Data.Bases
{	
	#region using directives

using System;
using Obvobex.Altrix.Model;
	#endregion


	/// <remarks>
	/// 	This class creates filters.
	/// </remarks>
	/// <example>
	/// <code>
	///		ConsultaFilterBuilder filter = new ConsultaFilterBuilder();
	///		
	///		filter.AppendEquals(ConsultaColumn.ColumnName1, "Value");
	///		filter.AppendGreaterThan(ConsultaColumn.ColumnName2, "Value");
	///		string whereSql = filter.ToString();
	/// </code>
	/// </example>
	[System.CLSCompliant(true)]
	public class ConsultaFilterBuilder : SqlFilterBuilder<ConsultaColumn>
	{		
		/// <summary>
		/// Creates a filter with default filter arguments.
		/// </summary>
		public ConsultaFilterBuilder() : base()
		{			
		}
					
		/// <summary>
		/// ColumnFilterArgs constructor
		/// </summary>
		/// <param name="ignoreCase">filter case</param>
		public ConsultaFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// ColumnFilterArgs constructor
		/// </summary>
		/// <param name="ignoreCase">filter case</param>
		/// <param name="useAnd">filter type</param>		
		public ConsultaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	}

}
