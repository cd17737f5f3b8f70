using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// SGALineaPedidoSalida comparer class.
	///</summary>
	public class SGALineaPedidoSalidaComparer : IComparer<SGALineaPedidoSalida>
	{
		/// <summary>
		/// With the parameterless constructor this holds the enum's first (lowest) defined member until
		/// WhichComparison is set.
		/// </summary>
		SGALineaPedidoSalidaColumn whichComparison;
		/// <summary>
		/// Initializes a new instance of the <see cref="SGALineaPedidoSalidaComparer"/> class.
		/// </summary>
		public SGALineaPedidoSalidaComparer()
		{
			this.whichComparison = (SGALineaPedidoSalidaColumn)System.Enum.GetValues(typeof(SGALineaPedidoSalidaColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance comparing by the specified column.
		/// </summary>
		public SGALineaPedidoSalidaComparer(SGALineaPedidoSalidaColumn column)
		{
			this.whichComparison = column;
		}


		#region Equality Members
		
		/// <summary>
		/// Equalses the specified a.
		/// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">The b.</param>
		/// <returns></returns>
		public bool Equals(SGALineaPedidoSalida a, SGALineaPedidoSalida b)
		{			
			// Equality here means equal in the selected column only, so two different lines with
			// the same value in that column count as equal.
			return Compare(a,b) == 0;
		}

		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public int GetHashCode(SGALineaPedidoSalida entity)
		{
			// The hash ignores the selected column and comes from the entity itself, so it can
			// differ for items that Equals treats as equal.
			return entity.GetHashCode();
		}
		#endregion

		#region IComparer<SGALineaPedidoSalida> Members
		
		/// <summary>
		/// Compares the specified a.
		/// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">The b.</param>
		/// <returns></returns>
		public int Compare(SGALineaPedidoSalida a, SGALineaPedidoSalida b)
		{
			// A new property comparer is built on every call, comparing by the property whose name
			// equals the enum member name, so enum members must match property names exactly.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);		
		}

		/// <summary>
		/// Gets or sets the which comparison.
		/// </summary>
		/// <value>The which comparison.</value>
		public SGALineaPedidoSalidaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		
		#endregion
	}
}
