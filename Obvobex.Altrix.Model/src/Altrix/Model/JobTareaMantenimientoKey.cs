using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// La clase <c>JobTareaMantenimientoKey</c> es una clase abstracta que se usa como llave simple o compuesta en los accesos del <em>Data Access Layer</em>
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class JobTareaMantenimientoKey : EntityKeyBase
	{
		// Atributos
		private JobTareaMantenimientoBase _entity;
		/// <summary>
		/// These three fields together form the composite key job, task start date and task.
		/// </summary>
		private long _idJob;
		private DateTime _fechaInicioTarea;
		private int _idTarea;

		// Constructores
		/// <summary>
		/// Constructor de la clase <c>JobTareaMantenimientoKey</c>
		/// </summary>
		public JobTareaMantenimientoKey(){}
		
		/// <summary>
		/// Constructor de la clase <c>JobTareaMantenimientoKey</c>
		/// </summary>
		public JobTareaMantenimientoKey(JobTareaMantenimientoBase entity)
		{
			// Entity is assigned first so the property setters below also copy the values back
			// into it.
			Entity = entity;	
			if (entity != null) {
				IdJob = entity.IdJob;
				FechaInicioTarea = entity.FechaInicioTarea;
				IdTarea = entity.IdTarea;
			}
		}

		/// <summary>
		/// Constructor de la clase <c>JobTareaMantenimientoKey</c>
		/// </summary>
		public JobTareaMantenimientoKey(long _idJob, DateTime _fechaInicioTarea, int _idTarea)
		{
			IdJob = _idJob;
			FechaInicioTarea = _fechaInicioTarea;
			IdTarea = _idTarea;
		}

		// Propiedades de la clase
		/// <value>
		/// Propiedad <c>Entity</c> del tipo <c>JobTareaMantenimientoBase</c>
		/// </value>
		public JobTareaMantenimientoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		/// <value>
		/// Propiedad <c>IdJob</c> del tipo <c>long</c> que representa la Columna id_job encargada de recuperar y guardar la propiedad
		/// </value>
		public long IdJob
		{
			get { return _idJob; }
			set
			{
				// Keeps the linked entity in step with the key; both change together whenever an
				// entity is attached.
				if (Entity != null) Entity.IdJob = value; 
				_idJob = value;
			}
		}
		
		/// <value>
		/// Propiedad <c>FechaInicioTarea</c> del tipo <c>DateTime</c> que representa la Columna fecha_inicio_tarea encargada de recuperar y guardar la propiedad
		/// </value>
		public DateTime FechaInicioTarea
		{
			get { return _fechaInicioTarea; }
			set
			{
				if (Entity != null) Entity.FechaInicioTarea = value; 
				_fechaInicioTarea = value;
			}
		}
		
		/// <value>
		/// Propiedad <c>IdTarea</c> del tipo <c>int</c> que representa la Columna id_tarea encargada de recuperar y guardar la propiedad
		/// </value>
		public int IdTarea
		{
			get { return _idTarea; }
			set
			{
				if (Entity != null) Entity.IdTarea = value; 
				_idTarea = value;
			}
		}

		/// <summary>
		/// Descripcion del método general Load
		/// </summary>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key unchanged instead of resetting it.
			if (values != null) {
				// Missing entries fall back to 0, 0 and DateTime.MinValue rather than leaving the
				// previous key values.
				IdJob = (values["IdJob"] != null) ? (long) EntityUtil.ChangeType(values["IdJob"], typeof(long)) : 0;
				FechaInicioTarea = (values["FechaInicioTarea"] != null) ? (DateTime) EntityUtil.ChangeType(values["FechaInicioTarea"], typeof(DateTime)) : DateTime.MinValue;
				IdTarea = (values["IdTarea"] != null) ? (int) EntityUtil.ChangeType(values["IdTarea"], typeof(int)) : 0;
			}
		}
		
		/// <summary>
		/// Descripcion del método general ToDictionary
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// The keys written here use the same names Load reads, so a ToDictionary result can be
			// fed back into Load.
			IDictionary htResult = new Hashtable();
			htResult.Add("IdJob", IdJob);
			htResult.Add("FechaInicioTarea", FechaInicioTarea);
			htResult.Add("IdTarea", IdTarea);
			return htResult;
		}

		/// <summary>
		/// Descripcion del método general ToString
		/// </summary>
		public override string ToString()
		{
			// Index 3 is the line break, giving one line per key part, each ending with a new
			// line.
			return string.Format("IdJob: {0}{3}FechaInicioTarea: {1}{3}IdTarea: {2}{3}", IdJob, FechaInicioTarea, IdTarea, Environment.NewLine);
		}
	}	
}
