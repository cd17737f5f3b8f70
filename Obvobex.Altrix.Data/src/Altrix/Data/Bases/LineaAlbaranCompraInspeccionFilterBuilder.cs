#pragma warning disable 1591

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is used to contruct the filter used in a dynamic query.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaAlbaranCompraInspeccionFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.LineaAlbaranCompraInspeccionColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAlbaranCompraInspeccionFilterBuilder"/> class.
        /// The default constructor.
		/// </summary>
		public LineaAlbaranCompraInspeccionFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAlbaranCompraInspeccionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> we construct the sql filter case insensitive.</param>
		public LineaAlbaranCompraInspeccionFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAlbaranCompraInspeccionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> we construct the sql filter case insensitive.</param>
		/// <param name="useAnd">if set to <c>true</c> the specifed filters is combined with a AND SQL statement, otherwise OR.</param>
        public LineaAlbaranCompraInspeccionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}		
		
		#endregion Constructors
	}
}
#pragma warning restore 1591
