/*
 * Orders SeguimientoCampanyaEmpresa entities by one selected column, delegating each comparison to
 * an EntityPropertyComparer built from that column's name, and treats two entities as equal when
 * that comparison returns zero.
 */
using System.Collections.Generic;
namespace Obvobex.Altrix.Model
{
	public class SeguimientoCampanyaEmpresaComparer : IComparer<SeguimientoCampanyaEmpresa>
	{
		SeguimientoCampanyaEmpresaColumn whichComparison;

		public SeguimientoCampanyaEmpresaComparer()
		{
			// Takes index 0 of the array from Enum.GetValues, so an enum with no members would
			// throw here.
			this.whichComparison = (SeguimientoCampanyaEmpresaColumn)System.Enum.GetValues(typeof(SeguimientoCampanyaEmpresaColumn)).GetValue(0);
		}

		/// <summary>
		/// Without a column the comparer uses the enum's first (lowest) defined member.
		/// </summary>
		public SeguimientoCampanyaEmpresaComparer(SeguimientoCampanyaEmpresaColumn	column)
		{
			this.whichComparison = column;
		}
		
		public bool Equals(SeguimientoCampanyaEmpresa a, SeguimientoCampanyaEmpresa b)
		{
			return this.Compare(a,b)==0;
		}

		public int GetHashCode(SeguimientoCampanyaEmpresa entity)
		{
			return entity.GetHashCode();
		}	
		
		public int Compare(SeguimientoCampanyaEmpresa a, SeguimientoCampanyaEmpresa b)
		{
			// A new comparer is built on each call from the enum member's name, so a change to
			// WhichComparison applies from the next comparison on.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a,b);
		}

		public SeguimientoCampanyaEmpresaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
