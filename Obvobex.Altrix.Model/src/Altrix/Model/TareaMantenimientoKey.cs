using System;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		TareaMantenimientoKey 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TareaMantenimientoKey : EntityKeyBase
	{

		#region Member Variables

		TareaMantenimientoBase _entity;
		int _idTarea;

		#endregion
		
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="TareaMantenimientoKey"/> class.
		/// </summary>
        public TareaMantenimientoKey()
        {
        }

        /// <summary>
        ///		Initializes a new instance of the <see cref="TareaMantenimientoKey"/> class.
        /// </summary>
        public TareaMantenimientoKey(TareaMantenimientoBase entity)
        {
            this.Entity = entity;

            if(entity != null)
            {
                // The id is copied through the property setter, which writes it back into the same
                // entity; with an equal value the entity setter returns early.
                this.IdTarea = entity.IdTarea;
            }

        }
		
		/// <summary>
		///		Initializes a new instance of the <see cref="TareaMantenimientoKey"/> class.
		/// </summary>
		public TareaMantenimientoKey(int _idTarea)
		{
			this.IdTarea = _idTarea;
		}
		#endregion

		#region Public Properties
		
		/// <summary>
		/// 	Gets or sets the Entity
		/// </summary>
		public TareaMantenimientoBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
		
		/// <summary>
		/// 	Gets or sets the IdTarea property.
		/// </summary>
		public int IdTarea
		{
			get {return _idTarea;}
			set 
			{
				// The new id is pushed into the owning entity first, so the key and the entity
				// never disagree after a set.
				if(this.Entity != null)this.Entity.IdTarea = value;
				_idTarea = value;
			}
		}
		#endregion
		

		#region Method Overrides

		/// <summary>
		/// 	Loads values into this instance from a collection.
		/// </summary>
		public override void Load(IDictionary values)
		{
			
			if(values != null)
			{
				// A missing or null "IdTarea" entry loads as 0 rather than leaving the current
				// value in place.
				this.IdTarea = values["IdTarea"] != null ? (int) EntityUtil.ChangeType(values["IdTarea"], typeof(int)) : (int)0;
			}
			
		}

		/// <summary>
		/// 	Converts to dictionary.
		/// </summary>
		public override IDictionary ToDictionary() 
		{
			IDictionary values = new System.Collections.Hashtable();
			values.Add("IdTarea", this.IdTarea);
			return values;
		}

		/// <summary>
		/// 	Converts to string.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdTarea: {0}{1}", this.IdTarea, Environment.NewLine);
		}

		#endregion

	}
	
}
