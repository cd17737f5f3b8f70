/*
 * Keys a Formacion by IdFormacion and can be tied to its entity, so setting the id also writes it
 * into that entity. Load reads the id from a dictionary, and ToDictionary writes it back under the
 * same "IdFormacion" name.
 */
using System;
using System.Collections;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the key for a Formacion object.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class FormacionKey : EntityKeyBase
	{
		#region Fields
		private FormacionBase _entity;
		private int _idFormacion;
		#endregion

		#region Constructors
		public FormacionKey()
		{ }

		public FormacionKey(FormacionBase entity)
		{
			// Entity is assigned first so that the IdFormacion setter below writes back into this
			// same entity.
			this.Entity = entity;

			// A null entity leaves IdFormacion at 0.
			if(entity != null)
			{
				this.IdFormacion = entity.IdFormacion;
			}
		}

        public FormacionKey(int _idFormacion)
        {
            this.IdFormacion = _idFormacion;
        }
		#endregion

		#region Properties
		///<summary>
		///  The Entity of the Key.
		///</summary>
		public FormacionBase Entity { get{ return _entity; } set{_entity = value;} }
		
		///<summary>
		///  The IdFormacion of the Key.
		///</summary>
		public int IdFormacion { get{ return _idFormacion; } set{if(this.Entity != null) this.Entity.IdFormacion = value; _idFormacion = value;} }
		#endregion

		#region Methods
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A null dictionary leaves the id unchanged. A missing or null entry sets it to 0,
				// and any other value goes through EntityUtil.ChangeType before the Int32 cast.
				this.IdFormacion = values["IdFormacion"] == null ? 0 : (System.Int32)EntityUtil.ChangeType(values["IdFormacion"], typeof(System.Int32));
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdFormacion", this.IdFormacion);
			return values;
		}

		public override string ToString()
		{
			// For example, an id of 7 gives "IdFormacion: 7" followed by a newline.
			return String.Format("IdFormacion: {0}{1}", this.IdFormacion, Environment.NewLine);
		}
		#endregion
	}
}
