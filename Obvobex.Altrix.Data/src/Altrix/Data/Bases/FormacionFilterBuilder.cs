using System;

namespace Obvobex.Altrix.Data.Bases
{	
	#region FormacionFilterBuilder
	
	///<summary>
	/// This class is a userful way to build "Where" clauses that can be use to pass as filters
	///		for the ADO.NET methods that has a &quot;string whereClause&quot; as input.
	/// Use this in conjunction with FormacionColumn.
	///<code>
	///<![CDATA[
	///FormacionFilterBuilder filter = new FormacionFilterBuilder();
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
    /// <seealso cref="SqlFilterBuilder{T}"/>
    /// <seealso cref="SqlUtil"/>
	[CLSCompliant(true)]	
	public class FormacionFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.FormacionColumn> 
	{
		
		#region Constructors
	
		/// <summary>
		/// Creates a new instance of the <see cref="FormacionFilterBuilder"/> class.
		/// </summary>
		public FormacionFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Creates a new instance of the <see cref="FormacionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// Upon build of the filter, will use the keyword ILIKE instead of LIKE.
		/// </param>
		///<remarks>This is the PostgreSql version of this property. Will be ignored by other dbms specific.</remarks>
		public FormacionFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="FormacionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">
		/// Upon build of the filter, will use the keyword ILIKE instead of LIKE.
		/// </param>
		///<remarks>This is the PostgreSql version of this property. Will be ignored by other dbms specific.</remarks>
		/// <param name="useAnd">
		/// Append an AND keyword, if true. Otherwise, use the OR keyword.
		/// </param>
		public FormacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
	
		#endregion
		
	}
	#endregion
}
