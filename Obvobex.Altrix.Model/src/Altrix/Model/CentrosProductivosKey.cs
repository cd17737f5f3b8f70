using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	#region CentrosProductivosKey
	
	/// <summary>
	/// Wraps the unique identifier values for the CentrosProductivos object.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class CentrosProductivosKey : EntityKeyBase
	{
	
		#region Private Members
		
		CentrosProductivosBase _entity;
		int _idSysCentroProductivo;

		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CentrosProductivosKey"/> class.
		/// </summary>
		public CentrosProductivosKey()
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CentrosProductivosKey"/> class.
		/// </summary>
		public CentrosProductivosKey(CentrosProductivosBase entity)
		{
			// The entity is stored before the id is copied, so the setter below also writes the id
			// back onto that same entity.
			Entity = entity;
			if( entity != null )
			{
				this.IdSysCentroProductivo = entity.IdSysCentroProductivo;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CentrosProductivosKey"/> class.
		/// </summary>
		public CentrosProductivosKey(int _idSysCentroProductivo)
		{
			// No entity is attached here, so setting the id only changes this key.
			this.IdSysCentroProductivo = _idSysCentroProductivo;
		}
		#endregion
		
		#region Properties
		
		///<summary>
		/// The CentrosProductivos object.
		///</summary>
		public CentrosProductivosBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// IdSysCentroProductivo
		/// </summary>
		public int IdSysCentroProductivo
		{
			get{ return _idSysCentroProductivo; }
			set
			{	// update the entity, if there is one
				// Keeps the key and its entity in step: changing the key's id also changes the
				// entity's id.
				if (Entity != null)
					Entity.IdSysCentroProductivo = value;
		
				// update this key
				_idSysCentroProductivo = value;
			}
		}

		#endregion
		
		#region Methods

		#region Load
		/// <summary>
		/// Loads the information from an IDictionary object into this key.
		/// </summary>
		/// <param name="values">An IDictionary map of IdSysCentroProductivo.</param>
	    public override void Load(IDictionary values)
		{
			// A null dictionary leaves the current id unchanged.
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than failing; other value types are
				// converted to int, for example the string "42" becomes 42.
				IdSysCentroProductivo = (values["IdSysCentroProductivo"] == null) ? (int)0 : (int) EntityUtil.ChangeType(values["IdSysCentroProductivo"], typeof(int));
			}
		}
		#endregion
		
		#region ToDictionary
		/// <summary>
		/// Creates and returns a hashtable with each property serialized from this key.
		/// </summary>
	    public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();

			// The entry name must match the one Load reads, so ToDictionary followed by Load gives
			// back the same id.
			map.Add("IdSysCentroProductivo", IdSysCentroProductivo);

			return map;
		}
		#endregion
		
		#region ToString

		/// <summary>
		/// Returns a representation of this key in a string formatted like a list of keys/values like:
		/// "Key1: value, Key2: value" and so forth.
		/// </summary>
		public override string ToString()
		{
		    String t = String.Empty;

			// The output always ends with a newline, for example "IdSysCentroProductivo: 7"
			// followed by the newline.
			t += "IdSysCentroProductivo: " + IdSysCentroProductivo + System.Environment.NewLine;
            return t;
		}
		#endregion

		#endregion
	}
	#endregion
	
} // end namespace
