using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region ParametrosEspecificacionesParameterBuilder

	///<summary>
	/// Encapsulates access to the ParametrosEspecificaciones<br/>database table or view.
	///</summary>
	[CLSCompliant(true)]
	public class ParametrosEspecificacionesParameterBuilder : ParameterizedSqlFilterBuilder<ParametrosEspecificacionesColumn>
	{
	#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="ParametrosEspecificacionesParameterBuilder"/> class.
		///</summary>
		public ParametrosEspecificacionesParameterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="ParametrosEspecificacionesParameterBuilder"/> class using a case sensitive search.
		///</summary>
		public ParametrosEspecificacionesParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the <see cref="ParametrosEspecificacionesParameterBuilder"/> class using a case sensitive search.
	    /// and the ability to remove the 'AND' SQL keyword.
		///</summary> 
		public ParametrosEspecificacionesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion
	} // end ParametrosEspecificacionesParameterBuilder

	#endregion
	
} // end namespace
