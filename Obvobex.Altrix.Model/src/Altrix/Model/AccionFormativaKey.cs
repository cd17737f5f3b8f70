using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	///<summary>
	///Represents the key or unique identifier used when querying for AccionFormativa Objects.
	///</summary>
	[Serializable, CLSCompliant(true)]
	public class AccionFormativaKey : EntityKeyBase
	{
		// Member variables.
		//-------------------------------------------------------
		private AccionFormativaBase _entity;
		
		/// <summary>
		/// Holds the key even when no entity is attached, so the key can be built from a bare id
		/// for lookups.
		/// </summary>
		private int _idAccionFormativa;

		//-------------------------------------------------------
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionFormativaKey"/> class.
		/// </summary>	
		public AccionFormativaKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionFormativaKey"/> class.
		/// </summary>
		/// <param name="entity">A AccionFormativa object that will be used to build this key.</param>	
		public AccionFormativaKey(AccionFormativaBase entity)
		{
			// The entity is attached before the id is copied, so the setter below writes the
			// entity's own id back to it without change.
			Entity = entity;
			if (entity != null) {
				IdAccionFormativa = entity.IdAccionFormativa;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionFormativaKey"/> class.
		/// </summary>	
		public AccionFormativaKey(int _idAccionFormativa)
		{
			// No entity is attached here, so setting the id changes only this key.
			this.IdAccionFormativa = _idAccionFormativa;
		}
		#endregion Constructors
		
		#region Properties
		/// <summary>
		/// Gets or sets the entity object that is associated with this key.
		/// </summary>	
		public AccionFormativaBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}
		
		///<summary>
		/// Gets or sets the _idAccionFormativa.
		///</summary>
		public int IdAccionFormativa
		{
			get
			{
				return _idAccionFormativa;
			}
			set
			{
				// Setting the key id pushes the value into the attached entity as well, so the key
				// and the entity stay in step.
				if (Entity != null)
					Entity.IdAccionFormativa = value;
				_idAccionFormativa = value;
			}
		}
		
		#endregion Properties

		#region Methods

		/// <summary>
		/// Creates a new instance of the <see cref="EntityKeyBase"/> class to load from its string equivalent value.
		/// </summary>
		/// <param name="values">the string equivalent value that will be used to load.</param>
		public override void Load(System.Collections.IDictionary values)
		{		
			if (values != null) {
				// A missing or null entry loads as 0 rather than leaving the previous id in place.
				IdAccionFormativa = values["IdAccionFormativa"] != null ? (int)EntityUtil.ChangeType(values["IdAccionFormativa"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		/// Gets the data as a dictionary.
		/// </summary>
		/// <returns></returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary map = new System.Collections.Hashtable();
						
			map.Add("IdAccionFormativa", this.IdAccionFormativa);
						
			return map;
		}

		
		/// <summary>
		/// Gets the string representation of this AccionFormativaKey instance.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// The value ends with a newline, so joined key strings each sit on their own line.
			return String.Format("IdAccionFormativa: {0}{1}", IdAccionFormativa, System.Environment.NewLine);
		}
		
		#endregion Methods
	}	
}
