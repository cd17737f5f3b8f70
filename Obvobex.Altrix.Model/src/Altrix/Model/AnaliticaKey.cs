using System;
using System.Collections;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="Analitica"/> object.
	/// </summary>
	[CLSCompliant(true)]
[Serializable()]
	public class AnaliticaKey : EntityKeyBase
	{
		#region Private Members
		
		// member variable for the Entity property
		private AnaliticaBase _entity;
		private long _idAnalitica;
		

		#endregion
		
		#region Constructors
        public AnaliticaKey()
        {
        }

		public AnaliticaKey(AnaliticaBase entity)
		{
			this.Entity = entity;
			// With a null entity the key keeps IdAnalitica at 0 and stays detached.
			if (entity != null)
			{
				//Setter already adjust Entity
		        this.IdAnalitica = entity.IdAnalitica;
			}
		}
		public AnaliticaKey( long _idAnalitica )
		{
			this.IdAnalitica = _idAnalitica;
		}
		#endregion
		
		#region Public Properties
		public AnaliticaBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
	
		public long IdAnalitica
		{
			get { return this._idAnalitica; }
			set 
			{
				// The entity is updated first so that entity and key hold the same id.
				if (this.Entity != null) this.Entity.IdAnalitica = value; //comunicate change to entity
				this._idAnalitica = value;
			}
		}
		
		
		
		#endregion

		#region Misc Methods
        public override void Load(IDictionary values)
        {
                   if(values != null)
		{
		// get the value from dictionary or set null/default
            this.IdAnalitica = (values["IdAnalitica"] != null ? (long)EntityUtil.ChangeType(values["IdAnalitica"], typeof(long)) : 0);

		}
        }
        public override IDictionary ToDictionary()
        {
            IDictionary values = new Hashtable();
		values.Add("IdAnalitica", this.IdAnalitica);
            return values;
        }
		
		// ToString helper
		public override string ToString()
		{
			// For id 42 this gives "IdAnalitica: 42" followed by a newline.
			return String.Format("IdAnalitica: {0}{1}", this.IdAnalitica, System.Environment.NewLine);
		}
				
		#endregion

	

	} // End Of Class
} // End Of Namespace
