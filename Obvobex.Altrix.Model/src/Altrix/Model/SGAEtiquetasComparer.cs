/*
 * Orders SGAEtiquetas entities by one chosen column, handing the column's enum name to an
 * EntityPropertyComparer. The column comes from a constructor or from WhichComparison, and can
 * change between comparisons.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	public class SGAEtiquetasComparer : IComparer<SGAEtiquetas>
	{
		private SGAEtiquetasColumn whichComparison;
		
		/// <summary>
		/// Without a column, whichComparison keeps the enum's first (lowest) defined member.
		/// </summary>
		public SGAEtiquetasComparer()
		{
			this.whichComparison = (SGAEtiquetasColumn)System.Enum.GetValues(typeof(SGAEtiquetasColumn)).GetValue(0);
		}
		
		public SGAEtiquetasComparer(SGAEtiquetasColumn column)
		{
			this.whichComparison = column;
		}
		
		#region IComparer<SGAEtiquetas> Members
		
		/// <summary>
		/// Two entities count as equal when the chosen column compares to zero.
		/// </summary>
		public bool Equals(SGAEtiquetas a, SGAEtiquetas b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(SGAEtiquetas entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(SGAEtiquetas a, SGAEtiquetas b)
		{
			// Builds a fresh comparer on every call, so a new WhichComparison applies on the next
			// comparison.
			return new EntityPropertyComparer(this.whichComparison.ToString()).Compare(a, b);
		}
		#endregion
		
		public SGAEtiquetasColumn WhichComparison
		{
			get
			{
				return this.whichComparison;
			}
			set
			{
				this.whichComparison = value;
			}
		}
	}
}
