using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region ParametroTablaParameterBuilder

	///<summary>
	/// Encapsulates access to the ParametroTabla<br/>database table or view.
	///</summary>
	[CLSCompliant(true)]
	public class ParametroTablaParameterBuilder : ParameterizedSqlFilterBuilder<ParametroTablaColumn>
	{
	#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="ParametroTablaParameterBuilder"/> class.
		///</summary>
		public ParametroTablaParameterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="ParametroTablaParameterBuilder"/> class using a case sensitive search.
		///</summary>
		public ParametroTablaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <see cref="ParametroTablaParameterBuilder"/> class using a case sensitive search.
	    /// and the ability to remove the 'AND' SQL keyword.
		///</summary> 
		public ParametroTablaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion
	} // end ParametroTablaParameterBuilder
	#endregion
	
} // end namespace
