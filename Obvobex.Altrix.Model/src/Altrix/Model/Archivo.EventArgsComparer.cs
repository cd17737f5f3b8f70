/*
 * ArchivoEventArgs carries an ArchivoColumn and an optional value for Archivo events.
 * ArchivoComparer orders Archivo instances by one selected column, passing the column's enum
 * member name to EntityPropertyComparer as the property to compare.
 */
namespace Obvobex.Altrix.Model {
	#region Event arguments class

	public class ArchivoEventArgs : System.EventArgs {
		
		private ArchivoColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used.
		/// </summary>
		private object value;
		
		public ArchivoEventArgs(ArchivoColumn column) {
			this.column = column;
		}
		
		public ArchivoEventArgs(ArchivoColumn column, object value) {
			this.column = column;
			this.value = value;
		}
		
		public ArchivoColumn Column {
			get { return column; }
		}
		
		public object Value {
			get { return this.value ; }
		}
	}
	#endregion
	
	#region Comparer class
	
	public class ArchivoComparer : System.Collections.Generic.IComparer<Archivo> {
		private ArchivoColumn whichComparison;

		/// <summary>
		/// With no column given, sorting uses the enum's first (lowest) defined member.
		/// </summary>
		public ArchivoComparer() {
			whichComparison = (ArchivoColumn)System.Enum.GetValues(typeof(ArchivoColumn)).GetValue(0);
		}
		public ArchivoComparer(ArchivoColumn column) {
			whichComparison = column;
		}

		/// <summary>
		/// Equality is judged only on the current column, so distinct entities with the same value
		/// there count as equal.
		/// </summary>
		public bool Equals(Archivo a, Archivo b) {
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(Archivo entity) {
			// Uses the entity's own hash, whatever WhichComparison is set to.
			return entity.GetHashCode();
		}
	
		public int Compare(Archivo a, Archivo b) {
		
			// A fresh comparer is built on every call, so a change to WhichComparison applies to
			// the very next comparison.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());

			return epc.Compare(a, b);
		}		

		public ArchivoColumn WhichComparison {
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion
}
