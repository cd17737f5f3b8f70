using System;
using System.Collections;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="Campos"/> object.
	/// </summary>
	[CLSCompliant(true)]
[Serializable()]
	public class CamposKey : EntityKeyBase
	{
		#region Private Members
		
		// member variable for the Entity property
		private CamposBase _entity;
		private string _campo;
		private long _idSysRelObject;
		

		#endregion
		
		#region Constructors
        public CamposKey()
        {
        }

		public CamposKey(CamposBase entity)
		{
			// The entity is set first, so the setters below write the same values back into it.
			this.Entity = entity;
			if (entity != null)
			{
				//Setter already adjust Entity
		        this.Campo = entity.Campo;
		        //Setter already adjust Entity
		        this.IdSysRelObject = entity.IdSysRelObject;
			}
		}
		public CamposKey( string _campo, long _idSysRelObject )
		{
			this.Campo = _campo;
			this.IdSysRelObject = _idSysRelObject;
		}
		#endregion
		
		#region Public Properties
		public CamposBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
	
		public string Campo
		{
			get { return this._campo; }
			set 
			{
				// The entity is updated before the key's own field; the entity setter stops at its
				// equality check, so no loop.
				if (this.Entity != null) this.Entity.Campo = value; //comunicate change to entity
				this._campo = value;
			}
		}
		public long IdSysRelObject
		{
			get { return this._idSysRelObject; }
			set 
			{
				if (this.Entity != null) this.Entity.IdSysRelObject = value; //comunicate change to entity
				this._idSysRelObject = value;
			}
		}
		
		
		
		#endregion

		#region Misc Methods
        public override void Load(IDictionary values)
        {
                   if(values != null)
		{
		// get the value from dictionary or set null/default
            this.Campo = (values["Campo"] != null ? (string)EntityUtil.ChangeType(values["Campo"], typeof(string)) : string.Empty);
            this.IdSysRelObject = (values["IdSysRelObject"] != null ? (long)EntityUtil.ChangeType(values["IdSysRelObject"], typeof(long)) : 0);

		}
        }
        public override IDictionary ToDictionary()
        {
            IDictionary values = new Hashtable();
		values.Add("Campo", this.Campo);
		values.Add("IdSysRelObject", this.IdSysRelObject);
            return values;
        }
		
		// ToString helper
		public override string ToString()
		{
			// For "ABC" and 42 this gives two lines: "Campo: ABC" and "IdSysRelObject: 42".
			return String.Format("Campo: {0}{2}IdSysRelObject: {1}{2}", this.Campo, this.IdSysRelObject, System.Environment.NewLine);
		}
				
		#endregion

	

	} // End Of Class
} // End Of Namespace
