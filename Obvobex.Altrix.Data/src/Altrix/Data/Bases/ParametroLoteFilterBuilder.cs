using System;
using Obvobex.Altrix.Model;

// Unmerged Altrix Entities - Obvobex.Altrix.Model.ParametroLoteColumn
namespace Obvobex.Altrix.Data.Bases
{
	#region ParametroLoteFilterBuilder

	/// <summary>
	///  Represents a collection of mutually exclusive filters that can be used against data store.
	///	 This produces filter parameters for inline queries.
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroLoteFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.ParametroLoteColumn>
	{
		#region Constructors

		///<summary>
		/// Creates an instance of the <see cref="ParametroLoteFilterBuilder"/> class
		///</summary>
		public ParametroLoteFilterBuilder() : base() { }

		///<summary>
		/// Creates an instance of the <see cref="ParametroLoteFilterBuilder"/> class
		///</summary>
		public ParametroLoteFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Creates an instance of the <see cref="ParametroLoteFilterBuilder"/> class
		///</summary>
		public ParametroLoteFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
}
