using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Sorts LoteLineaPedido entities by one selectable column; the column can be changed between
	/// sorts through WhichComparison.
	/// </summary>
	public class LoteLineaPedidoComparer : IComparer<LoteLineaPedido>
	{
		private LoteLineaPedidoColumn whichComparison;

		/// <summary>
		/// Leaves the column at the enum's first (lowest) defined member, so comparisons use its first member.
		/// </summary>
		public LoteLineaPedidoComparer()
		{
			whichComparison = (LoteLineaPedidoColumn)System.Enum.GetValues(typeof(LoteLineaPedidoColumn)).GetValue(0);
		}

		public LoteLineaPedidoComparer( LoteLineaPedidoColumn column )
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Two entities count as equal when their values in the selected column compare as equal.
		/// </summary>
		public bool Equals(LoteLineaPedido a, LoteLineaPedido b)
		{
			return( Compare( a, b ) == 0 );
		}
		
		public int GetHashCode(LoteLineaPedido entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(LoteLineaPedido a, LoteLineaPedido b)
		{
			// The column's enum name is used as the property name, so each column member must
			// match an entity property.
			EntityPropertyComparer c = new EntityPropertyComparer(whichComparison.ToString());
			return c.Compare(a,b);
		}
		
		public LoteLineaPedidoColumn WhichComparison
		{
			get	{ return whichComparison; }
			set	{ whichComparison = value; }
		}
	}
}
