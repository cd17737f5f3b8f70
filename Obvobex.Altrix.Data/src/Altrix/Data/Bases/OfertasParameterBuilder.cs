using System;
using System.Data.Common;
#region Using Directives
using Obvobex.Altrix.Model;
#endregion
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Base class to create a filter that is externally parameterized for filtering.
	///</summary>
	[CLSCompliant(true)]
	public class OfertasParameterBuilder : ParameterizedSqlFilterBuilder<OfertasColumn> 
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="OfertasParameterBuilder"/> class.
		/// </summary>		
		public OfertasParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OfertasParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to ignore the case as part of the filtering operation.</param>
		public OfertasParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OfertasParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to ignore the case as part of the filtering operation.</param>
		/// <param name="useAnd">Specifies whether to chain multiple clauses together using AND or 
		/// OR operator.</param>
		public OfertasParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
}
