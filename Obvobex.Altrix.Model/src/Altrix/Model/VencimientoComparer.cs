/*
 * Sorts Vencimiento entities by one selectable column: each comparison hands the column's enum
 * name to an EntityPropertyComparer, and Equals reuses that result.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model {
	public class VencimientoComparer : IComparer<Vencimiento> {
		#region Members
		private VencimientoColumn whichComparison;
		#endregion
		#region Constructors

		public VencimientoComparer() {
			this.whichComparison = (VencimientoColumn)System.Enum.GetValues(typeof(VencimientoColumn)).GetValue(0);
		}

		public VencimientoComparer(VencimientoColumn column) {
			// The parameterless constructor leaves the enum at its first (lowest) defined member.
			this.whichComparison = column;
		}
		#endregion

		/// <summary>
		/// Two distinct entities count as equal whenever the selected column compares equal.
		/// </summary>
		public bool Equals(Vencimiento a, Vencimiento b) {
			return Compare(a, b) == 0;
		}

		public int GetHashCode(Vencimiento entity) {
			return entity.GetHashCode();
		}
		#region IComparer<Vencimiento> Members

		public int Compare(Vencimiento a, Vencimiento b) {
			// Built afresh on every call, so a change to WhichComparison applies from the next
			// comparison.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}
		#endregion

		#region Public Properties
		public VencimientoColumn WhichComparison {
			get {
				return whichComparison;
			}
			set {
				whichComparison = value;
			}
		}
		#endregion
	} //End of class VencimientoComparer
}
