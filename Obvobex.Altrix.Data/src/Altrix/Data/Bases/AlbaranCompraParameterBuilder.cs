using System;

#region using

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	// ReSharper disable RedundantNameQualifier
	
	/// <summary>
	/// This class is used to build SQL Where clause and its corresponding parameters
	/// using the strongly typed collection. 
	/// </summary>
	/// <remarks>
	/// 	<code>
	///    AlbaranCompraParameterBuilder filter = new AlbaranCompraParameterBuilder();
	///    filter.Append( AlbaranCompraColumn.CodIngreso, "1001" );
	///    filter.Append( AlbaranCompraColumn.TasaCambio, "1001abc" );
	///    filter.Append( AlbaranCompraColumn.Ejercicio, "1001abc" );
	///    filter.Append( AlbaranCompraColumn.Serie, "1001abc" );
	///    </code>
	/// </remarks>
	[CLSCompliant(true)]
	public class AlbaranCompraParameterBuilder : ParameterizedSqlFilterBuilder<AlbaranCompraColumn>
	{	
		#region Constructors
		
		///<summary>
		///  Creates a new instance of the <see cref="AlbaranCompraParameterBuilder"/> class.
		///</summary>
		public  AlbaranCompraParameterBuilder () : base() {}
		
		///<summary>
		///  Creates a new instance of the <see cref="AlbaranCompraParameterBuilder"/> class.
		///</summary>
		public AlbaranCompraParameterBuilder( bool ignoreCase ) : base( ignoreCase ) {}
		
		///<summary>
		///  Creates a new instance of the <see cref="AlbaranCompraParameterBuilder"/> class.
		///</summary>
		public AlbaranCompraParameterBuilder( bool ignoreCase, bool useAnd ) : base( ignoreCase, useAnd ) {}
		
		
		#endregion

	}
}
