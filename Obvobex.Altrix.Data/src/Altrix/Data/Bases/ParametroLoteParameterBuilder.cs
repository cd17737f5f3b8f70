using System;
using Obvobex.Altrix.Model;

// Unmerged Altrix Entities - Obvobex.Altrix.Model.ParametroLoteColumn
namespace Obvobex.Altrix.Data.Bases
{
	#region ParametroLoteParameterBuilder

	/// <summary>
	///  Represents a collection of mutually exclusive filters that can be used against data store.
	///	 Param names are parameterized such that they can be used on a prepared statement
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroLoteParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ParametroLoteColumn>
	{

		#region Constructors

		///<summary>
		/// Creates an instance of the <see cref="ParametroLoteParameterBuilder"/> class
		///</summary>
		public ParametroLoteParameterBuilder() : base() { }

		///<summary>
		/// Creates an instance of the <see cref="ParametroLoteParameterBuilder"/> class
		///</summary>
		/// <param name="ignoreCase">If true, ignore case comparison.</param>
		public ParametroLoteParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Creates an instance of the <see cref="ParametroLoteParameterBuilder"/> class
		///</summary>
		/// <param name="ignoreCase">If true, ignore case comparison.</param>
		/// <param name="useAnd">If true, operand is AND instead of OR.</param>
		public ParametroLoteParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion

	}
	#endregion

}
