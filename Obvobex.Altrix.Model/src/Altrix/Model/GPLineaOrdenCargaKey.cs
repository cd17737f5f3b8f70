/*
 * Holds the single Int64 key IdLineaOrdenCarga of a GPLineaOrdenCarga entity and, when linked to
 * one, keeps that entity's id in step. Load and ToDictionary move the key to and from a dictionary
 * under "IdLineaOrdenCarga", and ToString prints it with a trailing newline.
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[System.CLSCompliant(true)]
   public class GPLineaOrdenCargaKey : EntityKeyBase
    {
		#region Private Members

		private GPLineaOrdenCargaBase	_entity;	private System.Int64		_idLineaOrdenCarga;

		#endregion

		#region Constructors

		public GPLineaOrdenCargaKey(){}

		public GPLineaOrdenCargaKey(GPLineaOrdenCargaBase entity)
		{
  			// Entity is set first so the id setter below also writes into it; the value written is
  			// the entity's own id.
  			this.Entity = entity;
			if (entity != null)
			{
				this.IdLineaOrdenCarga = entity.IdLineaOrdenCarga;
			}
		}

		public GPLineaOrdenCargaKey(System.Int64 _idLineaOrdenCarga)
		{
			this.IdLineaOrdenCarga = _idLineaOrdenCarga;
		}

		#endregion

		#region Public Properties

		public GPLineaOrdenCargaBase Entity
		{
			set { this._entity = value; }
			get { return this._entity; }
		}

		public System.Int64 IdLineaOrdenCarga
		{
			get { return this._idLineaOrdenCarga; }
			set 
			{ 
				if (this.Entity != null) this.Entity.IdLineaOrdenCarga = value; 
				this._idLineaOrdenCarga = value; 
			}
		}

		#endregion

		#region ICompoundKey Members

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry sets the id to 0; a null dictionary leaves the key
				// unchanged.
				this.IdLineaOrdenCarga = values["IdLineaOrdenCarga"] != null ? (System.Int64)EntityUtil.ChangeType(values["IdLineaOrdenCarga"], typeof(System.Int64)) : (long)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
    
			values.Add("IdLineaOrdenCarga", this.IdLineaOrdenCarga);

			return values;
		}

		public override string ToString()
		{
			return String.Format("IdLineaOrdenCarga: {0}{1}", this.IdLineaOrdenCarga, Environment.NewLine);
		}
		#endregion
    }
}
