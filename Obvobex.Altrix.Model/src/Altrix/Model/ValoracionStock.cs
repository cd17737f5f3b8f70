namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the valuation mode assigned to a <see cref="Product"/> for cost calculation. PMP (or AWP in english) stands for Average Weighted Price, FIFO (or PEPS in spanish) stands for First In First Out.
	/// </summary>
	public enum ValoracionStock
	{
		/// <summary>
		/// PMP is 0, so an unset or default ValoracionStock value means average weighted price.
		/// </summary>
		PMP = 0,
		FIFO = 1,
	}
}
