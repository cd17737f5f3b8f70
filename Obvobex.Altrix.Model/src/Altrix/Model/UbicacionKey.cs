using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key for the Ubicacion class
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class UbicacionKey : EntityKeyBase
	{
		#region Private Members
		private UbicacionBase _entity = null;

		private int _idUbicacion;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the UbicacionKey class.
		/// </summary>
		public UbicacionKey() {}

		/// <summary>
		/// Initializes a new instance of the UbicacionKey class.
		/// </summary>
		public UbicacionKey(UbicacionBase entity) 
		{
			this.Entity = entity;

			if ( entity != null )
			{
				this.IdUbicacion = entity.IdUbicacion;
			}
			
		}

		/// <summary>
		/// Initializes a new instance of the UbicacionKey class.
		/// </summary>
		public UbicacionKey(int _idUbicacion) 
		{
			this.IdUbicacion = _idUbicacion;
		}
		
		#endregion Constructors
		
		#region Public Properties
		
		public UbicacionBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public int IdUbicacion
		{
			get {return _idUbicacion;}
			set 
			{
				// The entity is updated first, which raises its change events and keeps both ids
				// the same.
				if ( this.Entity != null )
					this.Entity.IdUbicacion = value;
				
				_idUbicacion = value;
			}
		}
		
		#endregion
		
		#region Methods
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "IdUbicacion" entry loads as 0; any other value is converted
				// to int.
				IdUbicacion = values["IdUbicacion"] != null? (int)EntityUtil.ChangeType(values["IdUbicacion"], typeof(int)): (int)0;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdUbicacion", IdUbicacion);
			return values;
		}
		
		public override string ToString()
		{
            // Example: an id of 42 gives "IdUbicacion: 42" followed by a newline.
            return string.Format("IdUbicacion: {0}{1}", IdUbicacion, Environment.NewLine);
		}
		
		#endregion
	} // End Class

} // End namespace
