using System;
using System.Diagnostics.CodeAnalysis;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;




namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Class to Build SqlParameterCollection for AxType table.
	/// </summary>
	[CLSCompliant(true)]
	public class AxTypeParameterBuilder: ParameterizedSqlFilterBuilder<AxTypeColumn>
	{
		#region Constructors

		/// <summary>
		/// Create an instance of <see cref="AxTypeParameterBuilder"/> class.
		/// </summary>
		public AxTypeParameterBuilder() : base() {}

		/// <summary>
		/// Create an instance of <see cref="AxTypeParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case on string columns</param>
		public AxTypeParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Create an instance of <see cref="AxTypeParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case on string columns</param>
		/// <param name="useAnd">if set to <c>true</c> it use AND condition, otherwise it use OR condition.</param>
		public AxTypeParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}

		#endregion
	}
}
