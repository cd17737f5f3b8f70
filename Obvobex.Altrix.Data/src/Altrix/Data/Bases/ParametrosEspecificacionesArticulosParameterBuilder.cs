namespace Obvobex.Altrix.Data.Bases {
	#region Using Directives
	using System;
	using Obvobex.Altrix.Model;
	#endregion

	/// <summary>
	/// Represents the parameter builder object used to create a parameterized filter for the ParametrosEspecificacionesArticulos table. 
	/// </summary>
	[CLSCompliant(true)]
	public class ParametrosEspecificacionesArticulosParameterBuilder : ParameterizedSqlFilterBuilder<ParametrosEspecificacionesArticulosColumn> {
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the ParametrosEspecificacionesArticulosParameterBuilder class.
		/// </summary>
		public ParametrosEspecificacionesArticulosParameterBuilder() : base() {}

		/// <summary>
		/// Initializes a new instance of the ParametrosEspecificacionesArticulosParameterBuilder class.
		/// </summary>
		public ParametrosEspecificacionesArticulosParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the ParametrosEspecificacionesArticulosParameterBuilder class.
		/// </summary>
		public ParametrosEspecificacionesArticulosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	} // end class
} // end namespace
