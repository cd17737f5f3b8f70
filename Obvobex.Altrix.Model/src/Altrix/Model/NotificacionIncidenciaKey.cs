/*
 * Holds the single primary-key value of a NotificacionIncidencia row and can be tied to the entity
 * that owns it. While it is tied, each key assignment is also written into that entity. Load and
 * ToDictionary use the same dictionary key name, so the output of one can be fed back into the
 * other.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the PrimaryKey class for the 'NotificacionIncidencia' table. 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public partial class NotificacionIncidenciaKey: Obvobex.Altrix.Model.EntityKeyBase
	{	
		#region Private Members
		
		/// <summary>
		/// Marked NonSerialized, so after deserialization Entity is null and key changes stop
		/// reaching any entity until it is set again.
		/// </summary>
		[NonSerialized]
		NotificacionIncidenciaBase _entity;
		
		private System.Int64 _idNotificacionIncidencia;
		
		#endregion
	
		#region Constructors

		public NotificacionIncidenciaKey(): base(){}
		
		public NotificacionIncidenciaKey(NotificacionIncidenciaBase entity)
		{
			// Entity must be assigned first, so the following assignment writes the entity's own
			// id back into it instead of leaving the two unlinked.
			Entity = entity;
            if ( entity != null) {
			    this.IdNotificacionIncidencia = entity.IdNotificacionIncidencia;
            }
		}
		
		public NotificacionIncidenciaKey(System.Int64 _idNotificacionIncidencia)
		{
			this.IdNotificacionIncidencia = _idNotificacionIncidencia;
		}

		#endregion
		#region Properties
		
		public NotificacionIncidenciaBase Entity
		{
			get {	return _entity; }
			
			set { _entity = value; }
		}
		
		public System.Int64 IdNotificacionIncidencia
		{
			get { return _idNotificacionIncidencia; }
			set 
			{
				// This write-through keeps the entity and the key agreeing, and it is skipped for
				// keys built from a bare number.
				if ( this.Entity != null)
					Entity.IdNotificacionIncidencia = value;
			
				_idNotificacionIncidencia = value;
			}
		}
		#endregion Properties

		#region Methods
	
		public override void Load(IDictionary values)
		{
			if ( values == null )
				return;
			// A missing or null entry resets the key to 0 instead of leaving the previous value.
			// Through the setter, that 0 is also pushed into any tied entity.
			this.IdNotificacionIncidencia = ( values["IdNotificacionIncidencia"] != null ) ? (( System.Int64 ) EntityUtil.ChangeType(values["IdNotificacionIncidencia"], typeof(System.Int64))) : ((long)0);
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdNotificacionIncidencia", this.IdNotificacionIncidencia);
			return values;
		}
			
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdNotificacionIncidencia: {0}{1}", this.IdNotificacionIncidencia, Environment.NewLine );
		}

		#endregion
	}
}
