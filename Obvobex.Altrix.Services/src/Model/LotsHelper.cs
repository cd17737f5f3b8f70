using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Lot values the stock services share (used only by them).
	/// </summary>
	public static class LotsHelper
	{
		/// <summary>
		/// The lot of stock whose lot is not known ("---", as StockService writes it for shrinkage
		/// and unknown-lot stock).
		/// </summary>
		public const string UnknownLote = "---";
	}
}
