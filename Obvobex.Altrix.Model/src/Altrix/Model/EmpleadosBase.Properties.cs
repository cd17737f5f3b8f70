using System;
using System.ComponentModel;
using System.Drawing.Design;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{
	#region EmpleadosBase Class
		/// <summary>
		/// Encapsulates the 'dbo.Empleados' table
		/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public  abstract partial class EmpleadosBase : EntityBase, Obvobex.Altrix.Model.IEmpleados, Obvobex.Altrix.Model.IEntityId<EmpleadosKey> 
	{
		/// <summary>
		/// Contains a reference to the object holding all the data for the Empleados object.
		/// </summary>
		private EmpleadosEntityData entityData;
		
		/// <summary>
		/// Only used in tracked objects. Holds a reference to the original object data, tracking changes made to the initial values.
		/// </summary>
		private EmpleadosEntityData _originalData;

		
		/// <summary>
		/// Contains a reference to the backup object data that keeps a copy of all the values.
		/// </summary>
		EmpleadosEntityData backupData;

		
		
		/// <summary>
		/// Contains a unique key identifying the object instance.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Contains the collection this object belongs to.
		/// </summary>
		[NonSerialized]
		private TList<Empleados> parentCollection;


		/// <summary>
		/// Contains the current composite primary key of the entity object.
		/// </summary>		
		private EmpleadosKey _entityId;
		
		#region Events
	
		/// <summary>
		/// Occurs when the value of a property is changing. 
		/// </summary>
		[field: NonSerializedAttribute()]
		public event EmpleadosEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs when the value of a property has been changed successfully. 
		/// </summary>
		[field: NonSerializedAttribute()]
		public event EmpleadosEventHandler ColumnChanged;
		
		#endregion Events

		#region Data Properties

		/// <summary>
		/// Gets or sets the IdEmpleado property. 
		/// </summary>
		/// <value cref="Empleados.IdEmpleado">Empleados.IdEmpleado</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdEmpleado
		{
			get
			{ return entityData.IdEmpleado; }
			
			set
			{
				// A no-op assignment returns here, so it raises no events and does not move the
				// record out of Unchanged. String == compares by value, and null == null is true,
				// so assigning null over null is also ignored.
				if ( entityData.IdEmpleado == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.IdEmpleado, entityData.IdEmpleado);
			
				// The assignment is made before the key is updated and before the state check.
				// Handlers of ColumnChanged therefore see both the new data and the new key.
				entityData.IdEmpleado = value;
				// The key object is kept in step with the column so that lookups or comparisons by
				// EntityId follow the new employee id. Removing this line would leave the key on
				// the old id while the data holds the new one.
				EntityId.IdEmpleado = value;
				
				// Only Unchanged is promoted to Changed. Any other state is left as it is, so a
				// record that is already Changed or Added keeps that state after the edit.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.IdEmpleado, entityData.IdEmpleado);

				// PropertyChanged is raised last, after the data, the state and ColumnChanged are
				// updated, so binding listeners read the final values.
				OnPropertyChanged("IdEmpleado");
								
			}
		}
			
		/// <summary>
		/// Gets the current IdEmpleado property value if the IdEmpleado property is changed,
		/// otherwise gets the original IdEmpleado value.
		/// </summary>
		/// <value cref="Empleados.IdEmpleado">Empleados.IdEmpleado</value>
		[Browsable(false)]
		public virtual System.String OriginalIdEmpleado
		{
			// This returns whatever was last stored as the original id. It is independent of the
			// current IdEmpleado and of any later edits.
			get
			{ return entityData.OriginalIdEmpleado; }
				
			// This setter writes straight into the data, with no events, no state change and no
			// PropertyChanged. Callers must set it only when recording the original value.
			set
			{ entityData.OriginalIdEmpleado = value; }
			
		}
		

		/// <summary>
		/// Gets or sets the Nombre property. 
		/// </summary>
		/// <value cref="Empleados.Nombre">Empleados.Nombre</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Nombre
		{
			get
			{ return entityData.Nombre; }
			
			set
			{
				if ( entityData.Nombre == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.Nombre, entityData.Nombre);
			
				entityData.Nombre = value;
				
				// If the name is edited on a record that is already Changed, it stays Changed, and
				// only the events fire again.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.Nombre, entityData.Nombre);

				OnPropertyChanged("Nombre");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the Apellidos property. 
		/// </summary>
		/// <value cref="Empleados.Apellidos">Empleados.Apellidos</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Apellidos
		{
			get
			{ return entityData.Apellidos; }
			
			set
			{
				if ( entityData.Apellidos == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.Apellidos, entityData.Apellidos);
			
				entityData.Apellidos = value;
				
				// The state is promoted only from Unchanged, so repeated edits leave it stable.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.Apellidos, entityData.Apellidos);

				OnPropertyChanged("Apellidos");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the RazonSocial property. 
		/// </summary>
		/// <value cref="Empleados.RazonSocial">Empleados.RazonSocial</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String RazonSocial
		{
			get
			{ return entityData.RazonSocial; }
			
			set
			{
				if ( entityData.RazonSocial == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.RazonSocial, entityData.RazonSocial);
			
				entityData.RazonSocial = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.RazonSocial, entityData.RazonSocial);

				OnPropertyChanged("RazonSocial");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the CIFDNI property. 
		/// </summary>
		/// <value cref="Empleados.CIFDNI">Empleados.CIFDNI</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String CIFDNI
		{
			get
			{ return entityData.CIFDNI; }
			
			set
			{
				// A null and an empty string are different values, so changing between them raises
				// the events.
				if ( entityData.CIFDNI == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.CIFDNI, entityData.CIFDNI);
			
				entityData.CIFDNI = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.CIFDNI, entityData.CIFDNI);

				OnPropertyChanged("CIFDNI");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the IdDepartamento property. 
		/// </summary>
		/// <value cref="Empleados.IdDepartamento">Empleados.IdDepartamento</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdDepartamento
		{
			get
			{ return entityData.IdDepartamento; }
			
			set
			{
				if ( entityData.IdDepartamento == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.IdDepartamento, entityData.IdDepartamento);
			
				entityData.IdDepartamento = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.IdDepartamento, entityData.IdDepartamento);

				OnPropertyChanged("IdDepartamento");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the Sexo property. 
		/// </summary>
		/// <value cref="Empleados.Sexo">Empleados.Sexo</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Sexo
		{
			get
			{ return entityData.Sexo; }
			
			set
			{
				// The comparison is ordinal and case-sensitive, so changing only the letter case
				// counts as a change.
				if ( entityData.Sexo == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.Sexo, entityData.Sexo);
			
				entityData.Sexo = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.Sexo, entityData.Sexo);

				OnPropertyChanged("Sexo");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the IdSeguridadSocial property. 
		/// </summary>
		/// <value cref="Empleados.IdSeguridadSocial">Empleados.IdSeguridadSocial</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdSeguridadSocial
		{
			get
			{ return entityData.IdSeguridadSocial; }
			
			set
			{
				if ( entityData.IdSeguridadSocial == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.IdSeguridadSocial, entityData.IdSeguridadSocial);
			
				entityData.IdSeguridadSocial = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.IdSeguridadSocial, entityData.IdSeguridadSocial);

				OnPropertyChanged("IdSeguridadSocial");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the IdCategoriaProfesional property. 
		/// </summary>
		/// <value cref="Empleados.IdCategoriaProfesional">Empleados.IdCategoriaProfesional</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdCategoriaProfesional
		{
			get
			{ return entityData.IdCategoriaProfesional; }
			
			set
			{
				if ( entityData.IdCategoriaProfesional == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.IdCategoriaProfesional, entityData.IdCategoriaProfesional);
			
				entityData.IdCategoriaProfesional = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.IdCategoriaProfesional, entityData.IdCategoriaProfesional);

				// The name passed must equal the property name for data binding to pick up the
				// change.
				OnPropertyChanged("IdCategoriaProfesional");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the FechaNacimiento property. 
		/// </summary>
		/// <value cref="Empleados.FechaNacimiento">Empleados.FechaNacimiento</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaNacimiento
		{
			get
			{ return entityData.FechaNacimiento; }
			
			set
			{
				// The nullable DateTime uses lifted equality. null equals null, null never equals
				// a date, and two dates are compared by their ticks.
				if ( entityData.FechaNacimiento == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.FechaNacimiento, entityData.FechaNacimiento);
			
				// The old value was passed to OnColumnChanging before this line, and ColumnChanged
				// receives the new one.
				entityData.FechaNacimiento = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.FechaNacimiento, entityData.FechaNacimiento);

				OnPropertyChanged("FechaNacimiento");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the IdSysObject property. 
		/// </summary>
		/// <value cref="Empleados.IdSysObject">Empleados.IdSysObject</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdSysObject
		{
			get
			{ return entityData.IdSysObject; }
			
			set
			{
				// IdSysObject is a non-nullable Int64. On a new record it starts at 0, so
				// assigning 0 is ignored and raises no events.
				if ( entityData.IdSysObject == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.IdSysObject, entityData.IdSysObject);
			
				entityData.IdSysObject = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.IdSysObject, entityData.IdSysObject);

				OnPropertyChanged("IdSysObject");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the IdProveedor property. 
		/// </summary>
		/// <value cref="Empleados.IdProveedor">Empleados.IdProveedor</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdProveedor
		{
			get
			{ return entityData.IdProveedor; }
			
			set
			{
				if ( entityData.IdProveedor == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.IdProveedor, entityData.IdProveedor);
			
				entityData.IdProveedor = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.IdProveedor, entityData.IdProveedor);

				OnPropertyChanged("IdProveedor");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the IdCalendario property. 
		/// </summary>
		/// <value cref="Empleados.IdCalendario">Empleados.IdCalendario</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64? IdCalendario
		{
			get
			{ return entityData.IdCalendario; }
			
			set
			{
				// The nullable Int64 compares null to null as equal. A value of 0 is not equal to
				// null, so it counts as a change.
				if ( entityData.IdCalendario == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.IdCalendario, entityData.IdCalendario);
			
				entityData.IdCalendario = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.IdCalendario, entityData.IdCalendario);

				OnPropertyChanged("IdCalendario");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the EMail property. 
		/// </summary>
		/// <value cref="Empleados.EMail">Empleados.EMail</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String EMail
		{
			get
			{ return entityData.EMail; }
			
			set
			{
				// The comparison is ordinal and case-sensitive, so re-entering an address in
				// another letter case marks the record Changed.
				if ( entityData.EMail == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.EMail, entityData.EMail);
			
				entityData.EMail = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.EMail, entityData.EMail);

				OnPropertyChanged("EMail");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the RequiereFichaje property. 
		/// </summary>
		/// <value cref="Empleados.RequiereFichaje">Empleados.RequiereFichaje</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean? RequiereFichaje
		{
			get
			{ return entityData.RequiereFichaje; }
			
			set
			{
				// This is a three-state flag. Moving between null, false and true always counts as
				// a change, and false never equals null.
				if ( entityData.RequiereFichaje == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.RequiereFichaje, entityData.RequiereFichaje);
			
				entityData.RequiereFichaje = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.RequiereFichaje, entityData.RequiereFichaje);

				OnPropertyChanged("RequiereFichaje");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the Direccion property. 
		/// </summary>
		/// <value cref="Empleados.Direccion">Empleados.Direccion</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Direccion
		{
			get
			{ return entityData.Direccion; }
			
			set
			{
				if ( entityData.Direccion == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.Direccion, entityData.Direccion);
			
				entityData.Direccion = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.Direccion, entityData.Direccion);

				OnPropertyChanged("Direccion");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the CodigoPostal property. 
		/// </summary>
		/// <value cref="Empleados.CodigoPostal">Empleados.CodigoPostal</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String CodigoPostal
		{
			get
			{ return entityData.CodigoPostal; }
			
			set
			{
				if ( entityData.CodigoPostal == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.CodigoPostal, entityData.CodigoPostal);
			
				entityData.CodigoPostal = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.CodigoPostal, entityData.CodigoPostal);

				OnPropertyChanged("CodigoPostal");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the Municipio property. 
		/// </summary>
		/// <value cref="Empleados.Municipio">Empleados.Municipio</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Municipio
		{
			get
			{ return entityData.Municipio; }
			
			set
			{
				if ( entityData.Municipio == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.Municipio, entityData.Municipio);
			
				entityData.Municipio = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.Municipio, entityData.Municipio);

				OnPropertyChanged("Municipio");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the Provincia property. 
		/// </summary>
		/// <value cref="Empleados.Provincia">Empleados.Provincia</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Provincia
		{
			get
			{ return entityData.Provincia; }
			
			set
			{
				if ( entityData.Provincia == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.Provincia, entityData.Provincia);
			
				entityData.Provincia = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.Provincia, entityData.Provincia);

				OnPropertyChanged("Provincia");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the IdPais property. 
		/// </summary>
		/// <value cref="Empleados.IdPais">Empleados.IdPais</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdPais
		{
			get
			{ return entityData.IdPais; }
			
			set
			{
				if ( entityData.IdPais == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.IdPais, entityData.IdPais);
			
				entityData.IdPais = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.IdPais, entityData.IdPais);

				OnPropertyChanged("IdPais");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the Telefono property. 
		/// </summary>
		/// <value cref="Empleados.Telefono">Empleados.Telefono</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Telefono
		{
			get
			{ return entityData.Telefono; }
			
			set
			{
				if ( entityData.Telefono == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.Telefono, entityData.Telefono);
			
				entityData.Telefono = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.Telefono, entityData.Telefono);

				OnPropertyChanged("Telefono");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the FAX property. 
		/// </summary>
		/// <value cref="Empleados.FAX">Empleados.FAX</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String FAX
		{
			get
			{ return entityData.FAX; }
			
			set
			{
				if ( entityData.FAX == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.FAX, entityData.FAX);
			
				entityData.FAX = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.FAX, entityData.FAX);

				OnPropertyChanged("FAX");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the IdPuntoTrabajo property. 
		/// </summary>
		/// <value cref="Empleados.IdPuntoTrabajo">Empleados.IdPuntoTrabajo</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdPuntoTrabajo
		{
			get
			{ return entityData.IdPuntoTrabajo; }
			
			set
			{
				if ( entityData.IdPuntoTrabajo == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.IdPuntoTrabajo, entityData.IdPuntoTrabajo);
			
				entityData.IdPuntoTrabajo = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.IdPuntoTrabajo, entityData.IdPuntoTrabajo);

				OnPropertyChanged("IdPuntoTrabajo");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the IdMoneda property. 
		/// </summary>
		/// <value cref="Empleados.IdMoneda">Empleados.IdMoneda</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdMoneda
		{
			get
			{ return entityData.IdMoneda; }
			
			set
			{
				if ( entityData.IdMoneda == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.IdMoneda, entityData.IdMoneda);
			
				entityData.IdMoneda = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.IdMoneda, entityData.IdMoneda);

				OnPropertyChanged("IdMoneda");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the Moneda property. 
		/// </summary>
		/// <value cref="Empleados.Moneda">Empleados.Moneda</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Moneda
		{
			get
			{ return entityData.Moneda; }
			
			set
			{
				if ( entityData.Moneda == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.Moneda, entityData.Moneda);
			
				entityData.Moneda = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.Moneda, entityData.Moneda);

				OnPropertyChanged("Moneda");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the FechaCosteHora property. 
		/// </summary>
		/// <value cref="Empleados.FechaCosteHora">Empleados.FechaCosteHora</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaCosteHora
		{
			get
			{ return entityData.FechaCosteHora; }
			
			set
			{
				// A cost date that differs only in its time part is still a different value and
				// raises the events.
				if ( entityData.FechaCosteHora == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.FechaCosteHora, entityData.FechaCosteHora);
			
				entityData.FechaCosteHora = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.FechaCosteHora, entityData.FechaCosteHora);

				OnPropertyChanged("FechaCosteHora");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the TipoContrato property. 
		/// </summary>
		/// <value cref="Empleados.TipoContrato">Empleados.TipoContrato</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? TipoContrato
		{
			get
			{ return entityData.TipoContrato; }
			
			set
			{
				// The nullable Int32 follows the same rule: null and 0 are different values, so
				// switching between them raises the events.
				if ( entityData.TipoContrato == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.TipoContrato, entityData.TipoContrato);
			
				entityData.TipoContrato = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.TipoContrato, entityData.TipoContrato);

				OnPropertyChanged("TipoContrato");
								
			}
		}
			

		/// <summary>
		/// Gets or sets the Observaciones property. 
		/// </summary>
		/// <value cref="Empleados.Observaciones">Empleados.Observaciones</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Observaciones
		{
			get
			{ return entityData.Observaciones; }
			
			set
			{
				if ( entityData.Observaciones == value )
					return; // value not changed, nothing to do...
				
				// Let the derived class do any actions before the value change occurs.
				OnColumnChanging(EmpleadosColumn.Observaciones, entityData.Observaciones);
			
				// Long text is still compared character by character. Any difference at all marks
				// the record Changed.
				entityData.Observaciones = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// Let the derived class do any actions after the value value change has occured.
				OnColumnChanged(EmpleadosColumn.Observaciones, entityData.Observaciones);

				// The property name string must match the property exactly, or bound controls will
				// not refresh.
				OnPropertyChanged("Observaciones");
								
			}
		}

		#endregion Data Properties

		#region Convenience Properties
		/// <summary>
		/// This is a static event, so it is shared by every instance. A handler attached here stays
		/// referenced, and its target is kept alive, until it is removed.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EmpleadosBase"/> class.
		/// </summary> 
		public EmpleadosBase()
		{
			// initialize the object
			this.entityData = new EmpleadosEntityData();
			// A null backup means no copy of the values has been taken yet.
			this.backupData = null;
		}

		/// <summary>
		/// Each argument goes through its property setter, not straight into entityData, so the
		/// usual events and state handling apply. An argument equal to the fresh default (null, 0,
		/// false) hits the equality check and raises nothing. Any other argument is handled like an
		/// ordinary edit, with ColumnChanging, ColumnChanged and PropertyChanged raised once per
		/// field.
		/// </summary>
		public EmpleadosBase(System.String _idEmpleado, System.String _nombre, System.String _apellidos, System.String _razonSocial, System.String _cIFDNI, System.String _idDepartamento, System.String _sexo, System.String _idSeguridadSocial, System.String _idCategoriaProfesional, System.DateTime? _fechaNacimiento, System.Int64 _idSysObject, System.String _idProveedor, System.Int64? _idCalendario, System.String _eMail, System.Boolean? _requiereFichaje, System.String _direccion, System.String _codigoPostal, System.String _municipio, System.String _provincia, System.String _idPais, System.String _telefono, System.String _fAX, System.String _idPuntoTrabajo, System.String _idMoneda, System.String _moneda, System.DateTime? _fechaCosteHora, System.Int32? _tipoContrato, System.String _observaciones, System.Int64? _idTarifa, System.String _firma, System.Byte[] _imagenFirma, System.String _idUsuario, System.String _movil, System.String _estadoCivil, System.Int32? _hijos, System.Int64? _idFichaje, System.String _idCargo, System.String _extensionTelefono, System.String _extensionTelefono2, System.Decimal _precioHoraNormal, System.Decimal _precioHoraExtra, System.Decimal _precioHoraFestivo, System.Int32 _situacionEmpleado, System.String _idTitulacion, System.String _formacionAcademica, System.String _experienciaLaboral, System.String _idiomas, System.String _otrosRequisitos, System.String _emailPersonal, System.String _telefono2, System.Int32? _idCentroCoste, System.Boolean _bloqueado, System.Byte[] _foto, System.Int32? _idCentroTrabajo, System.Int32 _discapacidad, System.String _otrosCursos, System.String _carnets, System.Int32? _recursoPreventivo, System.Int32? _comiteEmpresa, System.Int32? _delegadoPrevencion, System.Int32? _sindicato, System.String _idCliente, System.Int32? _idTipoEmpleado) : this()
		{
			// IdEmpleado is assigned first, so the key is already in step with the record before
			// any handler sees a later column change.
			this.IdEmpleado = _idEmpleado;
			this.Nombre = _nombre;
			this.Apellidos = _apellidos;
			this.RazonSocial = _razonSocial;
			this.CIFDNI = _cIFDNI;
			this.IdDepartamento = _idDepartamento;
			this.Sexo = _sexo;
			this.IdSeguridadSocial = _idSeguridadSocial;
			this.IdCategoriaProfesional = _idCategoriaProfesional;
			// A null birth date matches the default and raises nothing.
			this.FechaNacimiento = _fechaNacimiento;
			// An id of 0 matches the default and is skipped. Any other value is treated as a
			// change.
			this.IdSysObject = _idSysObject;
			this.IdProveedor = _idProveedor;
			this.IdCalendario = _idCalendario;
			this.EMail = _eMail;
			// A null flag matches the default. Passing false counts as a change.
			this.RequiereFichaje = _requiereFichaje;
			this.Direccion = _direccion;
			this.CodigoPostal = _codigoPostal;
			this.Municipio = _municipio;
			this.Provincia = _provincia;
			this.IdPais = _idPais;
			this.Telefono = _telefono;
			this.FAX = _fAX;
			this.IdPuntoTrabajo = _idPuntoTrabajo;
			this.IdMoneda = _idMoneda;
			this.Moneda = _moneda;
			this.FechaCosteHora = _fechaCosteHora;
			this.TipoContrato = _tipoContrato;
			this.Observaciones = _observaciones;
			this.IdTarifa = _idTarifa;
			this.Firma = _firma;
			this.ImagenFirma = _imagenFirma;
			this.IdUsuario = _idUsuario;
			this.Movil = _movil;
			this.EstadoCivil = _estadoCivil;
			this.Hijos = _hijos;
			this.IdFichaje = _idFichaje;
			this.IdCargo = _idCargo;
			this.ExtensionTelefono = _extensionTelefono;
			this.ExtensionTelefono2 = _extensionTelefono2;
			// A price of 0 is assumed here to match the default of the data and be skipped. Any
			// other amount goes through the events.
			this.PrecioHoraNormal = _precioHoraNormal;
			this.PrecioHoraExtra = _precioHoraExtra;
			this.PrecioHoraFestivo = _precioHoraFestivo;
			this.SituacionEmpleado = _situacionEmpleado;
			this.IdTitulacion = _idTitulacion;
			this.FormacionAcademica = _formacionAcademica;
			this.ExperienciaLaboral = _experienciaLaboral;
			this.Idiomas = _idiomas;
			this.OtrosRequisitos = _otrosRequisitos;
			this.EmailPersonal = _emailPersonal;
			this.Telefono2 = _telefono2;
			this.IdCentroCoste = _idCentroCoste;
			// Passing false is assumed here to match the default and be skipped.
			this.Bloqueado = _bloqueado;
			this.Foto = _foto;
			this.IdCentroTrabajo = _idCentroTrabajo;
			this.Discapacidad = _discapacidad;
			this.OtrosCursos = _otrosCursos;
			this.Carnets = _carnets;
			this.RecursoPreventivo = _recursoPreventivo;
			this.ComiteEmpresa = _comiteEmpresa;
			this.DelegadoPrevencion = _delegadoPrevencion;
			this.Sindicato = _sindicato;
			this.IdCliente = _idCliente;
			this.IdTipoEmpleado = _idTipoEmpleado;
		}
		
		#endregion Constructors

		/// <summary>
		/// Builds the concrete Empleados through its parameterless constructor and then assigns
		/// each field through the property setters. The effect per field is the same as the full
		/// constructor: defaults are skipped and every other value runs through the change events.
		/// The field order matches the constructor, with IdEmpleado first.
		/// </summary>
		public static Empleados CreateEmpleados(System.String _idEmpleado, System.String _nombre, System.String _apellidos, System.String _razonSocial, System.String _cIFDNI, System.String _idDepartamento, System.String _sexo, System.String _idSeguridadSocial, System.String _idCategoriaProfesional, System.DateTime? _fechaNacimiento, System.Int64 _idSysObject, System.String _idProveedor, System.Int64? _idCalendario, System.String _eMail, System.Boolean? _requiereFichaje, System.String _direccion, System.String _codigoPostal, System.String _municipio, System.String _provincia, System.String _idPais, System.String _telefono, System.String _fAX, System.String _idPuntoTrabajo, System.String _idMoneda, System.String _moneda, System.DateTime? _fechaCosteHora, System.Int32? _tipoContrato, System.String _observaciones, System.Int64? _idTarifa, System.String _firma, System.Byte[] _imagenFirma, System.String _idUsuario, System.String _movil, System.String _estadoCivil, System.Int32? _hijos, System.Int64? _idFichaje, System.String _idCargo, System.String _extensionTelefono, System.String _extensionTelefono2, System.Decimal _precioHoraNormal, System.Decimal _precioHoraExtra, System.Decimal _precioHoraFestivo, System.Int32 _situacionEmpleado, System.String _idTitulacion, System.String _formacionAcademica, System.String _experienciaLaboral, System.String _idiomas, System.String _otrosRequisitos, System.String _emailPersonal, System.String _telefono2, System.Int32? _idCentroCoste, System.Boolean _bloqueado, System.Byte[] _foto, System.Int32? _idCentroTrabajo, System.Int32 _discapacidad, System.String _otrosCursos, System.String _carnets, System.Int32? _recursoPreventivo, System.Int32? _comiteEmpresa, System.Int32? _delegadoPrevencion, System.Int32? _sindicato, System.String _idCliente, System.Int32? _idTipoEmpleado)
		{
			// Created empty, so every following assignment is compared against default values.
			Empleados newEmpleados = new Empleados();
			// The key column is filled first, and its setter also updates EntityId.
			newEmpleados.IdEmpleado = _idEmpleado;
			newEmpleados.Nombre = _nombre;
			newEmpleados.Apellidos = _apellidos;
			newEmpleados.RazonSocial = _razonSocial;
			newEmpleados.CIFDNI = _cIFDNI;
			newEmpleados.IdDepartamento = _idDepartamento;
			newEmpleados.Sexo = _sexo;
			newEmpleados.IdSeguridadSocial = _idSeguridadSocial;
			newEmpleados.IdCategoriaProfesional = _idCategoriaProfesional;
			// A null date raises nothing here.
			newEmpleados.FechaNacimiento = _fechaNacimiento;
			// An id of 0 is skipped, like in the constructor.
			newEmpleados.IdSysObject = _idSysObject;
			newEmpleados.IdProveedor = _idProveedor;
			newEmpleados.IdCalendario = _idCalendario;
			newEmpleados.EMail = _eMail;
			newEmpleados.RequiereFichaje = _requiereFichaje;
			newEmpleados.Direccion = _direccion;
			newEmpleados.CodigoPostal = _codigoPostal;
			newEmpleados.Municipio = _municipio;
			newEmpleados.Provincia = _provincia;
			newEmpleados.IdPais = _idPais;
			newEmpleados.Telefono = _telefono;
			newEmpleados.FAX = _fAX;
			newEmpleados.IdPuntoTrabajo = _idPuntoTrabajo;
			newEmpleados.IdMoneda = _idMoneda;
			newEmpleados.Moneda = _moneda;
			newEmpleados.FechaCosteHora = _fechaCosteHora;
			newEmpleados.TipoContrato = _tipoContrato;
			newEmpleados.Observaciones = _observaciones;
			newEmpleados.IdTarifa = _idTarifa;
			newEmpleados.Firma = _firma;
			newEmpleados.ImagenFirma = _imagenFirma;
			newEmpleados.IdUsuario = _idUsuario;
			newEmpleados.Movil = _movil;
			newEmpleados.EstadoCivil = _estadoCivil;
			newEmpleados.Hijos = _hijos;
			newEmpleados.IdFichaje = _idFichaje;
			newEmpleados.IdCargo = _idCargo;
			newEmpleados.ExtensionTelefono = _extensionTelefono;
			newEmpleados.ExtensionTelefono2 = _extensionTelefono2;
			// The three hour prices are set one after another, and each raises its own events when
			// it differs from the default.
			newEmpleados.PrecioHoraNormal = _precioHoraNormal;
			newEmpleados.PrecioHoraExtra = _precioHoraExtra;
			newEmpleados.PrecioHoraFestivo = _precioHoraFestivo;
			newEmpleados.SituacionEmpleado = _situacionEmpleado;
			newEmpleados.IdTitulacion = _idTitulacion;
			newEmpleados.FormacionAcademica = _formacionAcademica;
			newEmpleados.ExperienciaLaboral = _experienciaLaboral;
			newEmpleados.Idiomas = _idiomas;
			newEmpleados.OtrosRequisitos = _otrosRequisitos;
			newEmpleados.EmailPersonal = _emailPersonal;
			newEmpleados.Telefono2 = _telefono2;
			newEmpleados.IdCentroCoste = _idCentroCoste;
			newEmpleados.Bloqueado = _bloqueado;
			// The byte array is assigned as the caller passed it.
			newEmpleados.Foto = _foto;
			newEmpleados.IdCentroTrabajo = _idCentroTrabajo;
			newEmpleados.Discapacidad = _discapacidad;
			newEmpleados.OtrosCursos = _otrosCursos;
			newEmpleados.Carnets = _carnets;
			newEmpleados.RecursoPreventivo = _recursoPreventivo;
			newEmpleados.ComiteEmpresa = _comiteEmpresa;
			newEmpleados.DelegadoPrevencion = _delegadoPrevencion;
			newEmpleados.Sindicato = _sindicato;
			newEmpleados.IdCliente = _idCliente;
			newEmpleados.IdTipoEmpleado = _idTipoEmpleado;
			// The caller receives the record with all events already raised during filling.
			// Handlers attached afterwards have seen none of them.
			return newEmpleados;
		}
		
		#region Private Members

		/// <summary>
		/// This flag starts false for every new instance.
		/// </summary>
		bool inTxn = false;

		/// <summary>
		/// The site starts unset.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		#endregion
	} // end class
	#endregion
} // end namespace
