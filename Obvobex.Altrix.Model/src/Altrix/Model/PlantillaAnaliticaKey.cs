namespace Obvobex.Altrix.Model
{
    using System;

	/// <summary>
	/// Represents the entity's unique key(s). It can be used as a constructor argument when a unique instance of the entity is to be constructed.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class PlantillaAnaliticaKey : EntityKeyBase {

		private PlantillaAnaliticaBase _entity;
		private int _idPlantillaAnalitica;

		/// <summary>
		/// Default constructor for the PlantillaAnaliticaKey class.
		/// </summary>
		public PlantillaAnaliticaKey() {
		}

		 /// <summary>
		/// Initializes a new instance of the PlantillaAnaliticaKey class for the specified PlantillaAnaliticaBase instance.
		/// </summary>
		/// <param name="entity">An instance of PlantillaAnaliticaBase.</param>
		public PlantillaAnaliticaKey(PlantillaAnaliticaBase entity) {

			// The entity is attached before the id is set, so the setter below writes the entity's
			// own id back to it.
			this.Entity = entity;

			if (entity != null) {
				this.IdPlantillaAnalitica = entity.IdPlantillaAnalitica;
			}
		}

		 /// <summary>
		/// Initializes a new instance of the PlantillaAnaliticaKey class for the specified key value.
		/// </summary>
		/// <param name="_idPlantillaAnalitica">The IdPlantillaAnalitica value.</param>
		public PlantillaAnaliticaKey(int _idPlantillaAnalitica){
			// Entity is null here, so only the key's field is set.
			this.IdPlantillaAnalitica = _idPlantillaAnalitica;
		}

		/// <summary>
		/// Gets or sets an instance of the entity represented by the current PlantillaAnaliticaKey object.
		/// </summary>
		public PlantillaAnaliticaBase Entity {
			get {
				return _entity;
			}
			set {
				_entity = value;
			}
		}

		#region Properties
		public int IdPlantillaAnalitica {
			set {
				// Keeps an attached entity's id in step with the key.
				if (this.Entity != null) this.Entity.IdPlantillaAnalitica = value;
				_idPlantillaAnalitica = value;
			}
			get {
			    return _idPlantillaAnalitica;
			}
		}
		#endregion Properties

		/// <summary>
		/// Loads values from the supplied IDictionary object into the current PlantillaAnaliticaKey instance.
		/// </summary>
		public override void Load(System.Collections.IDictionary values) {
			if (values != null) {
				// A missing or null entry sets the id to zero, and with an attached entity that
				// zero is written to the entity too.
				this.IdPlantillaAnalitica = (values["IdPlantillaAnalitica"] != null) ? (int) EntityUtil.ChangeType(values["IdPlantillaAnalitica"], typeof(int)) : 0;
			}
		}
		/// <summary>
		/// Returns an IDictionary instance containing the property load values for the current PlantillaAnaliticaKey instance.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary() {
			// Uses the same key name that Load reads, so a dictionary from here loads back into an
			// equal key.
			System.Collections.IDictionary temp = new System.Collections.Hashtable();
			temp.Add("IdPlantillaAnalitica", this.IdPlantillaAnalitica);
			return temp;
		}
		/// <summary>
		/// Overridden. Returns a string representation of the current PlantillaAnaliticaKey instance.
		/// </summary>
		public override string ToString() {
			// The trailing new line lets several keys be joined one per line.
			return string.Format("IdPlantillaAnalitica: {0}{1}", this.IdPlantillaAnalitica, Environment.NewLine);
		}
	} // End of PlantillaAnaliticaKey class
}
