/*
 * Holds the IdActivo key of an Activo entity and keeps it in step with an attached entity, since
 * setting IdActivo also writes the entity's IdActivo. Load and ToDictionary move the key to and
 * from a map under the name "IdActivo".
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	[CLSCompliant(true)]	
	public class ActivoKey:EntityKeyBase
	{
		// Internal reference entity
		private ActivoBase _entity;
		private int _idActivo;
		
		#region Constructors
		public ActivoKey()
		{
		}

		public ActivoKey(ActivoBase entity)
		{
			Entity = entity;
			
			// With a null entity the key keeps its default of 0.
			if (entity != null)
			{
				IdActivo = entity.IdActivo;
			}
		}

		public ActivoKey(int _idActivo)
		{
			IdActivo = _idActivo;
		}
		#endregion

		#region Properties
		public ActivoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		

		
		public int IdActivo
		{
			get
			{
				return _idActivo; 
			}
			
			set 
			{
				// An attached entity gets the new value before the field does, so both end up
				// holding the same key.
				if (Entity != null)
					Entity.IdActivo = value;
				
				_idActivo = value;
			}
		}
		#endregion

		#region Methods
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry sets the key to 0; any other value is converted to int.
				IdActivo = (values["IdActivo"] != null) ? (int)EntityUtil.ChangeType(values["IdActivo"], typeof(int)) : (int)0;
				
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			
			map.Add("IdActivo", IdActivo);
			
			return map;
		}

		public override string ToString()
		{
			return String.Format("IdActivo: {0}{1}", IdActivo, Environment.NewLine);
		}

		#endregion
	}
}
