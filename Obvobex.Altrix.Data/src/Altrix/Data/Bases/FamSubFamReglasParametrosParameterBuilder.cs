using System;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///  A FamSubFamReglasParametroParameterBuilder can be used to construct a collection of <see cref="SqlFilter"/> objects.
	/// This version of ParameterBuilder provides a convenient way to specify what columns you want to filter by.
	/// </summary>
	[CLSCompliant(true)]
	public class FamSubFamReglasParametrosParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.FamSubFamReglasParametrosColumn>
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="FamSubFamReglasParametrosParameterBuilder"/> class.
		/// </summary>
		public FamSubFamReglasParametrosParameterBuilder() : base() { }

		/// <summary>
		///		Initializes a new instance of the <see cref="FamSubFamReglasParametrosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> case insensitive comparision is used, i.e using "like" to compare strings.</param>
		public FamSubFamReglasParametrosParameterBuilder(bool ignoreCase) : base( ignoreCase) { }

		/// <summary>
		///		Initializes a new instance of the <see cref="FamSubFamReglasParametrosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> case insensitive comparision is used, i.e using "like" to compare strings.</param>
		/// <param name="useAnd">if set to <c>true</c> filter condition joins using "AND".</param>
		public FamSubFamReglasParametrosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
}
