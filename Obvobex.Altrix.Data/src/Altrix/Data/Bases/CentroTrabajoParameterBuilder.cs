using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Represents parameterized SQL filter.
	/// </summary>
	[CLSCompliant(true)]
	public class CentroTrabajoParameterBuilder : ParameterizedSqlFilterBuilder<CentroTrabajoColumn>
	{
		#region Constructors
		/// <summary>
		///	Initializes a new instance of the <see cref="CentroTrabajoParameterBuilder"/> class.
		/// </summary>
		public CentroTrabajoParameterBuilder() : base()
		{}

		/// <summary>
		///	Initializes a new instance of the <see cref="CentroTrabajoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public CentroTrabajoParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }

		/// <summary>
		///	Initializes a new instance of the <see cref="CentroTrabajoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore the case sensitivity</param>
		public CentroTrabajoParameterBuilder(bool ignoreCase, bool useAnd):base(ignoreCase, useAnd)
		{ }
		#endregion
	}
}
