/*
 * Orders ParametroLineaOF entities by the one property picked through ParametroLineaOFColumn. Each
 * comparison is passed to EntityPropertyComparer, with the enum member's name used as the property
 * name.
 */
using System.Collections.Generic;

using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Model
{
	public class ParametroLineaOFComparer : IComparer<Obvobex.Altrix.Model.ParametroLineaOF>
	{
		private Obvobex.Altrix.Model.ParametroLineaOFColumn whichComparison;
		
		public ParametroLineaOFComparer()
		{
		    // Defaults to the first element returned by Enum.GetValues, which orders members by
		    // their underlying value.
		    this.whichComparison = (Obvobex.Altrix.Model.ParametroLineaOFColumn)System.Enum.GetValues(typeof(Obvobex.Altrix.Model.ParametroLineaOFColumn)).GetValue(0);
		}
		
		public ParametroLineaOFComparer(Obvobex.Altrix.Model.ParametroLineaOFColumn column)
		{
		    this.whichComparison = column;
		}
		/// <summary>
		/// Two entities count as equal when the selected column compares equal, even if their other
		/// properties differ.
		/// </summary>
		public bool Equals(Obvobex.Altrix.Model.ParametroLineaOF a, Obvobex.Altrix.Model.ParametroLineaOF b)
		{
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(Obvobex.Altrix.Model.ParametroLineaOF entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(Obvobex.Altrix.Model.ParametroLineaOF a, Obvobex.Altrix.Model.ParametroLineaOF b)
		{
			// A new comparer is built on each call, so a change to WhichComparison applies from
			// the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public Obvobex.Altrix.Model.ParametroLineaOFColumn WhichComparison
		{
		    get { return whichComparison; }
		    set { whichComparison = value; }
		}
	}
}
