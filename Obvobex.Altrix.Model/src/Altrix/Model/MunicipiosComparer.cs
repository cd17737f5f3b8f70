#region using directives
using System.Collections.Generic;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <remarks>
	/// Sorting in .NET (http://msdn2.microsoft.com/en-us/library/ms182372(VS.80).aspx) and
	/// How to: Sort TList&lt;(Of &lt;(TEntity&gt;)&gt;) Query Results (http://msdn2.microsoft.com/en-us/library/bb738534.aspx)
	/// </remarks>
	public class MunicipiosComparer : IComparer<Municipios>
	{
		/// <summary>
		/// With the parameterless constructor this stays at the enum's first (lowest) defined member until
		/// WhichComparison is set.
		/// </summary>
		private MunicipiosColumn whichComparison;

		public MunicipiosComparer()
		{
			this.whichComparison = (MunicipiosColumn)System.Enum.GetValues(typeof(MunicipiosColumn)).GetValue(0);
		}

		public MunicipiosComparer(MunicipiosColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// True whenever the chosen column compares equal, even for different rows.
		/// </summary>
		public bool Equals(Municipios a, Municipios b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(Municipios entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(Municipios a, Municipios b)
		{
			// The enum member's name is used as the property name, so the two must match.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public MunicipiosColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
