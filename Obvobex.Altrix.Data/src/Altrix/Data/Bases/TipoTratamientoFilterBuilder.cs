using Obvobex.Altrix.Model;
using System;

namespace Obvobex.Altrix.Data.Bases {
	/// <summary>
	/// The builder is used to facilitated the use of filters when using the TipoTratamientoProviderBase class.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoTratamientoFilterBuilder : SqlFilterBuilder<TipoTratamientoColumn> {
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the TipoTratamientoFilterBuilder class.
		/// </summary>
		public TipoTratamientoFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TipoTratamientoFilterBuilder class.
		/// </summary>
		public TipoTratamientoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the TipoTratamientoFilterBuilder class.
		/// </summary>
		public TipoTratamientoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	} // end class
} // end namespace
