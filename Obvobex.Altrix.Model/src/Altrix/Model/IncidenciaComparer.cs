/*
 * Orders Incidencia objects by one selectable column: the column's enum name is passed to an
 * EntityPropertyComparer on each Compare, and Equals is true when that comparison returns zero.
 */
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model {
	public class IncidenciaComparer: IComparer<Incidencia> {

		private IncidenciaColumn whichComparison;

		public IncidenciaComparer() {
			// Falls back to the first value Enum.GetValues returns for IncidenciaColumn.
			this.whichComparison = (IncidenciaColumn)System.Enum.GetValues(typeof(IncidenciaColumn)).GetValue(0);
		}

		public IncidenciaComparer(IncidenciaColumn column) {
			this.whichComparison = column;
		}

		public bool Equals(Incidencia a, Incidencia b) {
			return Compare(a, b) == 0;
		}

		public int GetHashCode(Incidencia entity) {
			return entity.GetHashCode();
		}
		public int Compare(Incidencia a, Incidencia b) {
			// A new comparer is built on every call, so a change to WhichComparison applies to the
			// next comparison.
			EntityPropertyComparer comparador = new EntityPropertyComparer(whichComparison.ToString());
			return comparador.Compare(a, b);
		}

		public IncidenciaColumn WhichComparison {
			get {return whichComparison;}
			set {whichComparison = value;}
		}

	}
}
