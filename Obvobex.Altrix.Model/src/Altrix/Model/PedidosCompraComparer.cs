using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares two PedidosCompra instances
	/// </summary>
	public class PedidosCompraComparer : IComparer<PedidosCompra>
	{
	
		/// <summary>
		/// Creates a new instance of the <see cref="PedidosCompraComparer"></see> class.
		/// </summary>
		public PedidosCompraComparer()
		{
			this.whichComparison = (PedidosCompraColumn)System.Enum.GetValues(typeof(PedidosCompraColumn)).GetValue(0);
		}
	
		/// <summary>
		/// Creates a new instance of the <see cref="PedidosCompraComparer"></see> class
		/// that compares the specified property of a PedidosCompra's instance.
		/// </summary>
		/// <param name="column">Specifies which comparison to perform.</param>
		public PedidosCompraComparer(PedidosCompraColumn column)
		{
			// Without this constructor, WhichComparison keeps the enum's first (lowest) defined member, which
			// picks the column to compare.
			this.whichComparison = column;
		}

		/// <summary>
		/// Compares two <see cref="PedidosCompra">PedidosCompra</see> entities to determine
		/// whether they are equal. This overload examines the column specified by the
		/// <see cref="WhichComparison"></see> property.
		/// </summary>
		/// <param name="a">A <see cref="PedidosCompra">PedidosCompra</see> instance.</param>
		/// <param name="b">A <see cref="PedidosCompra">PedidosCompra</see> instance.</param>
		/// <returns>True if the columns specified are equal, false otherwise.</returns>
		public bool Equals(PedidosCompra a, PedidosCompra b)
		{
			// Equality follows only the selected column, so two different orders with the same
			// value in that column count as equal.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// The hash comes from the whole entity, not the selected column, so it can differ for two
		/// orders that Equals treats as equal.
		/// </summary>
		public int GetHashCode(PedidosCompra entity)
		{
			return entity.GetHashCode();
		}
	
		/// <summary>
		/// Compares two <see cref="PedidosCompra">PedidosCompra</see> entities to determine
		/// whether one is greater than, less than, or equal to the other. This overload examines
		/// the column specified by the <see cref="WhichComparison"></see> property.
		/// </summary>
		/// <param name="a">A <see cref="PedidosCompra">PedidosCompra</see> instance.</param>
		/// <param name="b">A <see cref="PedidosCompra">PedidosCompra</see> instance.</param>
		/// <returns>-1 if a is less than b, 1 if a is greater than b, or 0 if a equals b.</returns>
		public int Compare(PedidosCompra a, PedidosCompra b)
		{
			// The column is matched by its enum name, so each enum member name must equal a
			// property name on PedidosCompra.
			EntityPropertyComparer comp = new EntityPropertyComparer(whichComparison.ToString());
			return comp.Compare(a, b);
		}
	
		/// <summary>
		/// Specifies which comparison to perform.
		/// </summary>
		public PedidosCompraColumn WhichComparison
		{
			set { this.whichComparison = value; }
			get { return this.whichComparison; }
		}

		private PedidosCompraColumn whichComparison;
	}

}
