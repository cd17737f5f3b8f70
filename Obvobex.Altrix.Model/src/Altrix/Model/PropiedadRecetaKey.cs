namespace Obvobex.Altrix.Model {
    /// <summary>
    /// Represents a composite primary key for instances of the PropiedadRecetaBase class.
    /// </summary>
    [System.Serializable()]
    [System.CLSCompliant(true)]
    public class PropiedadRecetaKey: EntityKeyBase {
        #region Private declarations
        private PropiedadRecetaBase _entity;
        private int _idPropiedadReceta;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructs an uninitialized instance of PropiedadRecetaKey, with default values.
        /// </summary>
        public PropiedadRecetaKey() {
        }
        /// <summary>
        /// Constructs an initialized instance of PropiedadRecetaKey.
        /// </summary>
        /// <param name="entity"> </param>
        public PropiedadRecetaKey(PropiedadRecetaBase entity) {
            // Entity is set before the id so the id assignment reaches the entity too.
            this.Entity = entity;
            if (entity != null) {
                // Copies the entity's current id; the setter also writes it back to the same
                // entity, which leaves it unchanged.
                this.IdPropiedadReceta = entity.IdPropiedadReceta;
            }
        }
        /// <summary>
        /// Constructs an initialized instance of PropiedadRecetaKey.
        /// </summary>
        /// <param name="_idPropiedadReceta"> </param>
        public PropiedadRecetaKey(int _idPropiedadReceta) {
            this.IdPropiedadReceta = _idPropiedadReceta;
        }
        #endregion

        #region Public properties
        /// <summary>
        /// A reference to the PropiedadRecetaBase instance which owns this primary key instance.
        /// </summary>
        public PropiedadRecetaBase Entity {
            set {
                this._entity = value;
            }
            get {
                return this._entity;
            }
        }

        /// <summary>
        /// Gets the value of the IdPropiedadReceta key component.
        /// </summary>
        /// <value>An System.Int32 value optional(false).</value>
        public int IdPropiedadReceta {
            get {
                return this._idPropiedadReceta;
            }
            set {
                // Writes the id through to the owning entity first, so the key and its entity
                // always hold the same value whenever an entity is attached.
                if (this.Entity != null) this.Entity.IdPropiedadReceta = value;
                this._idPropiedadReceta = value;
            }
        }
        #endregion
        #region Public methods
        public override void Load(System.Collections.IDictionary values) {
            if (values != null) {
                // A missing or null entry resets the id to 0 rather than keeping the old value; a
                // null dictionary leaves the key unchanged.
                this.IdPropiedadReceta = values["IdPropiedadReceta"] != null
                 ? (int) (EntityUtil.ChangeType(values["IdPropiedadReceta"], typeof(int)))
                 : default(int);
            }
        }
        public override System.Collections.IDictionary ToDictionary() {
            System.Collections.IDictionary dictionary = new System.Collections.Hashtable();
            // The dictionary uses the same "IdPropiedadReceta" name that Load reads, so
            // ToDictionary output can be passed back to Load.
            dictionary.Add("IdPropiedadReceta", this.IdPropiedadReceta);

            return dictionary;
        }
        public override string ToString() {
            // For id 5 this gives "IdPropiedadReceta: 5" followed by a line break.
            return string.Format("IdPropiedadReceta: {0}{1}",
                this.IdPropiedadReceta,
                System.Environment.NewLine);

        }
        #endregion
    }
}
