/*
 * Holds the IdFamilia value that identifies a Familias record, optionally tied to an entity
 * instance. Setting the id also writes it to that entity, and Load and ToDictionary move the key
 * to and from a dictionary under the name IdFamilia.
 */
namespace Obvobex.Altrix.Model {
    using System;
    using System.Collections;

    [Serializable]
    [System.CLSCompliant(true)]
    public class FamiliasKey : EntityKeyBase {
        private FamiliasBase _entity;
        private string _idFamilia;

        public FamiliasKey() {
        }

        public FamiliasKey(FamiliasBase entity) {
            Entity = entity;
            // Copies the entity's current id so the key starts in step with it; a null entity
            // leaves the id null.
            if (entity != null) { IdFamilia = entity.IdFamilia; }
        }

        public FamiliasKey(string _idFamilia) {
            IdFamilia = _idFamilia;
        }

        public FamiliasBase Entity {
            get {
                return _entity;
            }
            set {
                _entity = value;
            }
        }

        public string IdFamilia {
            get {
                return _idFamilia;
            }
            set {
                if(Entity != null) Entity.IdFamilia = value;
                _idFamilia = value;
            }
        }

        public override void Load(IDictionary values) {
            if (values != null) {
                // A missing or null entry becomes an empty string, not null; a null dictionary
                // leaves the id unchanged.
                IdFamilia = values["IdFamilia"] != null? (string)EntityUtil.ChangeType(values["IdFamilia"], typeof(string)): String.Empty;
            }
        }

        public override IDictionary ToDictionary() {
            IDictionary values = new Hashtable();
            values.Add("IdFamilia", IdFamilia);
            return values;
        }

        public override String ToString() {
            return String.Format("IdFamilia: {0}{1}", IdFamilia, Environment.NewLine);
        }
    }
}
