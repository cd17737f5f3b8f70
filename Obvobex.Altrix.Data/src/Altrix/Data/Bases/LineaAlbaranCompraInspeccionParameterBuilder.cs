#pragma warning disable 1591

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is used to contruct the parameterized filter used in a dynamic query.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaAlbaranCompraInspeccionParameterBuilder : Obvobex.Altrix.Data.ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.LineaAlbaranCompraInspeccionColumn> 
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAlbaranCompraInspeccionParameterBuilder"/> class.
        /// The default constructor.
		/// </summary>
		public LineaAlbaranCompraInspeccionParameterBuilder() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAlbaranCompraInspeccionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> we construct the sql filter case insensitive.</param>
		public LineaAlbaranCompraInspeccionParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaAlbaranCompraInspeccionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> we construct the sql filter case insensitive.</param>
		/// <param name="useAnd">if set to <c>true</c> the specifed filters is combined with a AND SQL statement, otherwise OR.</param>
        public LineaAlbaranCompraInspeccionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}		
		
		#endregion Constructors
	}
	
}
#pragma warning restore 1591
