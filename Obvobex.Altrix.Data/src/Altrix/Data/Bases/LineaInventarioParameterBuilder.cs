namespace Obvobex.Altrix.Data.Bases
{

	/// <summary>
	/// Provides filtering, sorting and paging functionality for LineaInventario entities.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaInventarioParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.LineaInventarioColumn>
	{

		/// <summary>
		/// Initializes a new instance of the LineaInventarioParameterBuilder class.
		/// </summary>
		public LineaInventarioParameterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the LineaInventarioParameterBuilder class.
		/// </summary>
		public LineaInventarioParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the LineaInventarioParameterBuilder class.
		/// </summary>
		public LineaInventarioParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

	} // end class
} // end namespace
