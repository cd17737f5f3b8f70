#region Using Directives
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
		/// This class is used to provide the filtering functionality for the Find methods in 
		/// the Data Repository. If you want your find methods to support Query By Example 
		/// (QBE), then your method should take in an instance of this filter as a parameter.
		/// <remarks>It provides a predicate construct that is similar to ADO.NET (i.e.
		/// you set the criteria for the filter with the AddFilter() method). The match 
		/// type determines if an 'AND' or an 'OR' operator is used to define the WHERE 
		/// clause of the select query. Only items with the same match type will be added
		/// to the WHERE clause of the select query. It also provides an additional layer
		/// of protection for queries submitted to the server as the database parameters are
		/// used to define the filter patterns.
		/// </remarks>
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaTriggerParameterBuilder : ParameterizedSqlFilterBuilder<LineaTriggerColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaTriggerParameterBuilder"/> class.
		/// </summary>
		public LineaTriggerParameterBuilder():base(){}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaTriggerParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if <c>true</c> [ignore case].</param>
		public LineaTriggerParameterBuilder(bool ignoreCase):base(ignoreCase){}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaTriggerParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if <c>true</c> [use and].</param>
		public LineaTriggerParameterBuilder(bool ignoreCase, bool useAnd):base(ignoreCase, useAnd){}
		#endregion
	}//End Class
}//End namespace
