using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Entidad base 'EmpleadosBase'.<br/>
	///		Fuente: [Empleados].<br/>
	///		Table: [Empleados]
	/// </summary>
	/// <remarks>
	///		Si necesita otro comportamiento, sobreescriba en la clase parcial Empleados
	/// </remarks>
	public abstract partial class EmpleadosBase : EntityBase, IEmpleados, IEntityId<EmpleadosKey>
	{		
		#region Propiedades
			
		/// <summary>
		/// IdTarifa. 
		///		IdTarifa.
		///	Tamaño: 8
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<long> IdTarifa
		{
			get { return entityData.IdTarifa; }
			set 
			{
				// This guard runs before any event or state change. Assigning the current value
				// again raises no notifications and leaves EntityState as it is. For a nullable
				// long, null equals null and null differs from 0, so clearing a value of 0 counts
				// as a change.
				if (entityData.IdTarifa == value) return;
				
				// OnColumnChanging runs before the write, so handlers still see the old value in
				// entityData and receive it as the argument. Moving this call after the assignment
				// would pass the new value instead.
				OnColumnChanging(EmpleadosColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;
				// Only Unchanged moves to Changed. Any other state, such as a record that is new
				// or marked for deletion, is left as it was, so a property edit never turns an
				// insert into an update. The same rule holds in every setter below.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				// OnColumnChanged runs after the write and after the state update. Handlers
				// therefore see the new value and the record already marked as modified.
				OnColumnChanged(EmpleadosColumn.IdTarifa, entityData.IdTarifa);
				// The property-change notification comes last, once the stored value, the state
				// and the column events are all consistent. Bindings that read the property back
				// during this event get the new value.
				OnPropertyChanged("IdTarifa");
			} 
		}
			
		/// <summary>
		/// Firma. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string Firma
		{
			get { return entityData.Firma; }
			set 
			{
				// String == compares contents by ordinal value. Changing only the case, for
				// example "abc" to "ABC", counts as a change, while a different string instance
				// with the same characters does not.
				if (entityData.Firma == value) return;
				
				OnColumnChanging(EmpleadosColumn.Firma, entityData.Firma);
				entityData.Firma = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.Firma, entityData.Firma);
				OnPropertyChanged("Firma");
			} 
		}
			
		/// <summary>
		/// ImagenFirma.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual byte[] ImagenFirma
		{
			get { return entityData.ImagenFirma; }
			set 
			{
				// The == operator on byte[] compares references, not contents. Assigning a new
				// array with identical bytes still passes this guard, raises both column events
				// and marks the record as Changed. Changing bytes inside the array already held
				// here goes through no setter, so it raises nothing and leaves the state
				// untouched.
				if (entityData.ImagenFirma == value) return;
				
				// The old argument is the array reference itself. A handler that keeps it sees any
				// later in-place edits made to that same array.
				OnColumnChanging(EmpleadosColumn.ImagenFirma, entityData.ImagenFirma);
				entityData.ImagenFirma = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.ImagenFirma, entityData.ImagenFirma);
				OnPropertyChanged("ImagenFirma");
			} 
		}
			
		/// <summary>
		/// IdUsuario. 
		///		IdUsuario.
		///	Tamaño: 20
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string IdUsuario
		{
			get { return entityData.IdUsuario; }
			set 
			{
				if (entityData.IdUsuario == value) return;
				
				OnColumnChanging(EmpleadosColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			} 
		}
			
		/// <summary>
		/// Movil. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string Movil
		{
			get { return entityData.Movil; }
			set 
			{
				if (entityData.Movil == value) return;
				
				OnColumnChanging(EmpleadosColumn.Movil, entityData.Movil);
				entityData.Movil = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.Movil, entityData.Movil);
				OnPropertyChanged("Movil");
			} 
		}
			
		/// <summary>
		/// EstadoCivil. 
		///		Estado civil de la persona
		///	Tamaño: 20
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string EstadoCivil
		{
			get { return entityData.EstadoCivil; }
			set 
			{
				if (entityData.EstadoCivil == value) return;
				
				OnColumnChanging(EmpleadosColumn.EstadoCivil, entityData.EstadoCivil);
				entityData.EstadoCivil = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.EstadoCivil, entityData.EstadoCivil);
				OnPropertyChanged("EstadoCivil");
			} 
		}
			
		/// <summary>
		/// Hijos. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<int> Hijos
		{
			get { return entityData.Hijos; }
			set 
			{
				// Nullable<int> equality is false when only one side is null, so moving between
				// null and 0 raises events, while null to null is ignored.
				if (entityData.Hijos == value) return;
				
				OnColumnChanging(EmpleadosColumn.Hijos, entityData.Hijos);
				entityData.Hijos = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.Hijos, entityData.Hijos);
				OnPropertyChanged("Hijos");
			} 
		}
			
		/// <summary>
		/// IdFichaje. 
		///		IdFichaje.
		///		Se utiliza únicamente cuando el fichaje de un usuario es editado por otro usuario diferente. 
		///		En este caso se almacenarán el id de fichaje del registro editado y el idusuario del perfil del cambio.
		///	Tamaño: 8
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<long> IdFichaje
		{
			get { return entityData.IdFichaje; }
			set 
			{
				if (entityData.IdFichaje == value) return;
				
				OnColumnChanging(EmpleadosColumn.IdFichaje, entityData.IdFichaje);
				entityData.IdFichaje = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.IdFichaje, entityData.IdFichaje);
				OnPropertyChanged("IdFichaje");
			} 
		}
			
		/// <summary>
		/// IdCargo. 
		///		Cargo laboral del empleado
		///	Tamaño: 10
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string IdCargo
		{
			get { return entityData.IdCargo; }
			set 
			{
				if (entityData.IdCargo == value) return;
				
				OnColumnChanging(EmpleadosColumn.IdCargo, entityData.IdCargo);
				entityData.IdCargo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.IdCargo, entityData.IdCargo);
				OnPropertyChanged("IdCargo");
			} 
		}
			
		/// <summary>
		/// ExtensionTelefono. 
		///		Extensión de telefono de la empresa
		///	Tamaño: 15
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string ExtensionTelefono
		{
			get { return entityData.ExtensionTelefono; }
			set 
			{
				if (entityData.ExtensionTelefono == value) return;
				
				OnColumnChanging(EmpleadosColumn.ExtensionTelefono, entityData.ExtensionTelefono);
				entityData.ExtensionTelefono = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.ExtensionTelefono, entityData.ExtensionTelefono);
				OnPropertyChanged("ExtensionTelefono");
			} 
		}
			
		/// <summary>
		/// ExtensionTelefono2. 
		///		Extensión de telefono2 de la empresa
		///	Tamaño: 15
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string ExtensionTelefono2
		{
			get { return entityData.ExtensionTelefono2; }
			set 
			{
				if (entityData.ExtensionTelefono2 == value) return;
				
				OnColumnChanging(EmpleadosColumn.ExtensionTelefono2, entityData.ExtensionTelefono2);
				entityData.ExtensionTelefono2 = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.ExtensionTelefono2, entityData.ExtensionTelefono2);
				OnPropertyChanged("ExtensionTelefono2");
			} 
		}
			
		/// <summary>
		/// PrecioHoraNormal. 
		///		Precio que la empresa le paga al trabajador por hora trabajada.
		///	Tamaño: 9
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual decimal PrecioHoraNormal
		{
			get { return entityData.PrecioHoraNormal; }
			set 
			{
				// Decimal equality ignores scale. 12.5m and 12.50m compare equal, so assigning a
				// value that differs only in trailing zeros is skipped and the stored scale stays
				// as before.
				if (entityData.PrecioHoraNormal == value) return;
				
				OnColumnChanging(EmpleadosColumn.PrecioHoraNormal, entityData.PrecioHoraNormal);
				entityData.PrecioHoraNormal = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.PrecioHoraNormal, entityData.PrecioHoraNormal);
				OnPropertyChanged("PrecioHoraNormal");
			} 
		}
			
		/// <summary>
		/// PrecioHoraExtra. 
		///		Precio que la empresa le paga al trabajador por horas extra.
		///	Tamaño: 9
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual decimal PrecioHoraExtra
		{
			get { return entityData.PrecioHoraExtra; }
			set 
			{
				// The decimal rule on scale applies here too. For example, 15.0m is treated as
				// equal to 15m, so no event is raised.
				if (entityData.PrecioHoraExtra == value) return;
				
				OnColumnChanging(EmpleadosColumn.PrecioHoraExtra, entityData.PrecioHoraExtra);
				entityData.PrecioHoraExtra = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.PrecioHoraExtra, entityData.PrecioHoraExtra);
				OnPropertyChanged("PrecioHoraExtra");
			} 
		}
			
		/// <summary>
		/// PrecioHoraFestivo. 
		///		Precio que la empresa le paga al trabajador por hora en festivo.
		///	Tamaño: 9
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual decimal PrecioHoraFestivo
		{
			get { return entityData.PrecioHoraFestivo; }
			set 
			{
				// The decimal rule on scale applies here too. Only a numeric difference, such as
				// 20m to 20.01m, gets past this guard.
				if (entityData.PrecioHoraFestivo == value) return;
				
				OnColumnChanging(EmpleadosColumn.PrecioHoraFestivo, entityData.PrecioHoraFestivo);
				entityData.PrecioHoraFestivo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.PrecioHoraFestivo, entityData.PrecioHoraFestivo);
				OnPropertyChanged("PrecioHoraFestivo");
			} 
		}
			
		/// <summary>
		/// SituacionEmpleado. 
		///		Indica si el usuario se encuentra de baja temporal, de baja reservada o de alta
		///	Tamaño: 10
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual int SituacionEmpleado
		{
			get { return entityData.SituacionEmpleado; }
			set 
			{
				// The value is a plain int with no range check in this setter. Any int is stored
				// and raises the events, whether or not it is one of the states the summary lists.
				if (entityData.SituacionEmpleado == value) return;
				
				OnColumnChanging(EmpleadosColumn.SituacionEmpleado, entityData.SituacionEmpleado);
				entityData.SituacionEmpleado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.SituacionEmpleado, entityData.SituacionEmpleado);
				OnPropertyChanged("SituacionEmpleado");
			} 
		}
			
		/// <summary>
		/// IdTitulacion. 
		///		Indica el nivel de titulación que posee el empleado
		///	Tamaño: 10
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string IdTitulacion
		{
			get { return entityData.IdTitulacion; }
			set 
			{
				if (entityData.IdTitulacion == value) return;
				
				OnColumnChanging(EmpleadosColumn.IdTitulacion, entityData.IdTitulacion);
				entityData.IdTitulacion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.IdTitulacion, entityData.IdTitulacion);
				OnPropertyChanged("IdTitulacion");
			} 
		}
			
		/// <summary>
		/// FormacionAcademica. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string FormacionAcademica
		{
			get { return entityData.FormacionAcademica; }
			set 
			{
				if (entityData.FormacionAcademica == value) return;
				
				OnColumnChanging(EmpleadosColumn.FormacionAcademica, entityData.FormacionAcademica);
				entityData.FormacionAcademica = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.FormacionAcademica, entityData.FormacionAcademica);
				OnPropertyChanged("FormacionAcademica");
			} 
		}
			
		/// <summary>
		/// ExperienciaLaboral. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string ExperienciaLaboral
		{
			get { return entityData.ExperienciaLaboral; }
			set 
			{
				if (entityData.ExperienciaLaboral == value) return;
				
				OnColumnChanging(EmpleadosColumn.ExperienciaLaboral, entityData.ExperienciaLaboral);
				entityData.ExperienciaLaboral = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.ExperienciaLaboral, entityData.ExperienciaLaboral);
				OnPropertyChanged("ExperienciaLaboral");
			} 
		}
			
		/// <summary>
		/// Idiomas. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string Idiomas
		{
			get { return entityData.Idiomas; }
			set 
			{
				if (entityData.Idiomas == value) return;
				
				OnColumnChanging(EmpleadosColumn.Idiomas, entityData.Idiomas);
				entityData.Idiomas = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.Idiomas, entityData.Idiomas);
				OnPropertyChanged("Idiomas");
			} 
		}
			
		/// <summary>
		/// OtrosRequisitos. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string OtrosRequisitos
		{
			get { return entityData.OtrosRequisitos; }
			set 
			{
				if (entityData.OtrosRequisitos == value) return;
				
				OnColumnChanging(EmpleadosColumn.OtrosRequisitos, entityData.OtrosRequisitos);
				entityData.OtrosRequisitos = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.OtrosRequisitos, entityData.OtrosRequisitos);
				OnPropertyChanged("OtrosRequisitos");
			} 
		}
			
		/// <summary>
		/// EmailPersonal. 
		///		Contiene el mail personal del trabajador
		///	Tamaño: 50
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string EmailPersonal
		{
			get { return entityData.EmailPersonal; }
			set 
			{
				if (entityData.EmailPersonal == value) return;
				
				OnColumnChanging(EmpleadosColumn.EmailPersonal, entityData.EmailPersonal);
				entityData.EmailPersonal = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.EmailPersonal, entityData.EmailPersonal);
				OnPropertyChanged("EmailPersonal");
			} 
		}
			
		/// <summary>
		/// Telefono2. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string Telefono2
		{
			get { return entityData.Telefono2; }
			set 
			{
				if (entityData.Telefono2 == value) return;
				
				OnColumnChanging(EmpleadosColumn.Telefono2, entityData.Telefono2);
				entityData.Telefono2 = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.Telefono2, entityData.Telefono2);
				OnPropertyChanged("Telefono2");
			} 
		}
			
		/// <summary>
		/// IdCentroCoste. 
		///		Centro de coste al que pertenece.
		///	Tamaño: 10
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<int> IdCentroCoste
		{
			get { return entityData.IdCentroCoste; }
			set 
			{
				if (entityData.IdCentroCoste == value) return;
				
				OnColumnChanging(EmpleadosColumn.IdCentroCoste, entityData.IdCentroCoste);
				entityData.IdCentroCoste = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.IdCentroCoste, entityData.IdCentroCoste);
				OnPropertyChanged("IdCentroCoste");
			} 
		}
			
		/// <summary>
		/// Bloqueado. 
		/// Valor predeterminado: 0
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual bool Bloqueado
		{
			get { return entityData.Bloqueado; }
			set 
			{
				// Only a real flip between true and false raises events. Setting the value it
				// already holds is a no-op.
				if (entityData.Bloqueado == value) return;
				
				OnColumnChanging(EmpleadosColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged("Bloqueado");
			} 
		}
			
		/// <summary>
		/// Foto.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual byte[] Foto
		{
			get { return entityData.Foto; }
			set 
			{
				// As with ImagenFirma, this is a reference comparison. A new array with the same
				// bytes counts as a change, and edits made inside the current array are never
				// detected.
				if (entityData.Foto == value) return;
				
				OnColumnChanging(EmpleadosColumn.Foto, entityData.Foto);
				entityData.Foto = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.Foto, entityData.Foto);
				OnPropertyChanged("Foto");
			} 
		}
			
		/// <summary>
		/// IdCentroTrabajo. 
		///		Indica el centro al que pertenece el usuario
		///	Tamaño: 10
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<int> IdCentroTrabajo
		{
			get { return entityData.IdCentroTrabajo; }
			set 
			{
				if (entityData.IdCentroTrabajo == value) return;
				
				OnColumnChanging(EmpleadosColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				entityData.IdCentroTrabajo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				OnPropertyChanged("IdCentroTrabajo");
			} 
		}
			
		/// <summary>
		/// Discapacidad. 
		/// Valor predeterminado: 0
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual int Discapacidad
		{
			get { return entityData.Discapacidad; }
			set 
			{
				// This is a plain int with no range check. Any value, negative numbers included,
				// is stored and raises the column events.
				if (entityData.Discapacidad == value) return;
				
				OnColumnChanging(EmpleadosColumn.Discapacidad, entityData.Discapacidad);
				entityData.Discapacidad = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.Discapacidad, entityData.Discapacidad);
				OnPropertyChanged("Discapacidad");
			} 
		}
			
		/// <summary>
		/// OtrosCursos. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string OtrosCursos
		{
			get { return entityData.OtrosCursos; }
			set 
			{
				if (entityData.OtrosCursos == value) return;
				
				OnColumnChanging(EmpleadosColumn.OtrosCursos, entityData.OtrosCursos);
				entityData.OtrosCursos = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.OtrosCursos, entityData.OtrosCursos);
				OnPropertyChanged("OtrosCursos");
			} 
		}
			
		/// <summary>
		/// Carnets. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string Carnets
		{
			get { return entityData.Carnets; }
			set 
			{
				if (entityData.Carnets == value) return;
				
				OnColumnChanging(EmpleadosColumn.Carnets, entityData.Carnets);
				entityData.Carnets = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.Carnets, entityData.Carnets);
				OnPropertyChanged("Carnets");
			} 
		}
			
		/// <summary>
		/// RecursoPreventivo. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<int> RecursoPreventivo
		{
			get { return entityData.RecursoPreventivo; }
			set 
			{
				if (entityData.RecursoPreventivo == value) return;
				
				OnColumnChanging(EmpleadosColumn.RecursoPreventivo, entityData.RecursoPreventivo);
				entityData.RecursoPreventivo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.RecursoPreventivo, entityData.RecursoPreventivo);
				OnPropertyChanged("RecursoPreventivo");
			} 
		}
			
		/// <summary>
		/// ComiteEmpresa. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<int> ComiteEmpresa
		{
			get { return entityData.ComiteEmpresa; }
			set 
			{
				if (entityData.ComiteEmpresa == value) return;
				
				OnColumnChanging(EmpleadosColumn.ComiteEmpresa, entityData.ComiteEmpresa);
				entityData.ComiteEmpresa = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.ComiteEmpresa, entityData.ComiteEmpresa);
				OnPropertyChanged("ComiteEmpresa");
			} 
		}
			
		/// <summary>
		/// DelegadoPrevencion. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<int> DelegadoPrevencion
		{
			get { return entityData.DelegadoPrevencion; }
			set 
			{
				if (entityData.DelegadoPrevencion == value) return;
				
				OnColumnChanging(EmpleadosColumn.DelegadoPrevencion, entityData.DelegadoPrevencion);
				entityData.DelegadoPrevencion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.DelegadoPrevencion, entityData.DelegadoPrevencion);
				OnPropertyChanged("DelegadoPrevencion");
			} 
		}
			
		/// <summary>
		/// Sindicato. 
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<int> Sindicato
		{
			get { return entityData.Sindicato; }
			set 
			{
				if (entityData.Sindicato == value) return;
				
				OnColumnChanging(EmpleadosColumn.Sindicato, entityData.Sindicato);
				entityData.Sindicato = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.Sindicato, entityData.Sindicato);
				OnPropertyChanged("Sindicato");
			} 
		}
			
		/// <summary>
		/// IdCliente. 
		///		Contiene el código del cliente de estructura al que pertenece el registro. Se utiliza para la migración de datos
		///	Tamaño: 20
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string IdCliente
		{
			get { return entityData.IdCliente; }
			set 
			{
				if (entityData.IdCliente == value) return;
				
				OnColumnChanging(EmpleadosColumn.IdCliente, entityData.IdCliente);
				entityData.IdCliente = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.IdCliente, entityData.IdCliente);
				OnPropertyChanged("IdCliente");
			} 
		}
			
		/// <summary>
		/// IdTipoEmpleado. 
		///		Tipo de empleado. Valores posibles: 1 – Empleado. 2 – Cliente.
		///	Tamaño: 10
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<int> IdTipoEmpleado
		{
			get { return entityData.IdTipoEmpleado; }
			set 
			{
				// The setter does not restrict the value to the codes listed in the summary. Any
				// int or null is stored and raises the events.
				if (entityData.IdTipoEmpleado == value) return;
				
				OnColumnChanging(EmpleadosColumn.IdTipoEmpleado, entityData.IdTipoEmpleado);
				entityData.IdTipoEmpleado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(EmpleadosColumn.IdTipoEmpleado, entityData.IdTipoEmpleado);
				OnPropertyChanged("IdTipoEmpleado");
			} 
		}
		#endregion Propiedades
		
		#region Propiedades de Navegacion
				
		/// <summary>
		/// Obtiene o establece la entidad <see cref="Calendario"/> relacionada con esta a través de la propiedad Calendario.IdCalendario
		/// </summary>
		[XmlIgnore()]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]  // Por defecto No es Bindeable para no rellenar combos con tanta info
		public virtual Calendario IdCalendarioSource
		{
			// The navigation properties read and write entityData directly. They raise no column
			// or property events and never change EntityState.
			get { return entityData.IdCalendarioSource; }
			// Setting the related entity does not update any Id column on this record, and
			// changing an Id column does not clear or reload the related entity. Callers must keep
			// the two in step themselves.
			set { entityData.IdCalendarioSource = value; }
		}
				
		/// <summary>
		/// Obtiene o establece la entidad <see cref="Cargos"/> relacionada con esta a través de la propiedad Cargos.IdCargo
		/// </summary>
		[XmlIgnore()]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]  // Por defecto No es Bindeable para no rellenar combos con tanta info
		public virtual Cargos IdCargoSource
		{
			get { return entityData.IdCargoSource; }
			// The related Cargos entity and the IdCargo string are stored independently. Assigning
			// one leaves the other unchanged, and neither raises notifications.
			set { entityData.IdCargoSource = value; }
		}
				
		/// <summary>
		/// Obtiene o establece la entidad <see cref="CategoriasProfesionales"/> relacionada con esta a través de la propiedad CategoriasProfesionales.IdCategoriaProfesional
		/// </summary>
		[XmlIgnore()]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]  // Por defecto No es Bindeable para no rellenar combos con tanta info
		public virtual CategoriasProfesionales IdCategoriaProfesionalSource
		{
			get { return entityData.IdCategoriaProfesionalSource; }
			set { entityData.IdCategoriaProfesionalSource = value; }
		}
				
		/// <summary>
		/// Obtiene o establece la entidad <see cref="CentroCoste"/> relacionada con esta a través de la propiedad CentroCoste.IdCentroCoste
		/// </summary>
		[XmlIgnore()]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]  // Por defecto No es Bindeable para no rellenar combos con tanta info
		public virtual CentroCoste IdCentroCosteSource
		{
			get { return entityData.IdCentroCosteSource; }
			// The related CentroCoste entity is stored separately from IdCentroCoste. Replacing it
			// leaves the key column and EntityState as they were.
			set { entityData.IdCentroCosteSource = value; }
		}
				
		/// <summary>
		/// Obtiene o establece la entidad <see cref="Departamentos"/> relacionada con esta a través de la propiedad Departamentos.IdDepartamento
		/// </summary>
		[XmlIgnore()]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]  // Por defecto No es Bindeable para no rellenar combos con tanta info
		public virtual Departamentos IdDepartamentoSource
		{
			get { return entityData.IdDepartamentoSource; }
			set { entityData.IdDepartamentoSource = value; }
		}
				
		/// <summary>
		/// Obtiene o establece la entidad <see cref="Monedas"/> relacionada con esta a través de la propiedad Monedas.IdMoneda
		/// </summary>
		[XmlIgnore()]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]  // Por defecto No es Bindeable para no rellenar combos con tanta info
		public virtual Monedas IdMonedaSource
		{
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}
				
		/// <summary>
		/// Obtiene o establece la entidad <see cref="Paises"/> relacionada con esta a través de la propiedad Paises.IdPais
		/// </summary>
		[XmlIgnore()]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]  // Por defecto No es Bindeable para no rellenar combos con tanta info
		public virtual Paises IdPaisSource
		{
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}
				
		/// <summary>
		/// Obtiene o establece la entidad <see cref="Proveedor"/> relacionada con esta a través de la propiedad Proveedor.IdProveedor
		/// </summary>
		[XmlIgnore()]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]  // Por defecto No es Bindeable para no rellenar combos con tanta info
		public virtual Proveedor IdProveedorSource
		{
			get { return entityData.IdProveedorSource; }
			set { entityData.IdProveedorSource = value; }
		}
				
		/// <summary>
		/// Obtiene o establece la entidad <see cref="PuntoTrabajo"/> relacionada con esta a través de la propiedad PuntoTrabajo.IdPuntoTrabajo
		/// </summary>
		[XmlIgnore()]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]  // Por defecto No es Bindeable para no rellenar combos con tanta info
		public virtual PuntoTrabajo IdPuntoTrabajoSource
		{
			get { return entityData.IdPuntoTrabajoSource; }
			set { entityData.IdPuntoTrabajoSource = value; }
		}
				
		/// <summary>
		/// Obtiene o establece la entidad <see cref="Tarifa"/> relacionada con esta a través de la propiedad Tarifa.IdTarifa
		/// </summary>
		[XmlIgnore()]		
		[Browsable(false)]
		[Bindable(BindableSupport.No)]  // Por defecto No es Bindeable para no rellenar combos con tanta info
		public virtual Tarifa IdTarifaSource
		{
			get { return entityData.IdTarifaSource; }
			// The related Tarifa entity is stored separately from IdTarifa. Setting it to null
			// does not null the key, and setting IdTarifa does not clear it.
			set { entityData.IdTarifaSource = value; }
		}
				
		#endregion Propiedades de Navegacion
	}
}
