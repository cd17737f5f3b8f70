/*
 * Orders ContratosCompra entities by a single column, chosen in the constructor or through
 * WhichComparison. Each comparison passes the column's enum name to EntityPropertyComparer.
 */
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Sorts ContratosCompra entities by the selected column.
	/// </summary>
	public class ContratosCompraComparer :  IComparer<ContratosCompra>
	{
		private ContratosCompraColumn whichComparison;

		public ContratosCompraComparer()
		{

			// Defaults to the first value Enum.GetValues returns, which is the member with the
			// lowest underlying value.
			whichComparison = (ContratosCompraColumn)System.Enum.GetValues(typeof(ContratosCompraColumn)).GetValue(0);
		}
		
		public ContratosCompraComparer(ContratosCompraColumn column)
		{
			whichComparison = column;
		}

        public bool Equals(ContratosCompra a, ContratosCompra b)
        {
            // Two entities count as equal whenever the chosen column compares equal, even if they
            // are different contracts.
            return Compare(a, b) == 0;
        }

        public int GetHashCode(ContratosCompra entity)
        {
            return entity.GetHashCode();
        }

		public int Compare(ContratosCompra a, ContratosCompra b) {
            // A new EntityPropertyComparer is built on every call, so a change to WhichComparison
            // takes effect on the next comparison.
            EntityPropertyComparer entityComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityComparer.Compare(a, b);
		}

		public ContratosCompraColumn WhichComparison
		{
			set
			{
				whichComparison = value;
			}
			get
			{
				return whichComparison;
			}
		}
	}
}
