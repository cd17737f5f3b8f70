#region Using Directives

using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion Using Directives

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to represent a typed filter to query LineaRelacion objects.
	///</summary>
	[CLSCompliant(true)]
	public class LineaRelacionFilterBuilder : SqlFilterBuilder<LineaRelacionColumn>
	{	
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <c>LineaRelacionFilterBuilder</c> class.
		///</summary>
		public LineaRelacionFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the <c>LineaRelacionFilterBuilder</c> class.
		///</summary>
		///<param name="ignoreCase">Indicates if text string comparison should ignore case.</param>
		public LineaRelacionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <c>LineaRelacionFilterBuilder</c> class.
		///</summary>
		///<param name="ignoreCase">Indicates if text string comparison should ignore case.</param>
		///<param name="useAnd">Indicates whether to use an AND (conjunction). Default is false (OR).</param>
		public LineaRelacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors

	} // end class
	
} // end namespace
