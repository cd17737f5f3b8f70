using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The '<see cref="ParameterizedSqlFilterBuilder{T}"/> class that is used to build parameterized SQL filters.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaCosteIncidenciaParameterBuilder : ParameterizedSqlFilterBuilder<LineaCosteIncidenciaColumn>
	{
		#region Constructors
		/// <summary>
		/// Constructs a new instance of the <see cref="LineaCosteIncidenciaParameterBuilder"/> class.
		/// </summary>
		public LineaCosteIncidenciaParameterBuilder() : base() { }

		/// <summary>
		/// Constructs a new instance of the <see cref="LineaCosteIncidenciaParameterBuilder"/> class with case sensitivty.
		/// </summary>
		/// <param name="ignoreCase">Specify <c>true</c> if the builder is to be case insensitve.</param>
		public LineaCosteIncidenciaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Constructs a new instance of the <see cref="LineaCosteIncidenciaParameterBuilder"/> class with case sensitivty and filter usage specification.
		/// </summary>
		/// <param name="ignoreCase">Specify <c>true</c> if the builder is to be case insensitve.</param>
		/// <param name="useAnd">Specify <c>false</c> if you want to use the OR operator in your filter.</param>
		public LineaCosteIncidenciaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
