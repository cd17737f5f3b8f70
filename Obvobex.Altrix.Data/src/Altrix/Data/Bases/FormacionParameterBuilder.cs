using System;
using System.Data.SqlClient;


namespace Obvobex.Altrix.Data.Bases
{
	#region FormacionParameterBuilder
	
	///<summary>
	/// This class is useful way to build a &quot;Where&quot;-clause in a parameterized filter.
	/// Use this in conjunction with FormacionColumn.
	///<code>
	///<![CDATA[
	///FormacionParameterBuilder filter = new FormacionParameterBuilder();
	///filter.AppendEquals(FormacionColumn.CreatedBy, "john");
	///filter.AppendLike(FormacionColumn.CreatedBy, caseSensitveString);
	///filter.AppendBetween(FormacionColumn.CreatedDate, dteFrom, dteTo, true);
	///filter.AppendOr();
	///filter.AppendStartGroup();
	///filter.AppendGreaterThan(FormacionColumn.CreatedDate, DateTime.Now.ToLongDateString());
	///filter.AppendEnd();
	///string whereClause = filter.ToString();
	///]]>
	///</code>
	///</summary>
    /// <seealso cref="FormacionColumn"/>
    /// <seealso cref="ParameterizedSqlFilterBuilder{T}"/>
    /// <seealso cref="SqlUtil"/>
	[CLSCompliant(true)]
	public class FormacionParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.FormacionColumn> 
	{

		#region Constructors
	
		/// <summary>
		/// Creates a new instance of the <see cref="FormacionParameterBuilder"/> class.
		/// </summary>
		public FormacionParameterBuilder() : base()
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="FormacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// Upon build of the filter, will use the keyword ILIKE instead of LIKE.
		/// </param>
		///<remarks>This is the PostgreSql version of this property. Will be ignored by other dbms specific.</remarks>
		public FormacionParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="FormacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// Upon build of the filter, will use the keyword ILIKE instead of LIKE.
		/// </param>
		///<remarks>This is the PostgreSql version of this property. Will be ignored by other dbms specific.</remarks>
		/// <param name="useAnd">
		/// Append an AND keyword, if true. Otherwise, use the OR keyword.
		/// </param>
		public FormacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
	
		#endregion
	}
	#endregion
}
