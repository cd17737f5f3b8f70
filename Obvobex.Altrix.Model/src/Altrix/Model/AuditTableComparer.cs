/*
 * Orders AuditTable entities by one chosen column. Each comparison is delegated to an
 * EntityPropertyComparer built from the column's name, and Equals treats a comparison result of
 * zero as equal.
 */
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	#region AuditTableComparer
	public class AuditTableComparer : IComparer<AuditTable>
	{
		private AuditTableColumn whichComparison;

		public AuditTableComparer()
		{
			// Without an argument, the comparer sorts by the first value declared in
			// AuditTableColumn.
			this.whichComparison = (AuditTableColumn)System.Enum.GetValues(typeof(AuditTableColumn)).GetValue(0);
		}

		public AuditTableComparer(AuditTableColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(AuditTable a, AuditTable b)
		{
			return (this.Compare(a,b) == 0);
		}

		/// <summary>
		/// Uses the entity's own hash of all its columns, not just the column chosen for
		/// comparison.
		/// </summary>
		public int GetHashCode(AuditTable entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(AuditTable a, AuditTable b)
		{
			// A new comparer is built from the enum name on every call, so changing
			// WhichComparison takes effect at the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());			
			return comparer.Compare(a,b);
		}

		public AuditTableColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion
}
