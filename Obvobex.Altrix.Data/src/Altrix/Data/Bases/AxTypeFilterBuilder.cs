using System;
using System.Diagnostics.CodeAnalysis;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;



namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// FilterBuilder for AxType table.
	/// </summary>
	[CLSCompliant(true)]
	public class AxTypeFilterBuilder : SqlFilterBuilder<AxTypeColumn>
	{

		#region Constructors

		/// <summary>
		/// Create an instance of <see cref="AxTypeFilterBuilder"/> class.
		/// </summary>
		public AxTypeFilterBuilder() : base() {}
		

		/// <summary>
		/// Create an instance of <see cref="AxTypeFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case on string columns</param>
		public AxTypeFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Create an instance of <see cref="AxTypeFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case on string columns</param>
		/// <param name="useAnd">if set to <c>true</c> it use AND condition, otherwise it use OR condition.</param>
		public AxTypeFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}


		#endregion
	}
}
