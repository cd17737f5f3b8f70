using System;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///  A FamSubFamReglasParametroFilterBuilder can be used to construct a collection of <see cref="SqlFilter"/> objects.
	/// This version of FilterBuilder provides a convenient way to specify what columns you want to filter by.
	/// </summary>
	[CLSCompliant(true)]
	public class FamSubFamReglasParametrosFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.FamSubFamReglasParametrosColumn>
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="FamSubFamReglasParametrosFilterBuilder"/> class.
		/// </summary>
		public FamSubFamReglasParametrosFilterBuilder() : base() { }

		/// <summary>
		///		Initializes a new instance of the <see cref="FamSubFamReglasParametrosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> case insensitive comparision is used, i.e using "like" to compare strings.</param>
		public FamSubFamReglasParametrosFilterBuilder(bool ignoreCase) : base( ignoreCase) { }

		/// <summary>
		///		Initializes a new instance of the <see cref="FamSubFamReglasParametrosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> case insensitive comparision is used, i.e using "like" to compare strings.</param>
		/// <param name="useAnd">if set to <c>true</c> filter condition joins using "AND".</param>
		public FamSubFamReglasParametrosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
}
