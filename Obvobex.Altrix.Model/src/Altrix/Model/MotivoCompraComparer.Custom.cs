/*
 * Orders MotivoCompra entities by a single column chosen by WhichComparison. Each Compare call
 * builds an EntityPropertyComparer from the column's name, so changing the column affects the next
 * comparison. Equals means a zero comparison, and the hash comes from the entity's own
 * GetHashCode.
 */
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	public class MotivoCompraComparer : System.Collections.Generic.IComparer<MotivoCompra>
	{
		private MotivoCompraColumn whichComparison;
		
		public MotivoCompraComparer()
		{
			// Picks the first entry of Enum.GetValues, which lists members in order of value.
			whichComparison = (MotivoCompraColumn)System.Enum.GetValues(typeof(MotivoCompraColumn)).GetValue(0);
		}
		
		public MotivoCompraComparer(MotivoCompraColumn column)
		{
			whichComparison = column;
		}
		
		public bool Equals(MotivoCompra a, MotivoCompra b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(MotivoCompra entity)
		{
			// Throws on a null entity; the hash covers both fields.
			return entity.GetHashCode();
		}

		public int Compare(MotivoCompra a, MotivoCompra b)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public MotivoCompraColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
			set
			{
				whichComparison = value;
			}
		}
	}	
}
