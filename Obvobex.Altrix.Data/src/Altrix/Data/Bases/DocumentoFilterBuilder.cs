using System;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///  This class is a SQL Filter Builder/dynamic sql expression buider created
	///  by to enable dynamic construction of sql where clauses.
	/// </summary>
	/// <remarks>	
	/// <para>	
	/// It will properly handle opening and closing parameters and inserting white space where appropriate.	
	/// </para>	
	/// <para>	
	/// The basic idea is to add a condition argument and an contitional expression argument	
	/// to construct "where" clauses for sql statements.  You may use it to build a filter expression	
	/// or a sort expression to be passed into a datasource.	
	/// </para>	
	/// 	
	/// <example>		
	/// <para>To use this class, you might first have a method as follows:</para>	
	/// 	
	/// <code>		
	/// public static TList&lt;Customer&gt; GetCustomerByContactName(string contactName, WhereParameter operator)		
	///	{		
	///		SqlFilterBuilder sb = new SqlFilterBuilder();	
	///		sb.Append(CustomerColumn.ContactName, contactName, operator);	
	///	 	
	///		return DataRepository.CustomerProvider.Find(sb.GetFilter());	
	///	}	
	///	</code>	
	///	</example>	
	/// 	
	/// <code>		
	/// // Use the Where Clause Builder DynaBuilder.Build<T>("where")	
	/// TList&lt;MyTable&gt; myCollection = DynaBuilder.Build&lt;MyTable&gt;().DynaWhere(MyTable.LastName != &quot;Smith&quot; && MyTable.FirstName.Contains(&quot;a&quot;) && MyTable.Age &gt; 21)	
	///	.DynaWhere(MyTable.Genre == &quot;Mystery&quot;).Execute();	
	/// 	
	/// // SQL: (LastName != &quot;Smith&quot; And FirstName LIKE &quot;%a%) And (Age &gt; 21) AND (Genre == &quot;Mystery&quot;);	
	/// </code>	
	///	</remarks>	
	[System.CLSCompliant(true)]
	public class DocumentoFilterBuilder : Obvobex.Altrix.Data.SqlFilterBuilder<Obvobex.Altrix.Model.DocumentoColumn>
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <see cref="DocumentoFilterBuilder"/> class.
		/// </summary>
		public DocumentoFilterBuilder() : base()
		{
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="DocumentoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore the case?</param>
		public DocumentoFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="DocumentoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore the case?</param>
		/// <param name="useAnd">true to use the And expression.</param>
		public DocumentoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion Constructors
	}
}
