using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region ParametrosEspecificacionesFilterBuilder

	///<summary>
	/// Encapsulates access to the ParametrosEspecificaciones<br/>database table or view.
	///</summary>
	[CLSCompliant(true)]
	public class ParametrosEspecificacionesFilterBuilder : SqlFilterBuilder<ParametrosEspecificacionesColumn>
	{
	#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="ParametrosEspecificacionesFilterBuilder"/> class.
		///</summary>
		public ParametrosEspecificacionesFilterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="ParametrosEspecificacionesFilterBuilder"/> class using a case sensitive search.
		///</summary>
		public ParametrosEspecificacionesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <see cref="ParametrosEspecificacionesFilterBuilder"/> class using a case sensitive search.
	    /// and the ability to remove the 'AND' SQL keyword.
		///</summary> 
		public ParametrosEspecificacionesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion
	} // end ParametrosEspecificacionesFilterBuilder

	#endregion
	
} // end namespace
