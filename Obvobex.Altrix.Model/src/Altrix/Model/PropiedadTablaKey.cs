namespace Obvobex.Altrix.Model {
	using System;
	using System.Collections;

    /// <summary>
    /// The class is used to represent the <see cref="PropiedadTabla"/> entity primary key.
    /// </summary>
    /// <remarks>
    /// When an instance of this class is constructed the properties are initialized with the default 
    /// values, according to the database server.
    /// </remarks>
    [Serializable()]
    [CLSCompliant(true)]
    public class PropiedadTablaKey : EntityKeyBase {

        PropiedadTablaBase _entity;
        
#region Attributes

		int _idPropiedadTabla = 0;

#endregion

#region Constructors

		/// <summary>
		/// Constructor that builds a default <see cref="PropiedadTablaKey"/>
		/// </summary>
        public PropiedadTablaKey() {
		}
		
		/// <summary>
		/// Constructor that builds the primary key from an existing entity
		/// </summary>
		/// <param name="entity">The entity</param>
        public PropiedadTablaKey(PropiedadTablaBase entity) {
		    // The entity is attached first so that assigning the id below also writes through to
		    // it; a null entity leaves the key at 0.
		    this.Entity = entity;
		    
			if (entity != null) {
				this.IdPropiedadTabla = entity.IdPropiedadTabla;
			}
		}
		
		/// <summary>
		/// Constructor that initializes the primary key members.
		/// </summary>

        public PropiedadTablaKey(int _idPropiedadTabla) {
            this.IdPropiedadTabla = _idPropiedadTabla;
		}
		
#endregion

#region Public Properties

		/// <summary>
		/// Gets or sets the entity to which this key is related. Useful for performance issues.
		/// </summary>
        public PropiedadTablaBase Entity {
			get { return _entity; }
			set { _entity = value; }
        }

        public int IdPropiedadTabla {
            get { return _idPropiedadTabla; }
            set {
				// The linked entity is updated before the field, so key and record stay in step
				// whenever the key changes.
				if (this.Entity != null) this.Entity.IdPropiedadTabla = value; 
				_idPropiedadTabla = value; 
			}
        }

#endregion

#region Methods

        public override void Load(IDictionary values) {
			if (values != null) {
                // A missing or null entry loads as 0, matching the field's default; any other
                // value is converted to int, and the setter also pushes it into the linked entity.
                IdPropiedadTabla = values["IdPropiedadTabla"] == null ? 0 : (int)EntityUtil.ChangeType(values["IdPropiedadTabla"], typeof(int));
			}
        }
        
		public override IDictionary ToDictionary() {
			IDictionary map = new Hashtable();
            // The map key is the same name Load reads, so ToDictionary output can be loaded back
            // unchanged.
            map.Add("IdPropiedadTabla", IdPropiedadTabla);
			return map;
		}

		public override String ToString() {
			return String.Format("IdPropiedadTabla: {0}{1}", IdPropiedadTabla, Environment.NewLine);
		}

#endregion

    }
}
