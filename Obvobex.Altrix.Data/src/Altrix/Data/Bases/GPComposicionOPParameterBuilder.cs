#region Using Directives
using System;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>	
	/// This class is used to filter the <see cref="GPComposicionOP">GPComposicionOP table</see>, and define parameters associated with the filters.
	/// </summary>
	/// <remarks>
	/// Formats supported:
	/// <code>
	///	"Column1=Value1 AND Column2=Value2" for And operation
	///	"Column1=Value1 OR Column2=Value2" for Or operation
	///	"Column1 = 1 AND (Column2 = 2 OR Column3 = 3)"
	///	"(Columns2=Value2 OR Column3=Value3) AND (Column4=Value4 OR Column5 = Value5 AND Column6=Value6)"
	///	"((Columns1 &gt; Value1 AND Column2 &lt;= Value2) OR (Column1 &lt; Value1 AND Column2 &gt;= Value3))"
	///	"Column1 is not null AND (Column2 = 2 OR Column3 &gt;= 3)"
	///	"Column1=@Column1" 
	/// <para> The '=' character represent 'equals' operator </para>
	/// <para> The '&lt;' character represent 'less than' operator </para>
	/// <para> The '&gt;' character represent 'greater than' operator </para>
	/// <para> The '&lt;=' character represent 'less than or equal' operator </para>
	/// <para> The '&gt;=' character represent 'greater than or equal' operator </para>
	/// <para> The '&lt;&gt;' character represent 'not equals' operator </para>
	/// </code>
	/// </remarks>
	#region Release History
	///----------------------------------------------------------------
	///	[006]	19/3/2010	Generated
	///----------------------------------------------------------------
	#endregion
	///<summary>
	/// Provides another way for filtering, and define parameters associated with the filters, when being passed to the NetTiers's generated
	/// methods in NetTiers DataAccessLayer's class XXXProvider, eg 'CustomersProvider.GetPaged(filter, 0, 100, out count);'
	///</summary>
	[CLSCompliant(true)]
	public class GPComposicionOPParameterBuilder : ParameterizedSqlFilterBuilder<GPComposicionOPColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionOPParameterBuilder"/> class.
		/// </summary>
		public GPComposicionOPParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionOPParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> is not case sensitive.</param>		
		public GPComposicionOPParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionOPParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> is not case sensitive.</param>
		/// <param name="useAnd">set if the operator between the expressions is And or Or.</param>
		public GPComposicionOPParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion Constructors
	}
}
