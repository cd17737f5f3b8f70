/*
 * Orders GPConfiguracion entities by one chosen column, passing each comparison to an
 * EntityPropertyComparer named after that column; Equals reports a match whenever Compare returns
 * zero.
 */
using System.Collections.Generic;


namespace Obvobex.Altrix.Model
{
	public class GPConfiguracionComparer : IComparer<GPConfiguracion>
	{
		private GPConfiguracionColumn _whichComparison;
		/// <summary>
		/// The column is left at the enum's first (lowest) defined member.
		/// </summary>
		public GPConfiguracionComparer()
		{
			_whichComparison = (GPConfiguracionColumn)System.Enum.GetValues(typeof(GPConfiguracionColumn)).GetValue(0);
		}
		
		public GPConfiguracionComparer(GPConfiguracionColumn column)
		{
			_whichComparison = column;
		}

		public bool Equals(GPConfiguracion a, GPConfiguracion b)
		{
			return Compare(a, b) == 0;
        }

		public int GetHashCode(GPConfiguracion entity)
		{
			return entity.GetHashCode();
		}

		
		public int Compare(GPConfiguracion a, GPConfiguracion b)
		{
			// Rebuilt on every call from the current column's enum name, so setting
			// WhichComparison takes effect on the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(_whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public GPConfiguracionColumn WhichComparison
		{
			get
			{
				return _whichComparison;
			}
			set
			{
				_whichComparison = value;
			}
		}
	}
}
