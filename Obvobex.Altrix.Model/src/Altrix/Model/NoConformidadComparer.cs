/*
 * Sorts NoConformidad entities by one selectable column: Compare passes that column's enum name to
 * an EntityPropertyComparer, and Equals counts a zero result as equal.
 */
#region using directives
using System.Collections.Generic;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <remarks>
	/// Sorting in .NET (http://msdn2.microsoft.com/en-us/library/ms182372(VS.80).aspx) and
	/// How to: Sort TList&lt;(Of &lt;(TEntity&gt;)&gt;) Query Results (http://msdn2.microsoft.com/en-us/library/bb738534.aspx)
	/// </remarks>
	public class NoConformidadComparer : IComparer<NoConformidad>
	{
		private NoConformidadColumn whichComparison;

		/// <summary>
		/// Leaves whichComparison at the enum's zero value until WhichComparison is set.
		/// </summary>
		public NoConformidadComparer()
		{
		}

		public NoConformidadComparer(NoConformidadColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Equality here follows only the selected column, not the whole entity.
		/// </summary>
		public bool Equals(NoConformidad a, NoConformidad b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(NoConformidad entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(NoConformidad a, NoConformidad b)
		{
			// A new comparer is built on each call, so a change to WhichComparison applies to the
			// next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public NoConformidadColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
