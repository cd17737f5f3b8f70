/*
 * Holds the id of a notification line and, when the key is built from an entity, keeps that entity
 * in step, because setting the id also writes it to the attached entity. Load and ToDictionary use
 * the same dictionary key name, so a dictionary produced by ToDictionary can be passed back into
 * Load.
 */
#region Using Directives
using System;
using System.Collections;
using System.Xml.Serialization;
#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents the key for the LineaNotificacionIncidencia domain object.
	/// </summary>
	[CLSCompliant(true)]	
	[Serializable()]
	public class LineaNotificacionIncidenciaKey : EntityKeyBase
	{
		#region Private members
		LineaNotificacionIncidenciaBase _entity;
		long _idLineaNotificacionIncidencia;
		#endregion

		#region Constructors
		public LineaNotificacionIncidenciaKey()
		{
		}
		
		/// <summary>
		/// Entity is assigned before the id so that the id setter writes through to this entity; a
		/// null entity leaves the id at zero.
		/// </summary>
		public LineaNotificacionIncidenciaKey(LineaNotificacionIncidenciaBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				IdLineaNotificacionIncidencia = entity.IdLineaNotificacionIncidencia;
			}
		}
		
		public LineaNotificacionIncidenciaKey(long _idLineaNotificacionIncidencia)
		{
			this.IdLineaNotificacionIncidencia = _idLineaNotificacionIncidencia;
		}
		
		#endregion
		
		#region Properties
		public LineaNotificacionIncidenciaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public long IdLineaNotificacionIncidencia
		{
			get
			{			
				return _idLineaNotificacionIncidencia;
			}
			set
			{
				if (Entity != null) Entity.IdLineaNotificacionIncidencia = value;
				_idLineaNotificacionIncidencia = value;
			}
		}
		#endregion

		#region Methods
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the id to 0 rather than keeping the previous
				// value; any other value is converted to long through EntityUtil.ChangeType.
				IdLineaNotificacionIncidencia = ((values["IdLineaNotificacionIncidencia"] != null) ? (long) EntityUtil.ChangeType(values["IdLineaNotificacionIncidencia"], typeof(long)) : 0);
				
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdLineaNotificacionIncidencia", IdLineaNotificacionIncidencia);
			return values;
		}
		
		public override string ToString()
		{
			return String.Format(
				"IdLineaNotificacionIncidencia: {0}{1}"	
				, IdLineaNotificacionIncidencia
				, Environment.NewLine
				);
		}
		#endregion
	}
	
}
