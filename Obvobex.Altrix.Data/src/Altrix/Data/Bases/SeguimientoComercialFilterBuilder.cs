using System;
using Obvobex.Altrix.Model;

// Unmerged Altrix Entities - Obvobex.Altrix.Model.SeguimientoComercialColumn
namespace Obvobex.Altrix.Data.Bases
{
	#region SeguimientoComercialFilterBuilder

	/// <summary>
	///  Represents a collection of mutually exclusive filters that can be used against data store.
	///	 This produces filter parameters for inline queries.
	/// </summary>
	[CLSCompliant(true)]
	public class SeguimientoComercialFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.SeguimientoComercialColumn>
	{
		#region Constructors

		///<summary>
		/// Creates an instance of the <see cref="SeguimientoComercialFilterBuilder"/> class
		///</summary>
		public SeguimientoComercialFilterBuilder() : base() { }

		///<summary>
		/// Creates an instance of the <see cref="SeguimientoComercialFilterBuilder"/> class
		///</summary>
		public SeguimientoComercialFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Creates an instance of the <see cref="SeguimientoComercialFilterBuilder"/> class
		///</summary>
		public SeguimientoComercialFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
}
