using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region ParametroTablaFilterBuilder

	///<summary>
	/// Encapsulates access to the ParametroTabla<br/>database table or view.
	///</summary>
	[CLSCompliant(true)]
	public class ParametroTablaFilterBuilder : SqlFilterBuilder<ParametroTablaColumn>
	{
	#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="ParametroTablaFilterBuilder"/> class.
		///</summary>
		public ParametroTablaFilterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="ParametroTablaFilterBuilder"/> class using a case sensitive search.
		///</summary>
		public ParametroTablaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <see cref="ParametroTablaFilterBuilder"/> class using a case sensitive search.
	    /// and the ability to remove the 'AND' SQL keyword.
		///</summary> 
		public ParametroTablaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion
	} // end ParametroTablaFilterBuilder
	#endregion
	
} // end namespace
