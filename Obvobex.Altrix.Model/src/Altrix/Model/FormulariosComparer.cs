/*
 * Sorts Formularios entities by one column chosen from FormulariosColumn. Each Compare call builds
 * an EntityPropertyComparer from that column's enum name and hands the comparison to it.
 * WhichComparison can switch the column at any time, and later comparisons use the new one.
 */
#region

using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Model
{
	#region FormulariosComparer
	
	public class FormulariosComparer : System.Collections.Generic.IComparer<Formularios>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member, so a comparer built without a column sorts by that
		/// column.
		/// </summary>
		private FormulariosColumn whichComparison = new FormulariosColumn();
		
		public FormulariosComparer()
		{
			// Takes the first value that Enum.GetValues returns, which is ordered by underlying
			// value.
			this.whichComparison = (FormulariosColumn)System.Enum.GetValues(typeof(FormulariosColumn)).GetValue(0);
		}
		public FormulariosComparer(FormulariosColumn column)
		{
			this.whichComparison = column;
		}

		#region IEqualityComparer<Formularios> Implementation

		public bool Equals(Formularios a, Formularios b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(Formularios entity)
		{
			return entity.GetHashCode();
		}

		#endregion

		#region IComparer<Formularios> Implementation
		
		public int Compare(Formularios a, Formularios b)
		{
			// The enum member's name is passed as the property name, so each member must match a
			// Formularios property name; a fresh comparer is built on every call.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		#endregion

		
		#region FormulariosComparer Properties

		public FormulariosColumn WhichComparison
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

		#endregion		

	}

	#endregion
}
