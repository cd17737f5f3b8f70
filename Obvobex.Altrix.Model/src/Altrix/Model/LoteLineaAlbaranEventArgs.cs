using System;
using System.Runtime.Remoting;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Esta clase define la información relacionada con el cambio de un <see cref="Obvobex.Altrix.Model.LoteLineaAlbaranColumn"/>. 
	/// </summary>
	public class LoteLineaAlbaranEventArgs : EventArgs {
		private LoteLineaAlbaranColumn column;
		private Object value;
		/// <summary>
		/// Value stays null with this constructor; handlers can only learn which column changed.
		/// </summary>
		public LoteLineaAlbaranEventArgs(LoteLineaAlbaranColumn column) {
			this.column = column;
		}
		/// <summary>
		/// Value carries the column's value as an untyped object, so handlers must cast it.
		/// </summary>
		public LoteLineaAlbaranEventArgs(LoteLineaAlbaranColumn column, Object value) {
			this.column = column;
			this.value  = value;
		}
		public LoteLineaAlbaranColumn Column {
			get {return this.column;}
		}
		public Object Value {
			get {return this.value;}
		}
	}
}
