/*
 * Holds helper types for LineaPlantillaIncidencia: event arguments that pair a column with an
 * optional value, a comparer that orders entities by one chosen column, and a key that wraps the
 * long identifier. The key keeps its own id and its linked entity's id in step, and converts to
 * and from a dictionary under the "IdLineaPlantillaIncidencia" entry. An empty
 * LineaPlantillaAnalitica subclass of its base type is also declared here.
 */
namespace Obvobex.Altrix.Model {
    public class LineaPlantillaIncidenciaEventArgs : System.EventArgs {
        private LineaPlantillaIncidenciaColumn column;
        private object value;
        /// <summary>
        /// With this constructor Value stays null, so handlers must allow for a missing value.
        /// </summary>
        public LineaPlantillaIncidenciaEventArgs (LineaPlantillaIncidenciaColumn column) {
            this.column = column;
        }

        public LineaPlantillaIncidenciaEventArgs (LineaPlantillaIncidenciaColumn column, object value) {
            this.column = column;
            this.value = value;
        }

        public LineaPlantillaIncidenciaColumn Column {
            get { return this.column; }

        }

        public object Value {
            get { return this.value; }

        }
    }

    // Clase para comparar objetos LineaPlantillaIncidencia por el campo indicado. Se utiliza el componente EntityPropertyComparer aqui para simplificar el trabajo.
    public class LineaPlantillaIncidenciaComparer : System.Collections.Generic.IComparer<LineaPlantillaIncidencia> {
        private LineaPlantillaIncidenciaColumn whichComparison;
        /// <summary>
        /// With this constructor the comparison column stays at the enum's first (lowest) defined member until
        /// WhichComparison is set.
        /// </summary>
        public LineaPlantillaIncidenciaComparer () {
            whichComparison = (LineaPlantillaIncidenciaColumn)System.Enum.GetValues(typeof(LineaPlantillaIncidenciaColumn)).GetValue(0);
        }
        public LineaPlantillaIncidenciaComparer (LineaPlantillaIncidenciaColumn column) {
            whichComparison = column;
        }

        /// <summary>
        /// Equality follows Compare, so two entities are equal whenever the selected column
        /// compares as 0, even if other fields differ.
        /// </summary>
        public bool Equals (LineaPlantillaIncidencia a, LineaPlantillaIncidencia b) {
            return (Compare (a, b) == 0);
        }

        public int GetHashCode (LineaPlantillaIncidencia entity) {
            return (entity.GetHashCode ());
        }

        public int Compare (LineaPlantillaIncidencia a, LineaPlantillaIncidencia b) {
            // The property is named by the enum member's text, so the member names must match the
            // entity's property names. A new comparer is built on every call, so a change to
            // WhichComparison applies from the next comparison.
            EntityPropertyComparer epc = new EntityPropertyComparer (whichComparison.ToString ());
            return epc.Compare (a, b);
        }

        public LineaPlantillaIncidenciaColumn WhichComparison {
            get { return this.whichComparison; }
            set { this.whichComparison = value; }
        }
    }

    [System.Serializable]
    [System.CLSCompliant(true)]
    public class LineaPlantillaIncidenciaKey : EntityKeyBase {
        private LineaPlantillaIncidenciaBase _entity;
        private long _idLineaPlantillaIncidencia;
        public LineaPlantillaIncidenciaKey () { }

        public LineaPlantillaIncidenciaKey (LineaPlantillaIncidenciaBase entity) {
            // Entity is assigned before the id so the IdLineaPlantillaIncidencia setter writes the
            // same value back into it. With a null entity the id stays 0.
            Entity = entity;
            if (entity != null) {
                IdLineaPlantillaIncidencia = entity.IdLineaPlantillaIncidencia;
            }
        }

        public LineaPlantillaIncidenciaKey (long _idLineaPlantillaIncidencia) {
            IdLineaPlantillaIncidencia = _idLineaPlantillaIncidencia;
        }

        public LineaPlantillaIncidenciaBase Entity {
            get { return _entity; }
            set { _entity = value; }
        }

        public long IdLineaPlantillaIncidencia {
            get { return _idLineaPlantillaIncidencia; }
            set {
                // Every id assignment is pushed into the linked entity as well, so the key and the
                // entity never hold different ids.
                if (Entity != null) Entity.IdLineaPlantillaIncidencia = value;
                _idLineaPlantillaIncidencia = value;
            }
        }

        public override void Load (System.Collections.IDictionary values) {
            if (values != null) {
                // A null dictionary leaves the id unchanged, while a missing or null entry resets
                // it to 0.
                IdLineaPlantillaIncidencia = values["IdLineaPlantillaIncidencia"] != null ? (long) EntityUtil.ChangeType(values["IdLineaPlantillaIncidencia"], typeof(long)) : (long)0;
            }
        }

        public override System.Collections.IDictionary ToDictionary () {
            // The result holds only the single id entry, under the same name that Load reads.
            System.Collections.IDictionary values = new System.Collections.Hashtable();
            values.Add("IdLineaPlantillaIncidencia", IdLineaPlantillaIncidencia);
            return values;
        }

        public override string ToString () {
            // The trailing newline lets several keys be joined one per line.
            return string.Format("IdLineaPlantillaIncidencia: {0}{1}", IdLineaPlantillaIncidencia, System.Environment.NewLine);
        }
    }

    [System.Serializable]
    [System.CLSCompliant(true)]
    public class LineaPlantillaAnalitica : LineaPlantillaAnaliticaBase {
        #region Constructors
        public LineaPlantillaAnalitica () { }
        #endregion Constructors
    }
}
