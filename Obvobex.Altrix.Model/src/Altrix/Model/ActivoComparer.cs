/*
 * Orders Activo objects by one chosen column, handing each comparison to an EntityPropertyComparer
 * built from the column's enum name. Equals counts two objects as equal when that comparison
 * returns zero.
 */
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	public class ActivoComparer : IComparer<Activo>
	{
		private ActivoColumn whichComparison;
		/// <summary>
		/// Without a column, sorting uses the first (lowest) defined ActivoColumn member.
		/// </summary>
		public ActivoComparer()
		{
			this.whichComparison = (ActivoColumn)System.Enum.GetValues(typeof(ActivoColumn)).GetValue(0);
		}
		
		public ActivoComparer(ActivoColumn column)
		{
			this.whichComparison = column;
		}
		public bool Equals(Activo a, Activo b)
        { 
            return Compare(a, b) == 0;
        }
		public int GetHashCode(Activo entity)
        {             
            return entity.GetHashCode();
        }
		public int Compare(Activo a, Activo b)
        {
            // The column name is read on every call, so setting WhichComparison between calls
            // changes the sort key at once.
            EntityPropertyComparer comparer = new EntityPropertyComparer(WhichComparison.ToString());
            return comparer.Compare(a,b);
        }
        public ActivoColumn WhichComparison
        {
            get { return whichComparison; }
            set { whichComparison = value; }
        }
	}
}
