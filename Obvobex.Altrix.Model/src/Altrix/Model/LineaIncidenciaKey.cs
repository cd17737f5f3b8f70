namespace Obvobex.Altrix.Model {
	using System;
	using System.Collections;
	

	
	[Serializable]
    [System.CLSCompliant(true)]
	public class LineaIncidenciaKey : EntityKeyBase {
		#region Internal Member Variables
        
		private LineaIncidenciaBase _entity;
		private long _idLineaIncidencia;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the LineaIncidenciaKey class.
		/// </summary>
		public LineaIncidenciaKey() {}
        
		/// <summary>
		/// Initializes a new instance of the LineaIncidenciaKey class.
		/// </summary>
		public LineaIncidenciaKey(LineaIncidenciaBase entity) {
			Entity = entity;
			if (entity != null) {
				IdLineaIncidencia = entity.IdLineaIncidencia;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the LineaIncidenciaKey class.
		/// </summary>
		public LineaIncidenciaKey(long _idLineaIncidencia) {
			this.IdLineaIncidencia = _idLineaIncidencia;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		public LineaIncidenciaBase Entity {
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdLineaIncidencia.
		/// </summary>
		public long IdLineaIncidencia {
			get { return _idLineaIncidencia; }
			set {
				// Keeps the attached entity's id in step with the key, so setting the id through
				// the key also changes the entity.
				if (Entity != null)
					Entity.IdLineaIncidencia = value;
				 _idLineaIncidencia = value; 
			}
		}
        
		#endregion Public Properties
        
		#region Public Methods
		/// <summary>
		/// Loads the Entity Key object from the database.
		/// </summary>
		/// <param name="values"></param>
		public override void Load(IDictionary values) {
			if (values != null) {
				// A missing or null entry resets the id to 0 instead of keeping the previous
				// value, while a null dictionary leaves the key unchanged.
				IdLineaIncidencia = (values["IdLineaIncidencia"] != null) ? (long) EntityUtil.ChangeType(values["IdLineaIncidencia"], typeof(long)) : (long) 0;
			}
		}

		/// <summary>
		/// Builds an <see cref="IDictionary"/> from the <see cref="EntityKeyBase"/> class.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary() {
			IDictionary values = new Hashtable();
			// The dictionary key must match the name that Load reads, so that a round trip through
			// ToDictionary and Load keeps the id.
			values.Add("IdLineaIncidencia", IdLineaIncidencia);
			return values;
		}

		/// <summary>
		/// Returns a <see cref="string"/> that represents the current <see cref="LineaIncidenciaKey"/>.
		/// </summary>
		/// <returns>A <see cref="string"/> that represents the current <see cref="LineaIncidenciaKey"/>.</returns>
		public override string ToString() {
			// The output ends with a newline, so it can be placed straight after other key
			// descriptions.
			return String.Format("IdLineaIncidencia: {0}{1}", IdLineaIncidencia, Environment.NewLine);
		}
		#endregion
	}
}
