/*
 * Carries SGAReglas change notifications, orders SGAReglas entities by one chosen column, and
 * models the entity's single-field primary key. The comparer turns the chosen column into a
 * property name for EntityPropertyComparer on every call, so a change to WhichComparison applies
 * from the next comparison on. Whenever the key's IdRegla is set, the key copies the value into
 * its attached entity. Load and ToDictionary move that value to and from a dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Entity <see cref="SGAReglas"/> EventArgs
    /// </summary>
    public class SGAReglasEventArgs : System.EventArgs {

        private SGAReglasColumn column;
        private object value;

        /// <summary>
        /// With this overload, Value stays null.
        /// </summary>
        public SGAReglasEventArgs(SGAReglasColumn column) {
            this.column = column;
        }

        public SGAReglasEventArgs(SGAReglasColumn column, object value) {
            this.column = column;
            this.value = value;
        }

        public SGAReglasColumn Column { get { return column; } }
        public object Value { get { return value; } }
    }

    /// <summary>
    /// Entity <see cref="SGAReglas"/> comparer
    /// </summary>
    public class SGAReglasComparer : IComparer<SGAReglas> {

        private SGAReglasColumn whichComparison;

        public SGAReglasComparer() {
            // Enum.GetValues returns members sorted by underlying value, so the default sort
            // column is the member with the lowest value.
            whichComparison = (SGAReglasColumn)Enum.GetValues(typeof(SGAReglasColumn)).GetValue(0);
        }

        public SGAReglasComparer(SGAReglasColumn column) {
            whichComparison = column;
        }

        #region IEqualityComparer<SGAReglas> Members

        public bool Equals(SGAReglas a, SGAReglas b) {
            return Compare(a, b) == 0;
        }

        public int GetHashCode(SGAReglas entity) {
            return entity.GetHashCode();
        }

        #endregion

        #region IComparer<SGAReglas> Members

        public int Compare(SGAReglas a, SGAReglas b) {
            // A new comparer is built from the enum member's name on each call, and that name is
            // used as the property to compare.
            EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a, b);
        }
        #endregion

        public SGAReglasColumn WhichComparison {
            get { return whichComparison; }
            set { whichComparison = value; }
        }
    }

    /// <summary>
    /// Represents the primary key of the entity <see cref="SGAReglas"/>.
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class SGAReglasKey : EntityKeyBase {

        public SGAReglasKey() { }


        public SGAReglasKey(SGAReglasBase entity) {
            // Entity is set before IdRegla so that the IdRegla setter writes back into this
            // entity; with a null entity, IdRegla stays at 0.
            Entity=entity;
            if (entity != null) {
                IdRegla=entity.IdRegla;
            }
        }

        /// <summary>
        /// Constructor for SGAReglasKey
        /// </summary>

        public SGAReglasKey(long _idRegla) {
            IdRegla=_idRegla;
        }

        private SGAReglasBase _entity;

        public SGAReglasBase Entity {
            get { return _entity; }
            set { _entity=value; }
        }
        private long _idRegla;
        public long IdRegla {
            get { return _idRegla; }
            // Keeps the attached entity's id in step with the key on every assignment, including
            // those made by the constructors and Load.
            set { if (Entity != null) Entity.IdRegla=value; _idRegla=value; }
        }



        public override void Load(IDictionary values) {
            if (values != null) {
                // A null dictionary leaves the key unchanged. A null IdRegla entry sets 0, and
                // through the setter it also sets the attached entity's id to 0.
                IdRegla=((values["IdRegla"] != null) ? (long)EntityUtil.ChangeType(values["IdRegla"], typeof(long)) : 0);
            }
        }

        public override IDictionary ToDictionary() {
            IDictionary values=new Hashtable();
            // Uses the same key name that Load reads, so a dictionary produced here can be loaded
            // back.
            values.Add("IdRegla", IdRegla);
            return values;
        }

        public override string ToString() {
            // For IdRegla 42 this yields "IdRegla: 42" followed by Environment.NewLine.
            return string.Format("IdRegla: {0}{1}", IdRegla, Environment.NewLine);
        }

    }
}
