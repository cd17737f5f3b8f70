using Obvobex.Altrix.Model;
using System;

namespace Obvobex.Altrix.Data.Bases {
	/// <summary>
	/// The builder is used to facilitated the use of parameterized filters when using the TipoTratamientoProviderBase class.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoTratamientoParameterBuilder : ParameterizedSqlFilterBuilder<TipoTratamientoColumn> {
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TipoTratamientoParameterBuilder class.
		/// </summary>
		public TipoTratamientoParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TipoTratamientoParameterBuilder class.
		/// </summary>
		public TipoTratamientoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the TipoTratamientoParameterBuilder class.
		/// </summary>
		public TipoTratamientoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	} // end class
} // end namespace
