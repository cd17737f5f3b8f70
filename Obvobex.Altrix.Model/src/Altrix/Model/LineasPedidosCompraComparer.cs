/*
 * Sorts LineasPedidosCompra entities by a single column, chosen at construction or later through
 * WhichComparison. Each comparison passes the column's enum name to EntityPropertyComparer, and
 * Equals reports a match when that comparison returns zero.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model {
	public class LineasPedidosCompraComparer : IComparer<LineasPedidosCompra> {

		private LineasPedidosCompraColumn whichComparison;

		/// <summary>
		/// Without a column, whichComparison keeps the enum's first (lowest) defined member.
		/// </summary>
		public LineasPedidosCompraComparer() {
			this.whichComparison = (LineasPedidosCompraColumn)System.Enum.GetValues(typeof(LineasPedidosCompraColumn)).GetValue(0);
		}

		public LineasPedidosCompraComparer(LineasPedidosCompraColumn column) {
			this.whichComparison = column;
		}



		public bool Equals(LineasPedidosCompra a, LineasPedidosCompra b) {
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(LineasPedidosCompra entity) {
			return entity.GetHashCode();
		}



		/// <summary>
		/// A new EntityPropertyComparer is built on every call, so a change to WhichComparison
		/// takes effect on the very next comparison.
		/// </summary>
		public int Compare(LineasPedidosCompra a, LineasPedidosCompra b) {
			EntityPropertyComparer comparer =
				new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		public LineasPedidosCompraColumn WhichComparison {
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}

	}

}
