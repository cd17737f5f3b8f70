using System;
using Obvobex.Altrix.Model;

// Unmerged Altrix Entities - Obvobex.Altrix.Model.SeguimientoComercialColumn
namespace Obvobex.Altrix.Data.Bases
{
	#region SeguimientoComercialParameterBuilder

	/// <summary>
	///  Represents a collection of mutually exclusive filters that can be used against data store.
	///	 Param names are parameterized such that they can be used on a prepared statement
	/// </summary>
	[CLSCompliant(true)]
	public class SeguimientoComercialParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.SeguimientoComercialColumn>
	{

		#region Constructors

		///<summary>
		/// Creates an instance of the <see cref="SeguimientoComercialParameterBuilder"/> class
		///</summary>
		public SeguimientoComercialParameterBuilder() : base() { }

		///<summary>
		/// Creates an instance of the <see cref="SeguimientoComercialParameterBuilder"/> class
		///</summary>
		/// <param name="ignoreCase">If true, ignore case comparison.</param>
		public SeguimientoComercialParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Creates an instance of the <see cref="SeguimientoComercialParameterBuilder"/> class
		///</summary>
		/// <param name="ignoreCase">If true, ignore case comparison.</param>
		/// <param name="useAnd">If true, operand is AND instead of OR.</param>
		public SeguimientoComercialParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion

	}
	#endregion

}
