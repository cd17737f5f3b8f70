using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	#region LineaGrupoPropiedadKey

	///	<summary>
	///	Wraps the unique identifier values for the LineaGrupoPropiedad object.
	///	</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class LineaGrupoPropiedadKey : EntityKeyBase
	{	

		#region Private Member Variables
		/// <summary>
		/// When set, every key property write is pushed into this entity too, keeping both in step.
		/// </summary>
		private LineaGrupoPropiedadBase _entity;
		private int _idGrupoPropiedades;
		private long _idPropiedad;
		#endregion	

  		#region Constructors
		public LineaGrupoPropiedadKey()
		{
		}
		
		public LineaGrupoPropiedadKey(LineaGrupoPropiedadBase entity)
		{
			this.Entity = entity;
		
			if (entity != null)
			{
				// These setters write back into the entity, which already holds the same values,
				// so it raises no events.
				this.IdGrupoPropiedades = entity.IdGrupoPropiedades;
				this.IdPropiedad = entity.IdPropiedad;
			}	
		}
		
		/// <summary>
		/// A key built from values alone has no entity, so its writes stay local.
		/// </summary>
		public LineaGrupoPropiedadKey(int _idGrupoPropiedades, long _idPropiedad)
		{
			this.IdGrupoPropiedades = _idGrupoPropiedades;
			this.IdPropiedad = _idPropiedad;
		}
		
		#endregion
		
		#region Public Properties
		
		public LineaGrupoPropiedadBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
		
		///<summary>
		///Wraps the value of the IdGrupoPropiedades property
		///<para>Allows Nulls: false</para>
		///<para>Primary Key: true</para>
		///<para>Foreign Key: false</para>
		///<para>Column Size: 10</para>
		///<para>Data Type: Int32</para>
		///</summary>
		public int IdGrupoPropiedades
		{
			get { return _idGrupoPropiedades; }
			set 
			{				
				// The entity is written first; its setter updates the entity's own key, which may
				// be this same object.
				if( this.Entity != null )
					this.Entity.IdGrupoPropiedades = value;
		
				_idGrupoPropiedades = value; 
			}
		}		


		///<summary>
		///Wraps the value of the IdPropiedad property
		///<para>Allows Nulls: false</para>
		///<para>Primary Key: true</para>
		///<para>Foreign Key: false</para>
		///<para>Column Size: 19</para>
		///<para>Data Type: Int64</para>
		///</summary>
		public long IdPropiedad
		{
			get { return _idPropiedad; }
			set 
			{				
				// Same write-through as IdGrupoPropiedades: the entity is updated before the
				// field.
				if( this.Entity != null )
					this.Entity.IdPropiedad = value;
		
				_idPropiedad = value; 
			}
		}		


		#endregion
		
	
		#region Public Methods

		///<summary>
		/// Loads the key from an IDictionary<br/>
		///</summary>
		public override void Load( IDictionary values )
		{
			if( values != null )
			{
				// A missing or null entry loads as 0; present values are converted with
				// EntityUtil.ChangeType.
				IdGrupoPropiedades = (values["IdGrupoPropiedades"] != null) ? ( int ) EntityUtil.ChangeType(values["IdGrupoPropiedades"], typeof( int )) : (int)0;
				IdPropiedad = (values["IdPropiedad"] != null) ? ( long ) EntityUtil.ChangeType(values["IdPropiedad"], typeof( long )) : (long)0;
			}
		}
		
		///<summary>
		/// Return a IDictionary representation of the entity
		///</summary>
		public override IDictionary ToDictionary()
		{
			// Names match those read by Load, so ToDictionary and Load round-trip.
			IDictionary values = new Hashtable();
			values.Add("IdGrupoPropiedades", IdGrupoPropiedades);
			values.Add("IdPropiedad", IdPropiedad);
			return values;
		}
		
		///<summary>
		/// provides a string value for the key containing the property name/values
		///</summary>
		public override string ToString()
		{
			// One "name: value" line per key column, each ending in a newline.
			return "IdGrupoPropiedades: " + IdGrupoPropiedades + Environment.NewLine
				 + "IdPropiedad: " + IdPropiedad + Environment.NewLine;
		}
		#endregion
	}
	#endregion
}
