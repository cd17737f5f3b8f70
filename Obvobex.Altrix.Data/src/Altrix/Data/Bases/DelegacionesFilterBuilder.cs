using System;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///  A DelegacionesFilterBuilder can be used to construct a collection of <see cref="SqlFilter"/> objects.
	/// This version of FilterBuilder provides a convenient way to specify what columns you want to filter by.
	/// </summary>
	[CLSCompliant(true)]
	public class DelegacionesFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.DelegacionesColumn>
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="DelegacionesFilterBuilder"/> class.
		/// </summary>
		public DelegacionesFilterBuilder() : base() { }

		/// <summary>
		///		Initializes a new instance of the <see cref="DelegacionesFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> case insensitive comparision is used, i.e using "like" to compare strings.</param>
		public DelegacionesFilterBuilder(bool ignoreCase) : base( ignoreCase) { }

		/// <summary>
		///		Initializes a new instance of the <see cref="DelegacionesFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> case insensitive comparision is used, i.e using "like" to compare strings.</param>
		/// <param name="useAnd">if set to <c>true</c> filter condition joins using "AND".</param>
		public DelegacionesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
}
