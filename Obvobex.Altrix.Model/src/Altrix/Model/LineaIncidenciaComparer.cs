namespace Obvobex.Altrix.Model {
    using System.Collections.Generic;

    /// <summary>
    /// Compares two LineaIncidencia entities
    /// </summary>
    public class LineaIncidenciaComparer : IComparer<LineaIncidencia> {
        /// <summary>
        /// Defaults to the first LineaIncidenciaColumn member when the parameterless constructor is
        /// used.
        /// </summary>
        LineaIncidenciaColumn whichComparison;

        /// <summary>
        /// Initializes a new instance of the <see cref="LineaIncidenciaComparer"/> class.
        /// </summary>
        public LineaIncidenciaComparer() {
            this.whichComparison = (LineaIncidenciaColumn)System.Enum.GetValues(typeof(LineaIncidenciaColumn)).GetValue(0);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LineaIncidenciaComparer"/> class comparing
        /// the specified column.
        /// </summary>
        public LineaIncidenciaComparer(LineaIncidenciaColumn column) {
            this.whichComparison = column;
        }

        /// <summary>
        /// Compares two entities
        /// </summary>
        public bool Equals(LineaIncidencia a, LineaIncidencia b) {
            // Equality means equal under the current sort column only, so two different lines with
            // the same value in that column count as equal.
            return (this.Compare(a, b) == 0);
        }

        /// <summary>
        /// Uses the entity's own hash rather than the compared column, so it can disagree with
        /// Equals, and a null entity throws.
        /// </summary>
        public int GetHashCode(LineaIncidencia entity) {
            return entity.GetHashCode();
        }

        public int Compare(LineaIncidencia a, LineaIncidencia b) {
            // The column's enum name is passed as the property name, so each LineaIncidenciaColumn
            // member name has to match a property of LineaIncidencia.
            EntityPropertyComparer epc 
			= new EntityPropertyComparer(this.whichComparison.ToString());
            return epc.Compare(a, b);
        }

        /// <summary>
        /// Gets or sets the which comparison.
        /// </summary>
        /// <value>The which comparison.</value>
        public LineaIncidenciaColumn WhichComparison {
            get {
                return whichComparison;
            }
            set {
                this.whichComparison = value;
            }
        }
    }
}
