using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Obvobex.Altrix.Model
{
	///<summary>
	///  SGARecepcionPedido Comparer
	///</summary>
	public class SGARecepcionPedidoComparer : IComparer<SGARecepcionPedido>
	{
		/// <summary>
		/// Set by the parameterless constructor, this holds the enum's first (lowest) defined member, so
		/// that field is compared until WhichComparison is assigned.
		/// </summary>
		private SGARecepcionPedidoColumn whichComparison;

		public SGARecepcionPedidoComparer()
		{
			whichComparison = (SGARecepcionPedidoColumn)System.Enum.GetValues(typeof(SGARecepcionPedidoColumn)).GetValue(0);
		}

		public SGARecepcionPedidoComparer(SGARecepcionPedidoColumn column)
		{
			whichComparison = column;
		}

		public bool Equals(SGARecepcionPedido a, SGARecepcionPedido b)
		{
			return Compare(a, b) == 0;
		}

	    /// <summary>
	    /// The hash comes from the entity itself, not the chosen column, so two entities Equals
	    /// calls equal may still hash differently.
	    /// </summary>
	    public int GetHashCode(SGARecepcionPedido entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(SGARecepcionPedido a, SGARecepcionPedido b)
		{
			// The enum member's name is passed as the property name, so each member must match a
			// property of the entity exactly.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		public SGARecepcionPedidoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	} // end class SGARecepcionPedidoComparer
}
