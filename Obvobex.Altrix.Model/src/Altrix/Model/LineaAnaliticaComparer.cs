using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Orders analytic lines by the property whose name matches the chosen column; the default
	/// constructor leaves the column at the enum's first (lowest) defined member.
	/// </summary>
	public class LineaAnaliticaComparer : IComparer<LineaAnalitica>
	{
		LineaAnaliticaColumn whichComparison;

		public LineaAnaliticaComparer() 
		{
			this.whichComparison = (LineaAnaliticaColumn)System.Enum.GetValues(typeof(LineaAnaliticaColumn)).GetValue(0);
		}

		public LineaAnaliticaComparer(LineaAnaliticaColumn column)
		{
			this.whichComparison = column;
		}

		#region IComparer<LineaAnalitica> Members
		/// <summary>
		/// Equality here means equal by the chosen column only, not by identity.
		/// </summary>
		public bool Equals(LineaAnalitica a, LineaAnalitica b)
		{
			return this.Compare(a, b) == 0;
		}

		public int GetHashCode(LineaAnalitica entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(LineaAnalitica a, LineaAnalitica b)
		{
			// A new property comparer is built on every call, so changing WhichComparison between
			// sorts takes effect at once.
			EntityPropertyComparer comparer = new EntityPropertyComparer(WhichComparison.ToString());
			return comparer.Compare(a, b);
		}
		#endregion

		#region Properties

		public LineaAnaliticaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion


	}
}
