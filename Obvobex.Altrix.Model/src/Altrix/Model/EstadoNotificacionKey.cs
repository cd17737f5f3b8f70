#region Using directives

using System;
using System.Collections;
using System.Xml.Serialization; 

#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Wraps the unique identifier values for the <see cref="EstadoNotificacion"/> object.
	///</summary>
	[CLSCompliant(true)]
	[Serializable]
	public class EstadoNotificacionKey : EntityKeyBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoNotificacionKey"/> class.
		/// </summary>
		public EstadoNotificacionKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoNotificacionKey"/> class.
		/// </summary>
		public EstadoNotificacionKey(EstadoNotificacionBase entity)
		{
			// The entity is attached before the values are copied. The setters write the same
			// values back, which the entity's equality check turns into no-ops.
			this.Entity = entity;

			if (entity != null)
			{
				this.IdNotificacion = entity.IdNotificacion;
				this.IdUsuario = entity.IdUsuario;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoNotificacionKey"/> class.
		/// </summary>
		public EstadoNotificacionKey(Int64 _idNotificacion, String _idUsuario)
		{
			this.IdNotificacion = _idNotificacion;
			this.IdUsuario = _idUsuario;
		}
		#endregion
		
		#region Source
		private EstadoNotificacionBase _entity;
		
		///<summary>
		/// The <see cref="EstadoNotificacion"/> object's entity containing the key.
		///</summary>
		public EstadoNotificacionBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		#endregion
		
		#region Properties
		private System.Int64 _idNotificacion;
		
		///<summary>
		/// IdNotificacion Property for EstadoNotificacion.
		///</summary>	
		public System.Int64 IdNotificacion
		{
			get { return _idNotificacion; }
			set
			{
				// The entity is updated first, so a key bound to an entity stays in step with its
				// columns.
				if (Entity != null) Entity.IdNotificacion = value;
				_idNotificacion = value;
			}
		}
		private System.String _idUsuario;
		
		///<summary>
		/// IdUsuario Property for EstadoNotificacion.
		///</summary>	
		public System.String IdUsuario
		{
			get { return _idUsuario; }
			set
			{
				if (Entity != null) Entity.IdUsuario = value;
				_idUsuario = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Loads the values from the specified <see cref="T:IDictionary"/> object.
		/// </summary>
		/// <param name="values">A dictionary of name/value pairs used to initialize the keys.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing IdNotificacion becomes 0 and a missing IdUsuario becomes an empty
				// string. Both are assigned through the setters, so a bound entity changes too.
				IdNotificacion = (values["IdNotificacion"] != null) ? (Int64) EntityUtil.ChangeType(values["IdNotificacion"], typeof(Int64)) : (long) 0; 
				IdUsuario = (values["IdUsuario"] != null) ? (String) EntityUtil.ChangeType(values["IdUsuario"], typeof(String)) : string.Empty; 
			}
		}

		/// <summary>
		/// 	Converts this object to its <see cref="IDictionary"/> equivalent.
		/// </summary>
		/// <returns>The <see cref="IDictionary"/> equivalent of the <see cref="EstadoNotificacionKey"/> object.</returns>
		public override IDictionary ToDictionary()
		{
			// The dictionary keys match the property names that Load reads back.
			IDictionary values = new Hashtable();
			values.Add("IdNotificacion", IdNotificacion);
			values.Add("IdUsuario", IdUsuario);
			return values;
		}
		
		/// <summary>
		/// 	Returns a <see cref="System.String" /> that represents this instance.
		/// </summary>
		/// <returns>
		/// 	A <see cref="System.String" /> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			return string.Format("IdNotificacion: {0}{2}IdUsuario: {1}{2}", this.IdNotificacion, this.IdUsuario, System.Environment.NewLine);
		}
		#endregion
	}
}
