#region Using Directives
using System;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is used to filter the 'GPComposicionOP' table.
	/// </summary>
	/// <remarks>
	/// Formats supported:
	/// <code>
	///		"Column1=Value1 AND Column2=Value2" for And operation
	///		"Column1=Value1 OR Column2=Value2" for Or operation
	///		"Column1 = 1 AND (Column2 = 2 OR Column3 = 3)"
	///		"(Columns2=Value2 OR Column3=Value3) AND (Column4=Value4 OR Column5 = Value5 AND Column6=Value6)"
	///		"((Columns1 &amp;gt; Value1 AND Column2 &amp;lt;= Value2) OR (Column1 &amp;lt; Value1 AND Column2 &amp;gt;= Value3))"
	///		"Column1 is not null AND (Column2 = 2 OR Column3 &amp;gt;= 3)"
	///		"Column1=@Column1"
	/// <para> The '=' character represent 'equals' operator </para>
	/// <para> The '&lt;' character represent 'less than' operator </para>
	/// <para> The '&gt;' character represent 'greater than' operator </para>
	/// <para> The '&lt;=' character represent 'less than or equal' operator </para>
	/// <para> The '&gt;=' character represent 'greater than or equal' operator </para>
	/// <para> The '&lt;&gt;' character represent 'not equals' operator </para>
	///  </code>
	/// </remarks>
	#region Release History
	///----------------------------------------------------------------
	///	[006]	19/3/2010	Generated
	///----------------------------------------------------------------
	#endregion

	///<summary>
	/// Provides a simplified way of filtering data, when being passed to the NetTiers's generated
	/// methods in NetTiers DataAccessLayer's class XXXProvider, eg 'CustomersProvider.GetPaged(filter, 0, 100, out count);'
	/// <remarks>
		/// This class works with the SQL Format, using this method isn't 100% secure from injection
		/// attempts. This type filter has been designed to provide filtering using a string
		/// to serach or refine the result set.
	/// </remarks>
	///</summary>
	[CLSCompliant(true)]
	public class GPComposicionOPFilterBuilder : SqlFilterBuilder<GPComposicionOPColumn>
	{
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionOPFilterBuilder"/> class.
		/// </summary>
		public GPComposicionOPFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionOPFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> is not case sensitive.</param>
		public GPComposicionOPFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionOPFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> is not case sensitive.</param>
		/// <param name="useAnd">set if the operator between the expressions is And or Or.</param>
		public GPComposicionOPFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
		
	}
}
