using System;

#region using

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is used to build SQL Where clause by using the strongly typed collection of filters.
	/// </summary>
	/// <remarks>
	/// 	<code>
	///    AlbaranCompraFilterBuilder filter = new AlbaranCompraFilterBuilder();
	///    filter.Append( AlbaranCompraColumn.CodIngreso, "1001" );
	///    filter.Append( AlbaranCompraColumn.TasaCambio, "1001abc" );
	///    filter.Append( AlbaranCompraColumn.Ejercicio, "1001abc" );
	///    filter.Append( AlbaranCompraColumn.Serie, "1001abc" );
	///    </code>
	///    You can also use it in fluent mannar
	///    <code>
	///    AlbaranCompraFilterBuilder filter = new AlbaranCompraFilterBuilder();
	///    filter.Append(AlbaranCompraColumn.CodIngreso, "1001").Append(AlbaranCompraColumn.TasaCambio, "1001abc").Append(AlbaranCompraColumn.Ejercicio, "1001abc").Append(AlbaranCompraColumn.Serie, "1001abc");  
	///    </code>
	/// </remarks>
	/// <example>
	/// 	<code>
	///    // Instance AlbaranCompraFilterBuilder class
	///    AlbaranCompraFilterBuilder filter = new AlbaranCompraFilterBuilder();
	///
	///    // Add SQL filter parameter
	///    filter.Append( AlbaranCompraColumn.CodIngreso, "1001" );
	///    filter.Append( AlbaranCompraColumn.TasaCambio, "1001abc" );
	///    filter.Append( AlbaranCompraColumn.Ejercicio, "1001abc" );
	///    filter.Append( AlbaranCompraColumn.Serie, "1001abc" );
	///
	///    // Pass the filter to the database
	///    DataSet ds = DataAccess.Select( filter.ToString() );
	///    </code>
	/// </example>
	[CLSCompliant(true)]
	public class AlbaranCompraFilterBuilder : SqlFilterBuilder<AlbaranCompraColumn>
	{	
		#region Constructors
		///<summary>
		///  Creates a new instance of the <see cref="AlbaranCompraFilterBuilder"/> class.
		///</summary>
		public AlbaranCompraFilterBuilder() : base() {}
		
		///<summary>
		///  Creates a new instance of the <see cref="AlbaranCompraFilterBuilder"/> class.
		///</summary>
		public AlbaranCompraFilterBuilder(bool ignoreCase) : base( ignoreCase ) {}
		
		///<summary>
		///  Creates a new instance of the <see cref="AlbaranCompraFilterBuilder"/> class.
		///</summary>
		public AlbaranCompraFilterBuilder(bool ignoreCase, bool useAnd) : base( ignoreCase, useAnd ) {}
		
		
		#endregion
	}
	
}
