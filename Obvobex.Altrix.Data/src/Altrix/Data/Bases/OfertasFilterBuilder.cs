using System;
using System.Data.Common;
#region Using Directives
using Obvobex.Altrix.Model;
#endregion
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Base class to create a filter that builds a clause that is added to the WHERE section of a SQL statement.
	///</summary>
	[CLSCompliant(true)]
	public class OfertasFilterBuilder : SqlFilterBuilder<OfertasColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="OfertasFilterBuilder"/> class.
		/// </summary>		
		public OfertasFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OfertasFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to ignore the case as part of the filtering operation.</param>
		public OfertasFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OfertasFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to ignore the case as part of the filtering operation.</param>
		/// <param name="useAnd">Specifies whether to chain multiple clauses together using AND or 
		/// OR operator.</param>
		public OfertasFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
}
