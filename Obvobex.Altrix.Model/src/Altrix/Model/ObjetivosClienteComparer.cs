/*
 * Orders ObjetivosCliente entities by a single column picked from the ObjetivosClienteColumn enum,
 * handing that column's name to EntityPropertyComparer on every comparison. Equals counts two
 * entities as equal when Compare returns zero.
 */
using System.Collections.Generic;
using System.Collections;

namespace Obvobex.Altrix.Model
{	
	public class ObjetivosClienteComparer : IComparer<ObjetivosCliente>
	{	
		private ObjetivosClienteColumn whichComparison;
		
		/// <summary>
		/// Leaves whichComparison at the enum's first (lowest) defined member.
		/// </summary>
		public ObjetivosClienteComparer()
		{
			this.whichComparison = (ObjetivosClienteColumn)System.Enum.GetValues(typeof(ObjetivosClienteColumn)).GetValue(0);
		}
		
		public ObjetivosClienteComparer(ObjetivosClienteColumn column)
		{
			this.whichComparison = column;
		}
		
		public bool Equals(ObjetivosCliente a, ObjetivosCliente b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(ObjetivosCliente entity)
		{
		    return entity.GetHashCode();
		}

		public int Compare(ObjetivosCliente a, ObjetivosCliente b)
		{	
			// A new comparer is built on each call, so setting WhichComparison changes later
			// comparisons; ToString gives the enum member's name rather than its numeric value.
			EntityPropertyComparer entityComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityComparer.Compare(a, b);
		}
		
		public ObjetivosClienteColumn WhichComparison {
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}	
	}
}
