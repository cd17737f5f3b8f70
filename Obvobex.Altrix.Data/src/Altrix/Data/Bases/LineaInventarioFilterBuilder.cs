namespace Obvobex.Altrix.Data.Bases
{

	/// <summary>
	/// Provides filtering, sorting and paging functionality for LineaInventario entities.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LineaInventarioFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.LineaInventarioColumn>
	{

		/// <summary>
		/// Initializes a new instance of the LineaInventarioFilterBuilder class.
		/// </summary>
		public LineaInventarioFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the LineaInventarioFilterBuilder class.
		/// </summary>
		public LineaInventarioFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the LineaInventarioFilterBuilder class.
		/// </summary>
		public LineaInventarioFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

	} // end class
} // end namespace
