using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	public class SGALineaPedidoEntradaComparer : IComparer<SGALineaPedidoEntrada>
	{
		/// <summary>
		/// Left at the enum's first (lowest) defined member when the parameterless constructor is used, so Compare
		/// then sorts by that column.
		/// </summary>
		private SGALineaPedidoEntradaColumn whichComparison;

		public SGALineaPedidoEntradaComparer()
		{
			this.whichComparison = (SGALineaPedidoEntradaColumn)System.Enum.GetValues(typeof(SGALineaPedidoEntradaColumn)).GetValue(0);
		}

		public SGALineaPedidoEntradaComparer(SGALineaPedidoEntradaColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Equality means equal on the selected column only, not identity of the two lines.
		/// </summary>
		public bool Equals(SGALineaPedidoEntrada a, SGALineaPedidoEntrada b)
		{
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(SGALineaPedidoEntrada entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(SGALineaPedidoEntrada a, SGALineaPedidoEntrada b)
		{
			// The column name is passed as text, so each enum member must match a property name on
			// the entity.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}
	
		public SGALineaPedidoEntradaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
