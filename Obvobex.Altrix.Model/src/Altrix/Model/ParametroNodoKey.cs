#region Using Directives
using System;
using System.Xml.Serialization;
using System.Collections;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This is the primary key wrapper around IdParametroNodo. When it is linked to an entity, it
	/// keeps that entity's id in step.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ParametroNodoKey : EntityKeyBase
	{
		#region Constructors
		// Default public constructor
		public ParametroNodoKey()
		{
		}
	
		// Initializes the object with an Entity object, this is required for
		// singleton (1:1) relationships to other generated objects.
		public ParametroNodoKey(ParametroNodoBase entity)
		{
			// Entity is assigned first, so the id copy below also writes back to the entity, but
			// with no effect because the value is the same.
			Entity = entity;
			if (entity != null)
			{
				IdParametroNodo = entity.IdParametroNodo;
			}
		}

		// Initializes the PK with the minimum values 		
		public ParametroNodoKey( long _idParametroNodo ) 
		{
			IdParametroNodo = _idParametroNodo;
		}
		#endregion
		
		#region Properties
		private ParametroNodoBase _entity;
		public ParametroNodoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		private long _idParametroNodo;
		public long IdParametroNodo
		{
			get { return _idParametroNodo; }
			set 
			{
				// Setting the key id changes the linked entity's IdParametroNodo too.
				if(Entity != null)
					Entity.IdParametroNodo = value;
				_idParametroNodo = value; 
			}
		}
		#endregion
		#region GetProperties
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0, and other values are converted to long.
				IdParametroNodo = values["IdParametroNodo"] != null ? (long)EntityUtil.ChangeType(values["IdParametroNodo"], typeof(long)) : (long)0;
			}
		}
		#endregion
		#region ToDictionary
		/// <summary>
		/// Extracts a generic <see cref="IDictionary">IDictionary</see> from the current <see cref="ParametroNodo">ParametroNodo</see> instance.
		/// </summary>
		/// <returns><see cref="IDictionary">IDictionary</see></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdParametroNodo", IdParametroNodo);
			return values;
		}
		#endregion
        public override string ToString()
        {
            return string.Format("IdParametroNodo: {0}" + Environment.NewLine, IdParametroNodo);
        }
	}
}
