using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases 
{	
	/// <summary>
	/// The '<see cref="SqlFilterBuilder{T}"/> class that is used to build SQL filters
	/// </summary>
	[CLSCompliant(true)]
	public class LineaCosteIncidenciaFilterBuilder : SqlFilterBuilder<LineaCosteIncidenciaColumn>
	{
		#region Constructors
		/// <summary>
		/// Constructs a new instance of the <see cref="LineaCosteIncidenciaFilterBuilder"/> class.
		/// </summary>
		public LineaCosteIncidenciaFilterBuilder() : base() { }		
	
		/// <summary>
		/// Constructs a new instance of the <see cref="LineaCosteIncidenciaFilterBuilder"/> class with case sensitivity.
		/// </summary>
		/// <param name="ignoreCase">Specify <c>true</c> if the builder is to be case insensitve.</param>
		public LineaCosteIncidenciaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
	
		/// <summary>
		/// Constructs a new instance of the <see cref="LineaCosteIncidenciaFilterBuilder"/> class with case sensitivity and filter usage specification.
		/// </summary>
		/// <param name="ignoreCase">Specify <c>true</c> if the builder is to be case insensitve.</param>
		/// <param name="useAnd">Specify <c>false</c> if you want to use the OR operator in your filter.</param>
		public LineaCosteIncidenciaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
}
