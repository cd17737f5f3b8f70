/*
 * Carries the IncidenciaColumn an event concerns and, optionally, a value for that column.
 */
using System;

namespace Obvobex.Altrix.Model {
	public class IncidenciaEventArgs : EventArgs {
	
		private IncidenciaColumn column;
		private Object value;

		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public IncidenciaEventArgs(IncidenciaColumn column) {
			this.column = column;
		}
	
		public IncidenciaEventArgs(IncidenciaColumn column, Object value) {
			this.column = column;
			this.value = value;
		}
		
		public IncidenciaColumn Column {
			get { return column; }
		}
		
		public Object Value {
			get { return value; }
		}

	}
}
