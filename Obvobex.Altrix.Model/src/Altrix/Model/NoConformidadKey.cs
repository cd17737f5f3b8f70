#region using directives
using System;
using System.Collections;

#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// NoConformidadKey Class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class NoConformidadKey : EntityKeyBase
	{		
		#region Variable Declarations
		private NoConformidadBase _entity;		
		private int _idNoConformidad;
		#endregion 

		#region Constructors
		public NoConformidadKey() {}
		
		/// <summary>
		/// The key keeps a reference to the entity, so later writes to IdNoConformidad on the key
		/// are pushed back into that entity.
		/// </summary>
		public NoConformidadKey(NoConformidadBase entity)
		{
			 this.Entity = entity;
			 if(entity != null)
			 {
				 // Assigning through the property writes the entity's own id back into it; a null
				 // entity leaves the id at 0.
				 this.IdNoConformidad = entity.IdNoConformidad;
			 }
		}
		
		public NoConformidadKey(int _idNoConformidad)
		{
			this.IdNoConformidad = _idNoConformidad;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Entity.
		/// </summary>
		public NoConformidadBase Entity
		{
			get { return _entity; }
			set { _entity = value; }		
		}	
				
		/// <summary>
		/// IdNoConformidad.
		/// </summary>
		public int IdNoConformidad
		{
			get {return _idNoConformidad; }
			set
			{
				// When an entity is attached, setting the key updates the entity first, keeping
				// both in step.
				if(this.Entity != null)
					this.Entity.IdNoConformidad = value;
					
				_idNoConformidad = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Loads values from NoConformidad object
		/// </summary>
		public override void Load(System.Collections.IDictionary values) 
		{							
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than leaving the previous id in place.
				IdNoConformidad = (values["IdNoConformidad"] != null) ? (int) EntityUtil.ChangeType(values["IdNoConformidad"], typeof(int)) : (int)0;						
			}	
		}
		
		/// <summary>
		/// Returns a Dictionary that can be used with the Find methods on DataRepository
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary dict = new Hashtable();
			// The dictionary key must match the column name used by the repository Find methods.
			dict.Add("IdNoConformidad", this.IdNoConformidad);
			return dict;
		}

		/// <summary>
		/// Returns a String that represents the current NoConformidadKey.
		/// </summary>
		/// <returns>A String that represents the current DataRepository.NoConformidadKey.</returns>
		public override string ToString()
		{
			return string.Format("IdNoConformidad: {0}{1}", this.IdNoConformidad, System.Environment.NewLine);
		}		
		#endregion
	}
}
