using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a single row of data in the <see cref="Tarifa"/>.
	/// This class provides the base foundation of the data access architecture.
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TarifaBase : EntityBase, ITarifa, IEntityId<TarifaKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{		
		#region variable declarations
		/// <summary>
		/// Holds the data for this object.  This field is the heart and soul of this object.
		/// </summary>
		private TarifaBase.TarifaEntityData entityData;
	
		/// <summary>
		/// Holds the original database values for this object.  If AcceptChanges() is called, this
		/// field is set to a copy of entityData.  CancelChanges() replaces entityData with a copy of it. 
		/// </summary>
		private TarifaBase.TarifaEntityData _originalData;
	
		/// <summary>
		/// Used to hold a clone of <c>entityData</c> while it is in edit mode.
		/// </summary>
		private TarifaBase.TarifaEntityData backupData;
		
		/// <summary>
		/// The key used to track this entity.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Used internally to maintain a reference to the parent EntityCollection.
		/// </summary>
		[NonSerialized]
		private TList<Tarifa> parentCollection;
		
		/// <summary>
		/// The composite primary key value.
		/// </summary>
		private TarifaKey _entityId;

		#endregion 
		
		#region static event declarations 
    	/// <summary>
		/// public static event declaration for <c>ValidationRules.AfterAddValidationRules</c>		
		/// </summary>
		/// <remarks>
		/// It allows the developer to plug in functionality without 
		/// getting himself involved with the rule maintenance.
		/// </remarks>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region per instance event declarations
		/// <summary>
		/// Occurs before a column value in this object is changed.
		/// </summary>
		[field: NonSerialized]
		public event TarifaEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after a column value in this object is changed.
		/// </summary>
		[field: NonSerialized]
		public event TarifaEventHandler ColumnChanged;
		#endregion
		
		#region variables
		/// <summary>
		/// Used internally to determine if the object is within a transaction.
		/// </summary>
		private bool inTxn=false;
		
		#region ISite Members
		private System.ComponentModel.ISite _site=null;
		#endregion	
				
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref='TarifaBase'/> class.
		/// </summary>
		public TarifaBase()
		{	
			entityData = new TarifaBase.TarifaEntityData();
			backupData = null;			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref='TarifaBase'/> class with the specified values.
		/// </summary>
		/// <param name="_idTarifa">Property <see cref="IdTarifa"/>.</param>
		/// <param name="_tarifa">Property <see cref="Tarifa"/>.</param>
		/// <param name="_fechaInicio">Property <see cref="FechaInicio"/>.</param>
		/// <param name="_fechaFin">Property <see cref="FechaFin"/>.</param>
		/// <param name="_observaciones">Property <see cref="Observaciones"/>.</param>
		/// <param name="_idMoneda">Property <see cref="IdMoneda"/>.</param>
		/// <param name="_idUnidadPrecio">Property <see cref="IdUnidadPrecio"/>.</param>
		/// <param name="_idArticulo">Property <see cref="IdArticulo"/>.</param>
		/// <param name="_precio">Property <see cref="Precio"/>.</param>
		/// <param name="_escalado">Property <see cref="Escalado"/>.</param>
		/// <param name="_idTipoTarifa">Property <see cref="IdTipoTarifa"/>.</param>
		/// <param name="_idCategoriaProfesional">Property <see cref="IdCategoriaProfesional"/>.</param>
		/// <param name="_fechaPrecio">Property <see cref="FechaPrecio"/>.</param>
		/// <param name="_idEmpleado">Property <see cref="IdEmpleado"/>.</param>
		/// <param name="_esTarifa">Property <see cref="EsTarifa"/>.</param>
		/// <param name="_idSysEmpresa">Property <see cref="IdSysEmpresa"/>.</param>
		/// <param name="_bloqueado">Property <see cref="Bloqueado"/>.</param>
		public TarifaBase(long _idTarifa, string _tarifa, DateTime? _fechaInicio, DateTime? _fechaFin, string _observaciones, string _idMoneda, string _idUnidadPrecio, string _idArticulo, decimal? _precio, bool? _escalado, int? _idTipoTarifa, string _idCategoriaProfesional, DateTime? _fechaPrecio, string _idEmpleado, int? _esTarifa, long? _idSysEmpresa, bool _bloqueado)
		{
			entityData = new TarifaBase.TarifaEntityData();
			backupData = null;

			// Values go through the property setters, so column events fire and the key is
			// updated. The entity keeps the default Added state because only Unchanged is ever
			// promoted.
			this.IdTarifa = _idTarifa;
			this.Tarifa = _tarifa;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
			this.Observaciones = _observaciones;
			this.IdMoneda = _idMoneda;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.IdArticulo = _idArticulo;
			this.Precio = _precio;
			this.Escalado = _escalado;
			this.IdTipoTarifa = _idTipoTarifa;
			this.IdCategoriaProfesional = _idCategoriaProfesional;
			this.FechaPrecio = _fechaPrecio;
			this.IdEmpleado = _idEmpleado;
			this.EsTarifa = _esTarifa;
			this.IdSysEmpresa = _idSysEmpresa;
			this.Bloqueado = _bloqueado;
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref='Tarifa'/> class with the specified values.
		/// </summary>
		/// <param name="_idTarifa">Property <see cref="IdTarifa"/>.</param>
		/// <param name="_tarifa">Property <see cref="Tarifa"/>.</param>
		/// <param name="_fechaInicio">Property <see cref="FechaInicio"/>.</param>
		/// <param name="_fechaFin">Property <see cref="FechaFin"/>.</param>
		/// <param name="_observaciones">Property <see cref="Observaciones"/>.</param>
		/// <param name="_idMoneda">Property <see cref="IdMoneda"/>.</param>
		/// <param name="_idUnidadPrecio">Property <see cref="IdUnidadPrecio"/>.</param>
		/// <param name="_idArticulo">Property <see cref="IdArticulo"/>.</param>
		/// <param name="_precio">Property <see cref="Precio"/>.</param>
		/// <param name="_escalado">Property <see cref="Escalado"/>.</param>
		/// <param name="_idTipoTarifa">Property <see cref="IdTipoTarifa"/>.</param>
		/// <param name="_idCategoriaProfesional">Property <see cref="IdCategoriaProfesional"/>.</param>
		/// <param name="_fechaPrecio">Property <see cref="FechaPrecio"/>.</param>
		/// <param name="_idEmpleado">Property <see cref="IdEmpleado"/>.</param>
		/// <param name="_esTarifa">Property <see cref="EsTarifa"/>.</param>
		/// <param name="_idSysEmpresa">Property <see cref="IdSysEmpresa"/>.</param>
		/// <param name="_bloqueado">Property <see cref="Bloqueado"/>.</param>
        /// <returns>A new instance of the <c>Tarifa</c> class.</returns>
		public static Tarifa CreateTarifa(long _idTarifa, string _tarifa, DateTime? _fechaInicio, DateTime? _fechaFin, string _observaciones, string _idMoneda, string _idUnidadPrecio, string _idArticulo, decimal? _precio, bool? _escalado, int? _idTipoTarifa, string _idCategoriaProfesional, DateTime? _fechaPrecio, string _idEmpleado, int? _esTarifa, long? _idSysEmpresa, bool _bloqueado)
		{
			// This is built like the constructor, but as the concrete Tarifa type, so callers get
			// the subclass even though the base is abstract.
			Tarifa newInstance = new Tarifa();
			newInstance.IdTarifa = _idTarifa;
			newInstance.Tarifa = _tarifa;
			newInstance.FechaInicio = _fechaInicio;
			newInstance.FechaFin = _fechaFin;
			newInstance.Observaciones = _observaciones;
			newInstance.IdMoneda = _idMoneda;
			newInstance.IdUnidadPrecio = _idUnidadPrecio;
			newInstance.IdArticulo = _idArticulo;
			newInstance.Precio = _precio;
			newInstance.Escalado = _escalado;
			newInstance.IdTipoTarifa = _idTipoTarifa;
			newInstance.IdCategoriaProfesional = _idCategoriaProfesional;
			newInstance.FechaPrecio = _fechaPrecio;
			newInstance.IdEmpleado = _idEmpleado;
			newInstance.EsTarifa = _esTarifa;
			newInstance.IdSysEmpresa = _idSysEmpresa;
			newInstance.Bloqueado = _bloqueado;
			
			return newInstance;
		}
		#endregion Constructors
	
		#region Properties	
		
		/// <summary>
		///	The IdTarifa property maps to the 'IdTarifa' column in the database.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdTarifa
		{
			get 
			{ 
				return entityData.IdTarifa; 
			}
			set
			{
				// Assigning the current value returns before any event fires or the state changes.
				// Repeated binding writes therefore do not mark the row dirty.
				if (entityData.IdTarifa == value)
					return;
					
					// ColumnChanging is passed the old value, before the field is overwritten.
					// ColumnChanged below is passed the new one.
					OnColumnChanging(TarifaColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;

                // The key object is kept in step with the column. Reading EntityId creates a
                // TarifaKey on first use, so even this setter builds one.
                EntityId.IdTarifa = value; 

				// Only an Unchanged row becomes Changed. Added and other states are kept, so a new
				// row is still inserted and not updated.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged(TarifaColumn.IdTarifa.ToString());
			}
		}
		
		/// <summary>
		///  Original Value of the key property.  This is important if the key value changes.
		/// </summary>		
		[Browsable(false)]
		public virtual long OriginalIdTarifa
		{
			get 
			{
				return this.entityData.OriginalIdTarifa; 
			}
			set
			{
				this.entityData.OriginalIdTarifa = value; 
			}
		}
		/// <summary>
		///	The Tarifa property maps to the 'Tarifa' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'varchar'.<br>
		///	Tarifa is a alias that enables the user to easily recognize a tipo tarifa, so we can keep better track of the tipo tarifa
		/// </remarks>
		/// <value>This property can be null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Tarifa
		{
            get
            {
                return entityData.Tarifa;
            }
            set
            {
                if (entityData.Tarifa == value)
                    return;

                OnColumnChanging(TarifaColumn.Tarifa, entityData.Tarifa);
                entityData.Tarifa = value;

                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(TarifaColumn.Tarifa, entityData.Tarifa);
                OnPropertyChanged(TarifaColumn.Tarifa.ToString());
            }
		}

		/// <summary>
		///	The FechaInicio property maps to the 'FechaInicio' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'datetime', the CLR type is 'DateTime'.  The database default value is '(getdate())'.<br>
		///	FechaInicio
		/// </remarks>
		/// <value>This property can be null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? FechaInicio
		{
			get 
			{ 
				return entityData.FechaInicio; 
			}
			set
			{
				if (entityData.FechaInicio == value)
					return;
					
					OnColumnChanging(TarifaColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged(TarifaColumn.FechaInicio.ToString());
			}
		}
		
		/// <summary>
		///	The FechaFin property maps to the 'FechaFin' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'datetime', the CLR type is 'DateTime'.<br>
		///	FechaFin
		/// </remarks>
		/// <value>This property can be null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? FechaFin
		{
			get 
			{ 
				return entityData.FechaFin; 
			}
			set
			{
				if (entityData.FechaFin == value)
					return;
					
					OnColumnChanging(TarifaColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged(TarifaColumn.FechaFin.ToString());
			}
		}
		
		/// <summary>
		///	The Observaciones property maps to the 'Observaciones' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'varchar'.<br>
		///	Observaciones
		/// </remarks>
		/// <value>This property can be null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Observaciones
		{
			get 
			{ 
				return entityData.Observaciones; 
			}
			set
			{
				if (entityData.Observaciones == value)
					return;
					
					OnColumnChanging(TarifaColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged(TarifaColumn.Observaciones.ToString());
			}
		}
		
		/// <summary>
		///	The IdMoneda property maps to the 'IdMoneda' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'varchar'.<br>
		///	IdMoneda
		/// </remarks>
		/// <value>This property can be null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdMoneda
		{
            get
            {
                return entityData.IdMoneda;
            }
            set
            {
                if (entityData.IdMoneda == value)
                    return;

                OnColumnChanging(TarifaColumn.IdMoneda, entityData.IdMoneda);
                entityData.IdMoneda = value;

                if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
                OnColumnChanged(TarifaColumn.IdMoneda, entityData.IdMoneda);
                OnPropertyChanged(TarifaColumn.IdMoneda.ToString());
            }
		}
		
		/// <summary>
		///	The IdUnidadPrecio property maps to the 'IdUnidadPrecio' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'varchar'.<br>
		///	IdUnidadPrecio
		/// </remarks>
		/// <value>This property is required.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadPrecio
		{
			get 
			{ 
				return entityData.IdUnidadPrecio; 
			}
			set
			{
				if (entityData.IdUnidadPrecio == value)
					return;
					
					OnColumnChanging(TarifaColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged(TarifaColumn.IdUnidadPrecio.ToString());
			}
		}
		
		/// <summary>
		///	The IdArticulo property maps to the 'IdArticulo' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'varchar'.<br>
		///	IdArticulo
		/// </remarks>
		/// <value>This property can be null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdArticulo
		{
			get 
			{ 
				return entityData.IdArticulo; 
			}
			set
			{
				if (entityData.IdArticulo == value)
					return;
					
					OnColumnChanging(TarifaColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged(TarifaColumn.IdArticulo.ToString());
			}
		}
		
		/// <summary>
		///	The Precio property maps to the 'Precio' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'decimal'.<br>
		///	Precio
		/// </remarks>
		/// <value>This property can be null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal? Precio
		{
			get 
			{ 
				return entityData.Precio; 
			}
			set
			{
				if (entityData.Precio == value)
					return;
					
					OnColumnChanging(TarifaColumn.Precio, entityData.Precio);
				entityData.Precio = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.Precio, entityData.Precio);
				OnPropertyChanged(TarifaColumn.Precio.ToString());
			}
		}
		
		/// <summary>
		///	The Escalado property maps to the 'Escalado' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'int'.<br>
		///	Escalado
		/// </remarks>
		/// <value>This property can be null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool? Escalado
		{
			get 
			{ 
				return entityData.Escalado; 
			}
			set
			{
				if (entityData.Escalado == value)
					return;
					
					OnColumnChanging(TarifaColumn.Escalado, entityData.Escalado);
				entityData.Escalado = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.Escalado, entityData.Escalado);
				OnPropertyChanged(TarifaColumn.Escalado.ToString());
			}
		}
		
		/// <summary>
		///	The IdTipoTarifa property maps to the 'IdTipoTarifa' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'int'.<br>
		///	IdTipoTarifa
		/// </remarks>
		/// <value>This property can be null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? IdTipoTarifa
		{
			get 
			{ 
				return entityData.IdTipoTarifa; 
			}
			set
			{
				if (entityData.IdTipoTarifa == value)
					return;
					
					OnColumnChanging(TarifaColumn.IdTipoTarifa, entityData.IdTipoTarifa);
				entityData.IdTipoTarifa = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.IdTipoTarifa, entityData.IdTipoTarifa);
				OnPropertyChanged(TarifaColumn.IdTipoTarifa.ToString());
			}
		}
		
		/// <summary>
		///	The IdCategoriaProfesional property maps to the 'IdCategoriaProfesional' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'varchar'.<br>
		///	IdCategoriaProfesional
		/// </remarks>
		/// <value>This property can be null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdCategoriaProfesional
		{
			get 
			{ 
				return entityData.IdCategoriaProfesional; 
			}
			set
			{
				if (entityData.IdCategoriaProfesional == value)
					return;
					
					OnColumnChanging(TarifaColumn.IdCategoriaProfesional, entityData.IdCategoriaProfesional);
				entityData.IdCategoriaProfesional = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.IdCategoriaProfesional, entityData.IdCategoriaProfesional);
				OnPropertyChanged(TarifaColumn.IdCategoriaProfesional.ToString());
			}
		}
		
		/// <summary>
		///	The FechaPrecio property maps to the 'FechaPrecio' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'datetime', the CLR type is 'DateTime'.<br>
		///	FechaPrecio
		/// </remarks>
		/// <value>This property can be null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual DateTime? FechaPrecio
		{
			get 
			{ 
				return entityData.FechaPrecio; 
			}
			set
			{
				if (entityData.FechaPrecio == value)
					return;
					
					OnColumnChanging(TarifaColumn.FechaPrecio, entityData.FechaPrecio);
				entityData.FechaPrecio = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.FechaPrecio, entityData.FechaPrecio);
				OnPropertyChanged(TarifaColumn.FechaPrecio.ToString());
			}
		}
		
		/// <summary>
		///	The IdEmpleado property maps to the 'IdEmpleado' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'varchar'.<br>
		///	IdEmpleado
		/// </remarks>
		/// <value>This property can be null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdEmpleado
		{
			get 
			{ 
				return entityData.IdEmpleado; 
			}
			set
			{
				if (entityData.IdEmpleado == value)
					return;
					
					OnColumnChanging(TarifaColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged(TarifaColumn.IdEmpleado.ToString());
			}
		}
		
		/// <summary>
		///	The EsTarifa property maps to the 'EsTarifa' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'int'.<br>
		///	EsTarifa
		/// </remarks>
		/// <value>This property can be null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int? EsTarifa
		{
			get 
			{ 
				return entityData.EsTarifa; 
			}
			set
			{
				if (entityData.EsTarifa == value)
					return;
					
					OnColumnChanging(TarifaColumn.EsTarifa, entityData.EsTarifa);
				entityData.EsTarifa = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.EsTarifa, entityData.EsTarifa);
				OnPropertyChanged(TarifaColumn.EsTarifa.ToString());
			}
		}
		
		/// <summary>
		///	The IdSysEmpresa property maps to the 'IdSysEmpresa' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'bigint', the CLR type is 'long'.<br>
		///	Solo sirve para mostrar la informacion <br>
		///	
		///<br>
		///Sustituye a IdSysEmpresa<br>
		///<br>
		/// </remarks>
		/// <value>This property can be null.</value>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long? IdSysEmpresa
		{
			get 
			{ 
				return entityData.IdSysEmpresa; 
			}
			set
			{
				if (entityData.IdSysEmpresa == value)
					return;
					
					OnColumnChanging(TarifaColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				entityData.IdSysEmpresa = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged(TarifaColumn.IdSysEmpresa.ToString());
			}
		}
		
		/// <summary>
		///	The Bloqueado property maps to the 'Bloqueado' column in the database.	
		/// </summary>
		/// <remarks>
		///	The database type is 'int'.<br>
		///	Bloqueado<br>
		/// indica si se ha exportado los datos a historico<br>
		/// </remarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool Bloqueado
		{
			get 
			{ 
				return entityData.Bloqueado; 
			}
			set
			{
				if (entityData.Bloqueado == value)
					return;
					
					OnColumnChanging(TarifaColumn.Bloqueado, entityData.Bloqueado);
				entityData.Bloqueado = value;

				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TarifaColumn.Bloqueado, entityData.Bloqueado);
				OnPropertyChanged(TarifaColumn.Bloqueado.ToString());
			}
		}	
		/// <summary>
		///	The IdArticulo property maps to the 'IdArticulo' column in the database.	
		/// </summary>
		/// <remarks>
		/// 	FK_Articulos_IdArticulo_Tarifa
		/// </remarks>
		/// <value>This property can be null.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		
		/// <summary>
		///	The IdCategoriaProfesional property maps to the 'IdCategoriaProfesional' column in the database.	
		/// </summary>
		/// <remarks>
		/// 	FK_CategoriasProfesionales_IdCategoriaProfesional_Tarifa
		/// </remarks>
		/// <value>This property can be null.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual CategoriasProfesionales IdCategoriaProfesionalSource
		{
			get { return entityData.IdCategoriaProfesionalSource; }
			set { entityData.IdCategoriaProfesionalSource = value; }
		}
		
		/// <summary>
		///	The IdEmpleado property maps to the 'IdEmpleado' column in the database.	
		/// </summary>
		/// <remarks>
		/// 	FK_Empleados_IdEmpleado_Tarifa
		/// </remarks>
		/// <value>This property can be null.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empleados IdEmpleadoSource
		{
			get { return entityData.IdEmpleadoSource; }
			set { entityData.IdEmpleadoSource = value; }
		}
		
		/// <summary>
		///	The IdSysEmpresa property maps to the 'IdSysEmpresa' column in the database.	
		/// </summary>
		/// <remarks>
		/// 	FK_Empresas_IdSysEmpresa_Tarifa<br>
		/// </remarks>
		/// <value>This property can be null.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Empresas IdSysEmpresaSource
		{
			get { return entityData.IdSysEmpresaSource; }
			set { entityData.IdSysEmpresaSource = value; }
		}
		
		/// <summary>
		///	The IdMoneda property maps to the 'IdMoneda' column in the database.	
		/// </summary>
		/// <remarks>
		/// 	FK_Monedas_IdMoneda_Tarifa
		/// </remarks>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaSource
		{
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}
		
		/// <summary>
		///	The IdTipoTarifa property maps to the 'IdTipoTarifa' column in the database.	
		/// </summary>
		/// <remarks>
		/// 	FK_Tarifa_TipoTarifa
		/// </remarks>
		/// <value>This property can be null.</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoTarifa IdTipoTarifaSource
		{
			get { return entityData.IdTipoTarifaSource; }
			set { entityData.IdTipoTarifaSource = value; }
		}
		
		/// <summary>
		///	The IdUnidadPrecio property maps to the 'IdUnidadPrecio' column in the database.	
		/// </summary>
		/// <remarks>
		/// 	FK_Tarifa_Unidades
		/// </remarks>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadPrecioSource
		{
			get { return entityData.IdUnidadPrecioSource; }
			set { entityData.IdUnidadPrecioSource = value; }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<PedidosCompra> PedidosCompraCollection
		{
			get
			{
				return entityData.PedidosCompraCollection;
			}
			set {  entityData.PedidosCompraCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection
		{
			get
			{
				return entityData.PrecioArticuloEmpresaCollection;
			}
			set {  entityData.PrecioArticuloEmpresaCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasPedidos> LineasPedidosCollection
		{
			get
			{
				return entityData.LineasPedidosCollection;
			}
			set {  entityData.LineasPedidosCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Articulos> IdArticuloArticulosCollection_From_TarifaArticulo
		{
			get
			{
				return entityData.IdArticuloArticulosCollection_From_TarifaArticulo;
			}
			set {  entityData.IdArticuloArticulosCollection_From_TarifaArticulo = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Pedidos> PedidosCollection
		{
			get
			{
				return entityData.PedidosCollection;
			}
			set {  entityData.PedidosCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Ofertas> OfertasCollection
		{
			get
			{
				return entityData.OfertasCollection;
			}
			set {  entityData.OfertasCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasPedidosCompra> LineasPedidosCompraCollection
		{
			get
			{
				return entityData.LineasPedidosCompraCollection;
			}
			set {  entityData.LineasPedidosCompraCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<TarifaArticulo> TarifaArticuloCollection
		{
			get
			{
				return entityData.TarifaArticuloCollection;
			}
			set {  entityData.TarifaArticuloCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get
			{
				return entityData.ParteOTMCollection;
			}
			set {  entityData.ParteOTMCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Proveedor> ProveedorCollection
		{
			get
			{
				return entityData.ProveedorCollection;
			}
			set {  entityData.ProveedorCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasContratos> LineasContratosCollection
		{
			get
			{
				return entityData.LineasContratosCollection;
			}
			set {  entityData.LineasContratosCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasOfertas> LineasOfertasCollection
		{
			get
			{
				return entityData.LineasOfertasCollection;
			}
			set {  entityData.LineasOfertasCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			get
			{
				return entityData.AlbaranCompraCollection;
			}
			set {  entityData.AlbaranCompraCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get
			{
				return entityData.AlbaranesCollection;
			}
			set {  entityData.AlbaranesCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasAlbaranes> LineasAlbaranesCollection
		{
			get
			{
				return entityData.LineasAlbaranesCollection;
			}
			set {  entityData.LineasAlbaranesCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Articulos> ArticulosCollection
		{
			get
			{
				return entityData.ArticulosCollection;
			}
			set {  entityData.ArticulosCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaOTM> LineaOTMCollection
		{
			get
			{
				return entityData.LineaOTMCollection;
			}
			set {  entityData.LineaOTMCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollection
		{
			get
			{
				return entityData.LineaParteOTMCollection;
			}
			set {  entityData.LineaParteOTMCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<ContratosCompra> ContratosCompraCollection
		{
			get
			{
				return entityData.ContratosCompraCollection;
			}
			set {  entityData.ContratosCompraCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<ArticuloEmpresa> ArticuloEmpresaCollection
		{
			get
			{
				return entityData.ArticuloEmpresaCollection;
			}
			set {  entityData.ArticuloEmpresaCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Clientes> ClientesCollection
		{
			get
			{
				return entityData.ClientesCollection;
			}
			set {  entityData.ClientesCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Empleados> EmpleadosCollection
		{
			get
			{
				return entityData.EmpleadosCollection;
			}
			set {  entityData.EmpleadosCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
		{
			get
			{
				return entityData.LineaAlbaranCompraCollection;
			}
			set {  entityData.LineaAlbaranCompraCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaTarifa> LineaTarifaCollection
		{
			get
			{
				return entityData.LineaTarifaCollection;
			}
			set {  entityData.LineaTarifaCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<LineasContratosCompra> LineasContratosCompraCollection
		{
			get
			{
				return entityData.LineasContratosCompraCollection;
			}
			set {  entityData.LineasContratosCompraCollection = value;  }
		}
		
		[Bindable(BindableSupport.No)]
		public virtual TList<Contratos> ContratosCollection
		{
			get
			{
				return entityData.ContratosCollection;
			}
			set {  entityData.ContratosCollection = value;  }
		}
		#endregion

		#region Validation
		/// <summary>
		/// Adds the validation rules for this entity.
		/// </summary>
		protected override void AddValidationRules( )
		{
            // These length limits match the column sizes in TarifaColumn: 100 for Tarifa, 1500 for
            // Observaciones, 3 for IdMoneda, 10 for IdUnidadPrecio and IdCategoriaProfesional, and
            // 20 for IdArticulo and IdEmpleado. Changing one without the other lets values through
            // that the column cannot hold.
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("Tarifa", "Tarifa", 100));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 1500));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
            // NotNull does not reject the empty string that IdUnidadPrecio starts with, so a new
            // Tarifa passes this rule without a unit ever being set.
            ValidationRules.AddRule(CommonRules.NotNull,
                new ValidationRuleArgs("IdUnidadPrecio", "Id Unidad Precio"));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdCategoriaProfesional", "Id Categoria Profesional", 10));
            ValidationRules.AddRule(CommonRules.StringMaxLength,
                new CommonRules.MaxLengthRuleArgs("IdEmpleado", "Id Empleado", 20));

            // Lets subscribers add further rules.
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		#endregion
		
		#region Data Properties

		#region TableMetadata
		/// <summary>
		/// Gets the name of the database table that this object represents
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName 
		{
			get {return "Tarifa";}
		}

		/// <summary>
		/// Returns a collection of strings representing the columns of this table in the database.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns 
		{ 
			// The names and their order follow the TarifaColumn enum values 1 to 17. A new array
			// is returned on every read.
			get { return new string[] {"IdTarifa", "Tarifa", "FechaInicio", "FechaFin", "Observaciones", "IdMoneda", "IdUnidadPrecio", "IdArticulo", "Precio", "Escalado", "IdTipoTarifa", "IdCategoriaProfesional", "FechaPrecio", "IdEmpleado", "EsTarifa", "IdSysEmpresa", "Bloqueado"}; }
		}		
		#endregion TableMetadata
		
		#endregion 

		#region Delegate/Event definitions
		/// <summary>
		/// Delegate declaration 
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e); 	// Delegate declaration.
		
		/// <summary>
		/// Occurs when OnCancelAddNew is called.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew; 	// Event declaration.

		/// <summary>
		/// Raises the CancelAddNew event unless entity events are suppressed.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed events stop cancel notifications too, so a copy being built cannot fire
			// them.
			if (!base.SuppressEntityEvents)
 			{
 				CancelAddNewEventHandler cancelAddNew= CancelAddNew;
 				if (cancelAddNew != null) 
 				{
 					cancelAddNew(this, EventArgs.Empty);
 				}
 			}
 		}
		
		#endregion
		
		#region Entity IEditableObject Members
		/// <summary>
		/// Puts the Entity into "Edit Mode"
		/// </summary>		
		void IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored while an edit is open, so the backup always holds
			// the state from the first call.
			if (!inTxn) 
			{
				// The backup is a separate clone. Edits made during the edit go into entityData,
				// and CancelEdit can swap the untouched copy back in.
				backupData = entityData.Clone() as TarifaEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last IEditableObject.BeginEdit call.
		/// </summary>			
		void IEditableObject.CancelEdit()
		{
			if (inTxn) 
			{
				// The backup object becomes the live data. Every edit made since BeginEdit is
				// dropped, and so is any state change.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row that data binding has just added and then cancelled is taken out of its
				// parent collection. It never becomes a real member.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((Tarifa)this);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn) 
			{
				// The backup is dropped without being applied. The edits are already in
				// entityData.
				backupData = null;
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						// A new row that came from binding and has changes becomes Added. A row
						// that was already loaded only moves from Unchanged to Changed.
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;	
					}
				}
				// bindingIsNew is cleared even when nothing changed, so a later CancelEdit does
				// not remove a row that has already been committed.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent 'Collection' Property
		/// <summary>
		/// This EntityCollection that this Entity is a member of.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// Anything other than a TList<Tarifa> is stored as null, which quietly detaches
				// the entity.
				parentCollection = value as TList<Tarifa>;
			}
		}
		#endregion

		#region EntityState / EntityCollection Managment
		/// <summary>
		/// Used internally by the framework to notify the EntityCollection of
		/// changes to the state of this object.
		/// </summary>
		private void OnEntityChanged()
		{
			// If we are not in Edit Mode, we call the EntityCollection.OnEntityChanged method
			if (!base.SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				// Parent notification is skipped while an edit is open, so the collection sees one
				// change at EndEdit and not one per column.
				parentCollection.EntityChanged(this as Tarifa);
			}
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		/// <returns>A Tarifa object</returns>
		protected virtual Tarifa Copy(IDictionary existingCopies)
		{
			// Given null, a fresh identity map is started, so a top-level Copy call has its own
			// cycle tracking.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Tarifa newCopy = new Tarifa();
			
			// The copy is registered before any related object is cloned. If a child refers back
			// to this Tarifa, it finds this copy and the recursion stops instead of looping.
			if (!existingCopies.Contains(this)) existingCopies.Add(this, newCopy);

			// Events are off while the fields are filled in. Each setter would otherwise fire
			// column events, notify a parent collection and mark the copy as changed.
			newCopy.SuppressEntityEvents = true;			
			newCopy.IdTarifa = this.IdTarifa;
			newCopy.OriginalIdTarifa = this.OriginalIdTarifa;
			newCopy.Tarifa = this.Tarifa;
			newCopy.FechaInicio = this.FechaInicio;
			newCopy.FechaFin = this.FechaFin;
			newCopy.Observaciones = this.Observaciones;
			newCopy.IdMoneda = this.IdMoneda;
			newCopy.IdUnidadPrecio = this.IdUnidadPrecio;
			newCopy.IdArticulo = this.IdArticulo;
			newCopy.Precio = this.Precio;
			newCopy.Escalado = this.Escalado;
			newCopy.IdTipoTarifa = this.IdTipoTarifa;
			newCopy.IdCategoriaProfesional = this.IdCategoriaProfesional;
			newCopy.FechaPrecio = this.FechaPrecio;
			newCopy.IdEmpleado = this.IdEmpleado;
			newCopy.EsTarifa = this.EsTarifa;
			newCopy.IdSysEmpresa = this.IdSysEmpresa;
			newCopy.Bloqueado = this.Bloqueado;
			// A related entity that is already in the map is reused. Two rows that point to one
			// shared object still point to one shared copy after the clone.
			if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
				newCopy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos; 
			else 
				newCopy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos; 
			if (this.IdCategoriaProfesionalSource != null && existingCopies.Contains(this.IdCategoriaProfesionalSource))
				newCopy.IdCategoriaProfesionalSource = existingCopies[this.IdCategoriaProfesionalSource] as CategoriasProfesionales; 
			else 
				newCopy.IdCategoriaProfesionalSource = MakeCopyOf(this.IdCategoriaProfesionalSource, existingCopies) as CategoriasProfesionales; 
			if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
				newCopy.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados; 
			else 
				newCopy.IdEmpleadoSource = MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados; 
			if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
				newCopy.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas; 
			else 
				newCopy.IdSysEmpresaSource = MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas; 
			if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
				newCopy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas; 
			else 
				newCopy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas; 
			if (this.IdTipoTarifaSource != null && existingCopies.Contains(this.IdTipoTarifaSource))
				newCopy.IdTipoTarifaSource = existingCopies[this.IdTipoTarifaSource] as TipoTarifa; 
			else 
				newCopy.IdTipoTarifaSource = MakeCopyOf(this.IdTipoTarifaSource, existingCopies) as TipoTarifa; 
			if (this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource))
				newCopy.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades; 
			else 
				newCopy.IdUnidadPrecioSource = MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades; 
			// Custom fields go through SetPropertyValue by name. The values themselves are passed
			// along as they are, not cloned.
			foreach (DictionaryEntry de in this.CustomFields)
				newCopy.SetPropertyValue(de.Key.ToString(), de.Value);

			// Copy members of a one-to-many relationship

			newCopy.PedidosCompraCollection = (TList<PedidosCompra>) MakeCopyOf(this.PedidosCompraCollection, existingCopies);
			newCopy.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>) MakeCopyOf(this.PrecioArticuloEmpresaCollection, existingCopies);
			newCopy.LineasPedidosCollection = (TList<LineasPedidos>) MakeCopyOf(this.LineasPedidosCollection, existingCopies);
			newCopy.IdArticuloArticulosCollection_From_TarifaArticulo = (TList<Articulos>) MakeCopyOf(this.IdArticuloArticulosCollection_From_TarifaArticulo, existingCopies);
			newCopy.PedidosCollection = (TList<Pedidos>) MakeCopyOf(this.PedidosCollection, existingCopies);
			newCopy.OfertasCollection = (TList<Ofertas>) MakeCopyOf(this.OfertasCollection, existingCopies);
			newCopy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) MakeCopyOf(this.LineasPedidosCompraCollection, existingCopies);
			newCopy.TarifaArticuloCollection = (TList<TarifaArticulo>) MakeCopyOf(this.TarifaArticuloCollection, existingCopies);
			newCopy.ParteOTMCollection = (TList<ParteOTM>) MakeCopyOf(this.ParteOTMCollection, existingCopies);
			newCopy.ProveedorCollection = (TList<Proveedor>) MakeCopyOf(this.ProveedorCollection, existingCopies);
			newCopy.LineasContratosCollection = (TList<LineasContratos>) MakeCopyOf(this.LineasContratosCollection, existingCopies);
			newCopy.LineasOfertasCollection = (TList<LineasOfertas>) MakeCopyOf(this.LineasOfertasCollection, existingCopies);
			newCopy.AlbaranCompraCollection = (TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			newCopy.AlbaranesCollection = (TList<Albaranes>) MakeCopyOf(this.AlbaranesCollection, existingCopies);
			newCopy.LineasAlbaranesCollection = (TList<LineasAlbaranes>) MakeCopyOf(this.LineasAlbaranesCollection, existingCopies);
			newCopy.ArticulosCollection = (TList<Articulos>) MakeCopyOf(this.ArticulosCollection, existingCopies);
			newCopy.LineaOTMCollection = (TList<LineaOTM>) MakeCopyOf(this.LineaOTMCollection, existingCopies);
			newCopy.LineaParteOTMCollection = (TList<LineaParteOTM>) MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
			newCopy.ContratosCompraCollection = (TList<ContratosCompra>) MakeCopyOf(this.ContratosCompraCollection, existingCopies);
			newCopy.ArticuloEmpresaCollection = (TList<ArticuloEmpresa>) MakeCopyOf(this.ArticuloEmpresaCollection, existingCopies);
			newCopy.ClientesCollection = (TList<Clientes>) MakeCopyOf(this.ClientesCollection, existingCopies);
			newCopy.EmpleadosCollection = (TList<Empleados>) MakeCopyOf(this.EmpleadosCollection, existingCopies);
			newCopy.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies);
			newCopy.LineaTarifaCollection = (TList<LineaTarifa>) MakeCopyOf(this.LineaTarifaCollection, existingCopies);
			newCopy.LineasContratosCompraCollection = (TList<LineasContratosCompra>) MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
			newCopy.ContratosCollection = (TList<Contratos>) MakeCopyOf(this.ContratosCollection, existingCopies);
			// The state is copied last. The setters above may have changed it, and this puts the
			// source's state back on the copy.
			newCopy.EntityState = this.EntityState;
			newCopy.SuppressEntityEvents = false;
			return newCopy;
		}
		
		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		/// <returns>A Tarifa object</returns>
		public virtual Tarifa Copy()
		{
			// A null map starts fresh cycle tracking for this top-level copy.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a deep copy of the object.
		/// <remarks >This is derived from the ICloneable interface.</remarks>
		/// </summary>
		/// <returns>A new Object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a deep copy of the object.
		/// </summary>
		/// <returns>A ICloneable object</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Returns a copy of the Object passed in or null if it's not valid.
		/// </summary>
		/// <returns>A ICloneable object </returns>
		public static object MakeCopyOf(object x)
		{
			// Null gives null, so references that were never set stay unset in the copy.
			if (x == null) return null;
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				// A value that is not null and cannot be cloned makes the whole copy fail. No
				// shallow reference is shared in its place.
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Returns a copy of the Object passed in or null if it's not valid.
		/// </summary>
		/// <returns>A ICloneable object </returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			
			// ICloneableEx is checked first so the identity map is passed on. Plain ICloneable
			// objects are cloned without it and lose cycle tracking.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}
		
        /// <summary>
        /// Makes a deep copy of this object.
        /// </summary>
        /// <returns></returns>
		public virtual Tarifa DeepCopy()
		{
			// This goes through EntityHelper and not through Copy, so what it copies depends on
			// that helper.
			return EntityHelper.Clone<Tarifa>(this as Tarifa);
		}
		#endregion
				
		#region Object Overrides
		/// <summary>
		/// Resets the object back to it's original state (the state it was in when it was loaded from the database).
		/// </summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit(); 
			// CancelEdit runs first so an open edit is closed and inTxn cleared. Otherwise a later
			// EndEdit would still treat the object as being in edit mode.
			this.entityData = null;

			if (_originalData != null)
			{
				// The working data is a clone of the snapshot and not the snapshot itself. If it
				// were the same object, later edits would change _originalData too, and
				// IsPropertyChanged and HasDataChanged would stop seeing any difference.
				this.entityData = _originalData.Clone() as TarifaEntityData;
			}
			else
			{
				// With no accepted snapshot there is nothing to restore, so the data resets to a
				// fresh record: state Added, every field at its default and IdUnidadPrecio at the
				// empty string rather than null.
				entityData = new TarifaEntityData();
			}
		}
		
		/// <summary>
		/// Accepts the current values as the original values of the object.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs before the snapshot is taken, so any state change it makes to
			// this entity ends up in the snapshot.
			base.AcceptChanges();
			
			_originalData = null;
			// The snapshot is cloned, not shared, so that edits made after AcceptChanges leave the
			// accepted values untouched.
			_originalData = entityData.Clone() as TarifaEntityData;
		}
		#endregion
		


		#region Private TarifaEntityData Class					
		/// <summary>
		/// Holds the Entity data
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)] // Don't want this to be called directly
		public class TarifaEntityData : ICloneable, ICloneableEx
		{
			public TarifaEntityData()
			{
			}
		
			public object Clone()
			{   
				TarifaEntityData newData = new TarifaEntityData();
				newData.IdTarifa = this.IdTarifa;
				newData.OriginalIdTarifa = this.OriginalIdTarifa;
				newData.Tarifa = this.Tarifa;
				newData.FechaInicio = this.FechaInicio;
				newData.FechaFin = this.FechaFin;
				newData.Observaciones = this.Observaciones;
				newData.IdMoneda = this.IdMoneda;
				newData.IdUnidadPrecio = this.IdUnidadPrecio;
				newData.IdArticulo = this.IdArticulo;
				newData.Precio = this.Precio;
				newData.Escalado = this.Escalado;
				newData.IdTipoTarifa = this.IdTipoTarifa;
				newData.IdCategoriaProfesional = this.IdCategoriaProfesional;
				newData.FechaPrecio = this.FechaPrecio;
				newData.IdEmpleado = this.IdEmpleado;
				newData.EsTarifa = this.EsTarifa;
				newData.IdSysEmpresa = this.IdSysEmpresa;
				newData.Bloqueado = this.Bloqueado;
				// This overload passes no identity map. Entities that refer to each other in a
				// cycle are cloned again at each step, with no memo to stop the recursion.
				if (this.IdArticuloSource != null) newData.IdArticuloSource = TarifaBase.MakeCopyOf(this.IdArticuloSource) as Articulos; 
				if (this.IdCategoriaProfesionalSource != null) newData.IdCategoriaProfesionalSource = TarifaBase.MakeCopyOf(this.IdCategoriaProfesionalSource) as CategoriasProfesionales; 
				if (this.IdEmpleadoSource != null) newData.IdEmpleadoSource = TarifaBase.MakeCopyOf(this.IdEmpleadoSource) as Empleados; 
				if (this.IdSysEmpresaSource != null) newData.IdSysEmpresaSource = TarifaBase.MakeCopyOf(this.IdSysEmpresaSource) as Empresas; 
				if (this.IdMonedaSource != null) newData.IdMonedaSource = TarifaBase.MakeCopyOf(this.IdMonedaSource) as Monedas; 
				if (this.IdTipoTarifaSource != null) newData.IdTipoTarifaSource = TarifaBase.MakeCopyOf(this.IdTipoTarifaSource) as TipoTarifa; 
				if (this.IdUnidadPrecioSource != null) newData.IdUnidadPrecioSource = TarifaBase.MakeCopyOf(this.IdUnidadPrecioSource) as Unidades; 

				// Only collections that already exist are copied, which is checked through the
				// backing field. Going through the getter would create empty lists in the source
				// as a side effect.
				if (_pedidosCompraIdTarifa != null) newData.PedidosCompraCollection = (TList<PedidosCompra>) TarifaBase.MakeCopyOf(this.PedidosCompraCollection);
				if (_precioArticuloEmpresaIdTarifa != null) newData.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>) TarifaBase.MakeCopyOf(this.PrecioArticuloEmpresaCollection);
				if (_lineasPedidosIdTarifa != null) newData.LineasPedidosCollection = (TList<LineasPedidos>) TarifaBase.MakeCopyOf(this.LineasPedidosCollection);
				if (idArticuloArticulosCollectionFromTarifaArticulo != null) newData.IdArticuloArticulosCollection_From_TarifaArticulo = (TList<Articulos>) TarifaBase.MakeCopyOf(this.IdArticuloArticulosCollection_From_TarifaArticulo);
				if (_pedidosIdTarifa != null) newData.PedidosCollection = (TList<Pedidos>) TarifaBase.MakeCopyOf(this.PedidosCollection);
				if (_ofertasIdTarifa != null) newData.OfertasCollection = (TList<Ofertas>) TarifaBase.MakeCopyOf(this.OfertasCollection);
				if (_lineasPedidosCompraIdTarifa != null) newData.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) TarifaBase.MakeCopyOf(this.LineasPedidosCompraCollection);
				if (_tarifaArticuloIdTarifa != null) newData.TarifaArticuloCollection = (TList<TarifaArticulo>) TarifaBase.MakeCopyOf(this.TarifaArticuloCollection);
				if (_parteOTMIdTarifa != null) newData.ParteOTMCollection = (TList<ParteOTM>) TarifaBase.MakeCopyOf(this.ParteOTMCollection);
				if (_proveedorIdTarifa != null) newData.ProveedorCollection = (TList<Proveedor>) TarifaBase.MakeCopyOf(this.ProveedorCollection);
				if (_lineasContratosIdTarifa != null) newData.LineasContratosCollection = (TList<LineasContratos>) TarifaBase.MakeCopyOf(this.LineasContratosCollection);
				if (_lineasOfertasIdTarifa != null) newData.LineasOfertasCollection = (TList<LineasOfertas>) TarifaBase.MakeCopyOf(this.LineasOfertasCollection);
				if (_albaranCompraIdTarifa != null) newData.AlbaranCompraCollection = (TList<AlbaranCompra>) TarifaBase.MakeCopyOf(this.AlbaranCompraCollection);
				if (_albaranesIdTarifa != null) newData.AlbaranesCollection = (TList<Albaranes>) TarifaBase.MakeCopyOf(this.AlbaranesCollection);
				if (_lineasAlbaranesIdTarifa != null) newData.LineasAlbaranesCollection = (TList<LineasAlbaranes>) TarifaBase.MakeCopyOf(this.LineasAlbaranesCollection);
				if (_articulosIdTarifa != null) newData.ArticulosCollection = (TList<Articulos>) TarifaBase.MakeCopyOf(this.ArticulosCollection);
				if (_lineaOTMIdTarifa != null) newData.LineaOTMCollection = (TList<LineaOTM>) TarifaBase.MakeCopyOf(this.LineaOTMCollection);
				if (_lineaParteOTMIdTarifa != null) newData.LineaParteOTMCollection = (TList<LineaParteOTM>) TarifaBase.MakeCopyOf(this.LineaParteOTMCollection);
				if (_contratosCompraIdTarifa != null) newData.ContratosCompraCollection = (TList<ContratosCompra>) TarifaBase.MakeCopyOf(this.ContratosCompraCollection);
				if (_articuloEmpresaIdTarifa != null) newData.ArticuloEmpresaCollection = (TList<ArticuloEmpresa>) TarifaBase.MakeCopyOf(this.ArticuloEmpresaCollection);
				if (_clientesIdTarifa != null) newData.ClientesCollection = (TList<Clientes>) TarifaBase.MakeCopyOf(this.ClientesCollection);
				if (_empleadosIdTarifa != null) newData.EmpleadosCollection = (TList<Empleados>) TarifaBase.MakeCopyOf(this.EmpleadosCollection);
				if (_lineaAlbaranCompraIdTarifa != null) newData.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) TarifaBase.MakeCopyOf(this.LineaAlbaranCompraCollection);
				if (_lineaTarifaIdTarifa != null) newData.LineaTarifaCollection = (TList<LineaTarifa>) TarifaBase.MakeCopyOf(this.LineaTarifaCollection);
				if (_lineasContratosCompraIdTarifa != null) newData.LineasContratosCompraCollection = (TList<LineasContratosCompra>) TarifaBase.MakeCopyOf(this.LineasContratosCompraCollection);
				if (_contratosIdTarifa != null) newData.ContratosCollection = (TList<Contratos>) TarifaBase.MakeCopyOf(this.ContratosCollection);
				// The entity state travels with the data. Restoring a backup or snapshot also
				// restores Added, Changed or Unchanged.
				newData.EntityState = this.EntityState;
				return newData;
			}

			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced here too, so this overload can also be called on its own.
				if (existingCopies == null) existingCopies = new Hashtable();
				TarifaEntityData newData = new TarifaEntityData();
				newData.IdTarifa = this.IdTarifa;
				newData.OriginalIdTarifa = this.OriginalIdTarifa;
				newData.Tarifa = this.Tarifa;
				newData.FechaInicio = this.FechaInicio;
				newData.FechaFin = this.FechaFin;
				newData.Observaciones = this.Observaciones;
				newData.IdMoneda = this.IdMoneda;
				newData.IdUnidadPrecio = this.IdUnidadPrecio;
				newData.IdArticulo = this.IdArticulo;
				newData.Precio = this.Precio;
				newData.Escalado = this.Escalado;
				newData.IdTipoTarifa = this.IdTipoTarifa;
				newData.IdCategoriaProfesional = this.IdCategoriaProfesional;
				newData.FechaPrecio = this.FechaPrecio;
				newData.IdEmpleado = this.IdEmpleado;
				newData.EsTarifa = this.EsTarifa;
				newData.IdSysEmpresa = this.IdSysEmpresa;
				newData.Bloqueado = this.Bloqueado;
				if (this.IdArticuloSource != null && existingCopies.Contains(this.IdArticuloSource))
					newData.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos; 
				else 
					newData.IdArticuloSource = TarifaBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos; 
				if (this.IdCategoriaProfesionalSource != null && existingCopies.Contains(this.IdCategoriaProfesionalSource))
					newData.IdCategoriaProfesionalSource = existingCopies[this.IdCategoriaProfesionalSource] as CategoriasProfesionales; 
				else 
					newData.IdCategoriaProfesionalSource = TarifaBase.MakeCopyOf(this.IdCategoriaProfesionalSource, existingCopies) as CategoriasProfesionales; 
				if (this.IdEmpleadoSource != null && existingCopies.Contains(this.IdEmpleadoSource))
					newData.IdEmpleadoSource = existingCopies[this.IdEmpleadoSource] as Empleados; 
				else 
					newData.IdEmpleadoSource = TarifaBase.MakeCopyOf(this.IdEmpleadoSource, existingCopies) as Empleados; 
				if (this.IdSysEmpresaSource != null && existingCopies.Contains(this.IdSysEmpresaSource))
					newData.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas; 
				else 
					newData.IdSysEmpresaSource = TarifaBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas; 
				if (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
					newData.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas; 
				else 
					newData.IdMonedaSource = TarifaBase.MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas; 
				if (this.IdTipoTarifaSource != null && existingCopies.Contains(this.IdTipoTarifaSource))
					newData.IdTipoTarifaSource = existingCopies[this.IdTipoTarifaSource] as TipoTarifa; 
				else 
					newData.IdTipoTarifaSource = TarifaBase.MakeCopyOf(this.IdTipoTarifaSource, existingCopies) as TipoTarifa; 
				if (this.IdUnidadPrecioSource != null && existingCopies.Contains(this.IdUnidadPrecioSource))
					newData.IdUnidadPrecioSource = existingCopies[this.IdUnidadPrecioSource] as Unidades; 
				else 
					newData.IdUnidadPrecioSource = TarifaBase.MakeCopyOf(this.IdUnidadPrecioSource, existingCopies) as Unidades; 

				// Unlike the one-argument Clone, this copies every collection through its getter.
				// A collection that was never loaded becomes an empty list in both source and
				// copy.
				newData.PedidosCompraCollection = (TList<PedidosCompra>) TarifaBase.MakeCopyOf(this.PedidosCompraCollection, existingCopies);
				newData.PrecioArticuloEmpresaCollection = (TList<PrecioArticuloEmpresa>) TarifaBase.MakeCopyOf(this.PrecioArticuloEmpresaCollection, existingCopies);
				newData.LineasPedidosCollection = (TList<LineasPedidos>) TarifaBase.MakeCopyOf(this.LineasPedidosCollection, existingCopies);
				newData.IdArticuloArticulosCollection_From_TarifaArticulo = (TList<Articulos>) TarifaBase.MakeCopyOf(this.IdArticuloArticulosCollection_From_TarifaArticulo, existingCopies);
				newData.PedidosCollection = (TList<Pedidos>) TarifaBase.MakeCopyOf(this.PedidosCollection, existingCopies);
				newData.OfertasCollection = (TList<Ofertas>) TarifaBase.MakeCopyOf(this.OfertasCollection, existingCopies);
				newData.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) TarifaBase.MakeCopyOf(this.LineasPedidosCompraCollection, existingCopies);
				newData.TarifaArticuloCollection = (TList<TarifaArticulo>) TarifaBase.MakeCopyOf(this.TarifaArticuloCollection, existingCopies);
				newData.ParteOTMCollection = (TList<ParteOTM>) TarifaBase.MakeCopyOf(this.ParteOTMCollection, existingCopies);
				newData.ProveedorCollection = (TList<Proveedor>) TarifaBase.MakeCopyOf(this.ProveedorCollection, existingCopies);
				newData.LineasContratosCollection = (TList<LineasContratos>) TarifaBase.MakeCopyOf(this.LineasContratosCollection, existingCopies);
				newData.LineasOfertasCollection = (TList<LineasOfertas>) TarifaBase.MakeCopyOf(this.LineasOfertasCollection, existingCopies);
				newData.AlbaranCompraCollection = (TList<AlbaranCompra>) TarifaBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				newData.AlbaranesCollection = (TList<Albaranes>) TarifaBase.MakeCopyOf(this.AlbaranesCollection, existingCopies);
				newData.LineasAlbaranesCollection = (TList<LineasAlbaranes>) TarifaBase.MakeCopyOf(this.LineasAlbaranesCollection, existingCopies);
				newData.ArticulosCollection = (TList<Articulos>) TarifaBase.MakeCopyOf(this.ArticulosCollection, existingCopies);
				newData.LineaOTMCollection = (TList<LineaOTM>) TarifaBase.MakeCopyOf(this.LineaOTMCollection, existingCopies);
				newData.LineaParteOTMCollection = (TList<LineaParteOTM>) TarifaBase.MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
				newData.ContratosCompraCollection = (TList<ContratosCompra>) TarifaBase.MakeCopyOf(this.ContratosCompraCollection, existingCopies);
				newData.ArticuloEmpresaCollection = (TList<ArticuloEmpresa>) TarifaBase.MakeCopyOf(this.ArticuloEmpresaCollection, existingCopies);
				newData.ClientesCollection = (TList<Clientes>) TarifaBase.MakeCopyOf(this.ClientesCollection, existingCopies);
				newData.EmpleadosCollection = (TList<Empleados>) TarifaBase.MakeCopyOf(this.EmpleadosCollection, existingCopies);
				newData.LineaAlbaranCompraCollection = (TList<LineaAlbaranCompra>) TarifaBase.MakeCopyOf(this.LineaAlbaranCompraCollection, existingCopies);
				newData.LineaTarifaCollection = (TList<LineaTarifa>) TarifaBase.MakeCopyOf(this.LineaTarifaCollection, existingCopies);
				newData.LineasContratosCompraCollection = (TList<LineasContratosCompra>) TarifaBase.MakeCopyOf(this.LineasContratosCompraCollection, existingCopies);
				newData.ContratosCollection = (TList<Contratos>) TarifaBase.MakeCopyOf(this.ContratosCollection, existingCopies);
				newData.EntityState = this.EntityState;
				return newData;
			}

			[Browsable(false), XmlIgnore]
			public EntityState EntityState 
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Fresh data starts as Added, so a newly built Tarifa counts as a row to insert until
			/// it is loaded or accepted.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			public long IdTarifa = default(long);
			
			public long OriginalIdTarifa = default(long);
			public string Tarifa = null;
			public DateTime? FechaInicio = null;
			public DateTime? FechaFin = null;
			public string Observaciones = null;
			public string IdMoneda = null;
			/// <summary>
			/// IdUnidadPrecio is the only text field that starts as the empty string and not null.
			/// ToString uses it directly without a null check.
			/// </summary>
			public string IdUnidadPrecio = string.Empty;
			public string IdArticulo = null;
			public decimal? Precio = null;
			public bool? Escalado = null;
			public int? IdTipoTarifa = null;
			public string IdCategoriaProfesional = null;
			public DateTime? FechaPrecio = null;
			public string IdEmpleado = null;
			public int? EsTarifa = null;
			public long? IdSysEmpresa = null;
			public bool Bloqueado = false;
			private Articulos _idArticuloSource = null; // FK
			private CategoriasProfesionales _idCategoriaProfesionalSource = null; // FK
			private Empleados _idEmpleadoSource = null; // FK
			private Empresas _idSysEmpresaSource = null; // FK
			private Monedas _idMonedaSource = null; // FK
			private TipoTarifa _idTipoTarifaSource = null; // FK
			private Unidades _idUnidadPrecioSource = null; // FK

			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return this._idArticuloSource; }
				set { this._idArticuloSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual CategoriasProfesionales IdCategoriaProfesionalSource
			{
				get { return this._idCategoriaProfesionalSource; }
				set { this._idCategoriaProfesionalSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Empleados IdEmpleadoSource
			{
				get { return this._idEmpleadoSource; }
				set { this._idEmpleadoSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Empresas IdSysEmpresaSource
			{
				get { return this._idSysEmpresaSource; }
				set { this._idSysEmpresaSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get { return this._idMonedaSource; }
				set { this._idMonedaSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoTarifa IdTipoTarifaSource
			{
				get { return this._idTipoTarifaSource; }
				set { this._idTipoTarifaSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadPrecioSource
			{
				get { return this._idUnidadPrecioSource; }
				set { this._idUnidadPrecioSource = value; }
			}
			private TList<PedidosCompra> _pedidosCompraIdTarifa;
			private TList<PrecioArticuloEmpresa> _precioArticuloEmpresaIdTarifa;
			private TList<LineasPedidos> _lineasPedidosIdTarifa;
			private TList<Articulos> idArticuloArticulosCollectionFromTarifaArticulo;
			private TList<Pedidos> _pedidosIdTarifa;
			private TList<Ofertas> _ofertasIdTarifa;
			private TList<LineasPedidosCompra> _lineasPedidosCompraIdTarifa;
			private TList<TarifaArticulo> _tarifaArticuloIdTarifa;
			private TList<ParteOTM> _parteOTMIdTarifa;
			private TList<Proveedor> _proveedorIdTarifa;
			private TList<LineasContratos> _lineasContratosIdTarifa;
			private TList<LineasOfertas> _lineasOfertasIdTarifa;
			private TList<AlbaranCompra> _albaranCompraIdTarifa;
			private TList<Albaranes> _albaranesIdTarifa;
			private TList<LineasAlbaranes> _lineasAlbaranesIdTarifa;
			private TList<Articulos> _articulosIdTarifa;
			private TList<LineaOTM> _lineaOTMIdTarifa;
			private TList<LineaParteOTM> _lineaParteOTMIdTarifa;
			private TList<ContratosCompra> _contratosCompraIdTarifa;
			private TList<ArticuloEmpresa> _articuloEmpresaIdTarifa;
			private TList<Clientes> _clientesIdTarifa;
			private TList<Empleados> _empleadosIdTarifa;
			private TList<LineaAlbaranCompra> _lineaAlbaranCompraIdTarifa;
			private TList<LineaTarifa> _lineaTarifaIdTarifa;
			private TList<LineasContratosCompra> _lineasContratosCompraIdTarifa;
			private TList<Contratos> _contratosIdTarifa;

			public TList<PedidosCompra> PedidosCompraCollection
			{
				get
				{
					// Collections are created on first read, so callers never get null. Merely
					// reading one allocates it, though.
					if (_pedidosCompraIdTarifa == null)
					{
						_pedidosCompraIdTarifa = new TList<PedidosCompra>();
					}
	
					return _pedidosCompraIdTarifa;
				}
				set { _pedidosCompraIdTarifa = value; }
			}
			
			public TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection
			{
				get
				{
					if (_precioArticuloEmpresaIdTarifa == null)
					{
						_precioArticuloEmpresaIdTarifa = new TList<PrecioArticuloEmpresa>();
					}
	
					return _precioArticuloEmpresaIdTarifa;
				}
				set { _precioArticuloEmpresaIdTarifa = value; }
			}
			
			public TList<LineasPedidos> LineasPedidosCollection
			{
				get
				{
					if (_lineasPedidosIdTarifa == null)
					{
						_lineasPedidosIdTarifa = new TList<LineasPedidos>();
					}
	
					return _lineasPedidosIdTarifa;
				}
				set { _lineasPedidosIdTarifa = value; }
			}
			
			public TList<Articulos> IdArticuloArticulosCollection_From_TarifaArticulo
			{
				get
				{
					if (idArticuloArticulosCollectionFromTarifaArticulo == null)
					{
						idArticuloArticulosCollectionFromTarifaArticulo = new TList<Articulos>();
					}
	
					return idArticuloArticulosCollectionFromTarifaArticulo;
				}
				set { idArticuloArticulosCollectionFromTarifaArticulo = value; }
			}
			
			public TList<Pedidos> PedidosCollection
			{
				get
				{
					if (_pedidosIdTarifa == null)
					{
						_pedidosIdTarifa = new TList<Pedidos>();
					}
	
					return _pedidosIdTarifa;
				}
				set { _pedidosIdTarifa = value; }
			}
			
			public TList<Ofertas> OfertasCollection
			{
				get
				{
					if (_ofertasIdTarifa == null)
					{
						_ofertasIdTarifa = new TList<Ofertas>();
					}
	
					return _ofertasIdTarifa;
				}
				set { _ofertasIdTarifa = value; }
			}
			
			public TList<LineasPedidosCompra> LineasPedidosCompraCollection
			{
				get
				{
					if (_lineasPedidosCompraIdTarifa == null)
					{
						_lineasPedidosCompraIdTarifa = new TList<LineasPedidosCompra>();
					}
	
					return _lineasPedidosCompraIdTarifa;
				}
				set { _lineasPedidosCompraIdTarifa = value; }
			}
			
			public TList<TarifaArticulo> TarifaArticuloCollection
			{
				get
				{
					if (_tarifaArticuloIdTarifa == null)
					{
						_tarifaArticuloIdTarifa = new TList<TarifaArticulo>();
					}
	
					return _tarifaArticuloIdTarifa;
				}
				set { _tarifaArticuloIdTarifa = value; }
			}
			
			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if (_parteOTMIdTarifa == null)
					{
						_parteOTMIdTarifa = new TList<ParteOTM>();
					}
	
					return _parteOTMIdTarifa;
				}
				set { _parteOTMIdTarifa = value; }
			}
			
			public TList<Proveedor> ProveedorCollection
			{
				get
				{
					if (_proveedorIdTarifa == null)
					{
						_proveedorIdTarifa = new TList<Proveedor>();
					}
	
					return _proveedorIdTarifa;
				}
				set { _proveedorIdTarifa = value; }
			}
			
			public TList<LineasContratos> LineasContratosCollection
			{
				get
				{
					if (_lineasContratosIdTarifa == null)
					{
						_lineasContratosIdTarifa = new TList<LineasContratos>();
					}
	
					return _lineasContratosIdTarifa;
				}
				set { _lineasContratosIdTarifa = value; }
			}
			
			public TList<LineasOfertas> LineasOfertasCollection
			{
				get
				{
					if (_lineasOfertasIdTarifa == null)
					{
						_lineasOfertasIdTarifa = new TList<LineasOfertas>();
					}
	
					return _lineasOfertasIdTarifa;
				}
				set { _lineasOfertasIdTarifa = value; }
			}
			
			public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{
					if (_albaranCompraIdTarifa == null)
					{
						_albaranCompraIdTarifa = new TList<AlbaranCompra>();
					}
	
					return _albaranCompraIdTarifa;
				}
				set { _albaranCompraIdTarifa = value; }
			}
			
			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					if (_albaranesIdTarifa == null)
					{
						_albaranesIdTarifa = new TList<Albaranes>();
					}
	
					return _albaranesIdTarifa;
				}
				set { _albaranesIdTarifa = value; }
			}
			
			public TList<LineasAlbaranes> LineasAlbaranesCollection
			{
				get
				{
					if (_lineasAlbaranesIdTarifa == null)
					{
						_lineasAlbaranesIdTarifa = new TList<LineasAlbaranes>();
					}
	
					return _lineasAlbaranesIdTarifa;
				}
				set { _lineasAlbaranesIdTarifa = value; }
			}
			
			public TList<Articulos> ArticulosCollection
			{
				get
				{
					if (_articulosIdTarifa == null)
					{
						_articulosIdTarifa = new TList<Articulos>();
					}
	
					return _articulosIdTarifa;
				}
				set { _articulosIdTarifa = value; }
			}
			
			public TList<LineaOTM> LineaOTMCollection
			{
				get
				{
					if (_lineaOTMIdTarifa == null)
					{
						_lineaOTMIdTarifa = new TList<LineaOTM>();
					}
	
					return _lineaOTMIdTarifa;
				}
				set { _lineaOTMIdTarifa = value; }
			}
			
			public TList<LineaParteOTM> LineaParteOTMCollection
			{
				get
				{
					if (_lineaParteOTMIdTarifa == null)
					{
						_lineaParteOTMIdTarifa = new TList<LineaParteOTM>();
					}
	
					return _lineaParteOTMIdTarifa;
				}
				set { _lineaParteOTMIdTarifa = value; }
			}
			
			public TList<ContratosCompra> ContratosCompraCollection
			{
				get
				{
					if (_contratosCompraIdTarifa == null)
					{
						_contratosCompraIdTarifa = new TList<ContratosCompra>();
					}
	
					return _contratosCompraIdTarifa;
				}
				set { _contratosCompraIdTarifa = value; }
			}
			
			public TList<ArticuloEmpresa> ArticuloEmpresaCollection
			{
				get
				{
					if (_articuloEmpresaIdTarifa == null)
					{
						_articuloEmpresaIdTarifa = new TList<ArticuloEmpresa>();
					}
	
					return _articuloEmpresaIdTarifa;
				}
				set { _articuloEmpresaIdTarifa = value; }
			}
			
			public TList<Clientes> ClientesCollection
			{
				get
				{
					if (_clientesIdTarifa == null)
					{
						_clientesIdTarifa = new TList<Clientes>();
					}
	
					return _clientesIdTarifa;
				}
				set { _clientesIdTarifa = value; }
			}
			
			public TList<Empleados> EmpleadosCollection
			{
				get
				{
					if (_empleadosIdTarifa == null)
					{
						_empleadosIdTarifa = new TList<Empleados>();
					}
	
					return _empleadosIdTarifa;
				}
				set { _empleadosIdTarifa = value; }
			}
			
			public TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
			{
				get
				{
					if (_lineaAlbaranCompraIdTarifa == null)
					{
						_lineaAlbaranCompraIdTarifa = new TList<LineaAlbaranCompra>();
					}
	
					return _lineaAlbaranCompraIdTarifa;
				}
				set { _lineaAlbaranCompraIdTarifa = value; }
			}
			
			public TList<LineaTarifa> LineaTarifaCollection
			{
				get
				{
					if (_lineaTarifaIdTarifa == null)
					{
						_lineaTarifaIdTarifa = new TList<LineaTarifa>();
					}
	
					return _lineaTarifaIdTarifa;
				}
				set { _lineaTarifaIdTarifa = value; }
			}
			
			public TList<LineasContratosCompra> LineasContratosCompraCollection
			{
				get
				{
					if (_lineasContratosCompraIdTarifa == null)
					{
						_lineasContratosCompraIdTarifa = new TList<LineasContratosCompra>();
					}
	
					return _lineasContratosCompraIdTarifa;
				}
				set { _lineasContratosCompraIdTarifa = value; }
			}
			
			public TList<Contratos> ContratosCollection
			{
				get
				{
					if (_contratosIdTarifa == null)
					{
						_contratosIdTarifa = new TList<Contratos>();
					}
	
					return _contratosIdTarifa;
				}
				set { _contratosIdTarifa = value; }
			}
		} // end class	
		#endregion Private TarifaEntityData class
		
		#region IComparable Members

		/// <summary>
		/// Implements IComparable CompareTo method. Sorting is not supported for this entity.
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public virtual int CompareTo(object obj)
		{
			// Any sort that falls back on IComparable throws for this type.
			throw new NotSupportedException("There is no sorting support for this entity.");
		}

		#endregion
		
		#region Value Equality
		/// <summary>
		/// Determines whether the value of the specified column differs from its original value.
		/// </summary>
		public bool IsPropertyChanged(TarifaColumn column)
		{
			if (this._originalData == null) return true;
			switch (column)
			{
				case TarifaColumn.IdTarifa:
					// _originalData is set only by AcceptChanges, so before then the entity counts
					// as changed.
					return (this.entityData.IdTarifa != this._originalData.IdTarifa);		
				case TarifaColumn.Tarifa:
					return (this.entityData.Tarifa != this._originalData.Tarifa);		
				case TarifaColumn.FechaInicio:
					return (this.entityData.FechaInicio != this._originalData.FechaInicio);		
				case TarifaColumn.FechaFin:
					return (this.entityData.FechaFin != this._originalData.FechaFin);		
				case TarifaColumn.Observaciones:
					return (this.entityData.Observaciones != this._originalData.Observaciones);		
				case TarifaColumn.IdMoneda:
					return (this.entityData.IdMoneda != this._originalData.IdMoneda);		
				case TarifaColumn.IdUnidadPrecio:
					return (this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio);		
				case TarifaColumn.IdArticulo:
					return (this.entityData.IdArticulo != this._originalData.IdArticulo);		
				case TarifaColumn.Precio:
					return (this.entityData.Precio != this._originalData.Precio);		
				case TarifaColumn.Escalado:
					return (this.entityData.Escalado != this._originalData.Escalado);		
				case TarifaColumn.IdTipoTarifa:
					return (this.entityData.IdTipoTarifa != this._originalData.IdTipoTarifa);		
				case TarifaColumn.IdCategoriaProfesional:
					return (this.entityData.IdCategoriaProfesional != this._originalData.IdCategoriaProfesional);		
				case TarifaColumn.FechaPrecio:
					return (this.entityData.FechaPrecio != this._originalData.FechaPrecio);		
				case TarifaColumn.IdEmpleado:
					return (this.entityData.IdEmpleado != this._originalData.IdEmpleado);		
				case TarifaColumn.EsTarifa:
					return (this.entityData.EsTarifa != this._originalData.EsTarifa);		
				case TarifaColumn.IdSysEmpresa:
					return (this.entityData.IdSysEmpresa != this._originalData.IdSysEmpresa);		
				case TarifaColumn.Bloqueado:
					return (this.entityData.Bloqueado != this._originalData.Bloqueado);		
				default:
					break;
			}
			
			// A column value with no case counts as unchanged.
			return false;
		}

        /// <summary>
        /// Indicates whether any of this entity's properties have been changed.
        /// </summary>
		public bool HasDataChanged()
		{
			// This covers scalar columns only. Changes to related entities or collections do not
			// count. Like IsPropertyChanged, it counts the entity as changed before the first
			// AcceptChanges.
			bool retVal = false;
			if (this._originalData == null) return true;

			retVal = retVal || (this.entityData.IdTarifa != this._originalData.IdTarifa); 
			retVal = retVal || (this.entityData.Tarifa != this._originalData.Tarifa); 
			retVal = retVal || (this.entityData.FechaInicio != this._originalData.FechaInicio); 
			retVal = retVal || (this.entityData.FechaFin != this._originalData.FechaFin); 
			retVal = retVal || (this.entityData.Observaciones != this._originalData.Observaciones); 
			retVal = retVal || (this.entityData.IdMoneda != this._originalData.IdMoneda); 
			retVal = retVal || (this.entityData.IdUnidadPrecio != this._originalData.IdUnidadPrecio); 
			retVal = retVal || (this.entityData.IdArticulo != this._originalData.IdArticulo); 
			retVal = retVal || (this.entityData.Precio != this._originalData.Precio); 
			retVal = retVal || (this.entityData.Escalado != this._originalData.Escalado); 
			retVal = retVal || (this.entityData.IdTipoTarifa != this._originalData.IdTipoTarifa); 
			retVal = retVal || (this.entityData.IdCategoriaProfesional != this._originalData.IdCategoriaProfesional); 
			retVal = retVal || (this.entityData.FechaPrecio != this._originalData.FechaPrecio); 
			retVal = retVal || (this.entityData.IdEmpleado != this._originalData.IdEmpleado); 
			retVal = retVal || (this.entityData.EsTarifa != this._originalData.EsTarifa); 
			retVal = retVal || (this.entityData.IdSysEmpresa != this._originalData.IdSysEmpresa); 
			retVal = retVal || (this.entityData.Bloqueado != this._originalData.Bloqueado); 
			return retVal;
		}
		#endregion Value Equality
		
		#region GetOriginalEntity
		
		public Tarifa GetOriginalEntity()
		{
			// The original is rebuilt from the snapshot's column values only. It gets none of the
			// related entities and none of the snapshot's state, and the setters leave it as
			// Changed.
			if (this._originalData != null)
				return CreateTarifa(_originalData.IdTarifa, _originalData.Tarifa, _originalData.FechaInicio, _originalData.FechaFin, _originalData.Observaciones, _originalData.IdMoneda, _originalData.IdUnidadPrecio, _originalData.IdArticulo, _originalData.Precio, _originalData.Escalado, _originalData.IdTipoTarifa, _originalData.IdCategoriaProfesional, _originalData.FechaPrecio, _originalData.IdEmpleado, _originalData.EsTarifa, _originalData.IdSysEmpresa, _originalData.Bloqueado);
			else	
				return (Tarifa) this.Clone();
		}
		
		#endregion
		
        /// <summary>
        /// Compares this instance to the specified <see cref="TarifaBase"/> object.
        /// Uses the <see cref="ValueEquals(TarifaBase, TarifaBase)"/> method to do the comparison.
        /// </summary>
        /// <param name="Object1">An object to compare with this instance.</param>
		public override bool Equals(object Object1)
		{		
			// DBNull counts as not equal, as does any object that does not derive from TarifaBase.
			if (Object1 != null && Object1 != System.DBNull.Value)
				if (Object1 is TarifaBase)
					return ValueEquals(this, (TarifaBase) Object1);	
				
			return false;
		}

        /// <summary>
        /// Returns a hash code for the <c>Tarifa</c> instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // Every column is XORed together, in the same set ValueEquals compares. Nullable
            // values hash through ToString, so null and an empty string hash the same.
            return
                IdTarifa.GetHashCode() ^
                ((this.Tarifa == null ? string.Empty : this.Tarifa.ToString()).GetHashCode()) ^
                ((FechaInicio == null ? string.Empty : FechaInicio.ToString()).GetHashCode()) ^
                ((FechaFin == null ? string.Empty : FechaFin.ToString()).GetHashCode()) ^
                ((Observaciones == null ? string.Empty : Observaciones.ToString()).GetHashCode()) ^
                ((IdMoneda == null ? string.Empty : IdMoneda.ToString()).GetHashCode()) ^
                ((IdUnidadPrecio == null ? string.Empty : IdUnidadPrecio.ToString()).GetHashCode()) ^
                ((IdArticulo == null ? string.Empty : IdArticulo.ToString()).GetHashCode()) ^
                ((Precio == null ? string.Empty : Precio.ToString()).GetHashCode()) ^
                ((Escalado == null ? string.Empty : Escalado.ToString()).GetHashCode()) ^
                ((IdTipoTarifa == null ? string.Empty : IdTipoTarifa.ToString()).GetHashCode()) ^
                ((IdCategoriaProfesional == null ? string.Empty : IdCategoriaProfesional.ToString()).GetHashCode()) ^
                ((FechaPrecio == null ? string.Empty : FechaPrecio.ToString()).GetHashCode()) ^
                ((IdEmpleado == null ? string.Empty : IdEmpleado.ToString()).GetHashCode()) ^
                ((EsTarifa == null ? string.Empty : EsTarifa.ToString()).GetHashCode()) ^
                ((IdSysEmpresa == null ? string.Empty : IdSysEmpresa.ToString()).GetHashCode()) ^
                Bloqueado.GetHashCode();
        }

        /// <summary>
        /// Determines whether two <see cref="Tarifa"/> instances are equal. 
        /// </summary>
        /// <param name="toObject"><c>Tarifa</c> to compare to.</param>
        /// <returns>true if the values of any instance properties are equal; otherwise, false.</returns>
        public virtual bool Equals(TarifaBase toObject)
        {
            // The null check returns before ValueEquals, so a.Equals(null) is false and does not
            // count as the both-null case.
            if (toObject == null)
                return false;

            return ValueEquals(this, toObject);
        }

        /// <summary>
        /// Compares two instances of <see cref="TarifaBase"/> 
        /// </summary>
        /// <param name="Object1"><see cref="TarifaBase"/> Object1</param>
        /// <param name="Object2"><see cref="TarifaBase"/> Object2</param>
        /// <returns>True if Object1 values equal Object2 values</returns>
		public static bool ValueEquals(TarifaBase Object1, TarifaBase Object2)
		{
			// Both null, or both using ReferenceEquals() 
			if (Object1 == null && Object2 == null) return true;
	
			// only one is null?
			if ((Object1 == null) ^ (Object2 == null)) return false;

			// Every column is checked even after one differs, so the result is simply the AND of
			// all comparisons. Related entities and collections are not compared.
			bool equal = true;
			if (Object1.IdTarifa != Object2.IdTarifa) equal = false;
			// Two nulls count as equal, and one null against a value counts as different. The same
			// pattern is used for every nullable column below.
			if (Object1.Tarifa != null && Object2.Tarifa != null)
			{
				if (Object1.Tarifa != Object2.Tarifa) equal = false;
	
			}
			else if((Object1.Tarifa == null) ^ (Object2.Tarifa == null))
			{
				equal = false;
			}

			if (Object1.FechaInicio != null && Object2.FechaInicio != null)
			{
				// DateTime values are compared by ticks only, so two instants that differ only in
				// Kind count as equal.
				if ( Object1.FechaInicio.Value != Object2.FechaInicio.Value ) equal = false;
			}
			else
			{
				if (Object1.FechaInicio != null ^
					Object2.FechaInicio != null )
				{
					equal = false;
				}
			}

			if (Object1.FechaFin != null && Object2.FechaFin != null)
			{
				if ( Object1.FechaFin.Value != Object2.FechaFin.Value ) equal = false;
			}
			else
			{
				if (Object1.FechaFin != null ^
					Object2.FechaFin != null )
				{
					equal = false;
				}
			}

			if (Object1.Observaciones != null && Object2.Observaciones != null)
			{
				if (Object1.Observaciones != Object2.Observaciones) equal = false;
	
			}
			else if((Object1.Observaciones == null) ^ (Object2.Observaciones == null))
			{
				equal = false;
			}

			if (Object1.IdMoneda != null && Object2.IdMoneda != null)
			{
				if (Object1.IdMoneda != Object2.IdMoneda) equal = false;
	
			}
			else if((Object1.IdMoneda == null) ^ (Object2.IdMoneda == null))
			{
				equal = false;
			}

			// IdUnidadPrecio is compared directly with the string operator, which already handles
			// null on either side.
			if (Object1.IdUnidadPrecio != Object2.IdUnidadPrecio) equal = false;
			if (Object1.IdArticulo != null && Object2.IdArticulo != null)
			{
				if (Object1.IdArticulo != Object2.IdArticulo) equal = false;
	
			}
			else if((Object1.IdArticulo == null) ^ (Object2.IdArticulo == null))
			{
				equal = false;
			}

			if (Object1.Precio != null && Object2.Precio != null)
			{
				if ( Object1.Precio.Value != Object2.Precio.Value ) equal = false;
			}
			else
			{
				if (Object1.Precio != null ^
					Object2.Precio != null )
				{
					equal = false;
				}
			}

			if (Object1.Escalado != null && Object2.Escalado != null)
			{
				if ( Object1.Escalado.Value != Object2.Escalado.Value ) equal = false;
			}
			else
			{
				if (Object1.Escalado != null ^
					Object2.Escalado != null )
				{
					equal = false;
				}
			}

			if (Object1.IdTipoTarifa != null && Object2.IdTipoTarifa != null)
			{
				if ( Object1.IdTipoTarifa.Value != Object2.IdTipoTarifa.Value ) equal = false;
			}
			else
			{
				if (Object1.IdTipoTarifa != null ^
					Object2.IdTipoTarifa != null )
				{
					equal = false;
				}
			}

			if (Object1.IdCategoriaProfesional != null && Object2.IdCategoriaProfesional != null)
			{
				if (Object1.IdCategoriaProfesional != Object2.IdCategoriaProfesional) equal = false;
	
			}
			else if((Object1.IdCategoriaProfesional == null) ^ (Object2.IdCategoriaProfesional == null))
			{
				equal = false;
			}

			if (Object1.FechaPrecio != null && Object2.FechaPrecio != null)
			{
				if ( Object1.FechaPrecio.Value != Object2.FechaPrecio.Value ) equal = false;
			}
			else
			{
				if (Object1.FechaPrecio != null ^
					Object2.FechaPrecio != null )
				{
					equal = false;
				}
			}

			if (Object1.IdEmpleado != null && Object2.IdEmpleado != null)
			{
				if (Object1.IdEmpleado != Object2.IdEmpleado) equal = false;
	
			}
			else if((Object1.IdEmpleado == null) ^ (Object2.IdEmpleado == null))
			{
				equal = false;
			}

			if (Object1.EsTarifa != null && Object2.EsTarifa != null)
			{
				if ( Object1.EsTarifa.Value != Object2.EsTarifa.Value ) equal = false;
			}
			else
			{
				if (Object1.EsTarifa != null ^
					Object2.EsTarifa != null )
				{
					equal = false;
				}
			}

			if (Object1.IdSysEmpresa != null && Object2.IdSysEmpresa != null)
			{
				if ( Object1.IdSysEmpresa.Value != Object2.IdSysEmpresa.Value ) equal = false;
			}
			else
			{
				if (Object1.IdSysEmpresa != null ^
					Object2.IdSysEmpresa != null )
				{
					equal = false;
				}
			}

			if (Object1.Bloqueado != Object2.Bloqueado) equal = false;
	
			return equal;
		}

        #region ISite Members

        /// <summary>
        /// Gets or sets the site of the current <see cref="Tarifa"/> in the form of an <see cref="T:System.ComponentModel.ISite"/>
        ///  object.
        /// </summary>
        /// <value></value>
        [XmlIgnore()]
        [SoapIgnore]
        [Browsable(false)]
        public System.ComponentModel.ISite Site
        {
            get
            {
                return _site;
            }
            set
            {
                _site = value;
            }
        }

        #endregion

        #region IDisposable Overrides
        /// <summary>
        /// Runs when the the Entity is being Disposed of.
        /// </summary>
		[field: NonSerialized]
        public event EventHandler Disposed;

        /// <summary>
        /// Call this to Dispose of the Entity.
        /// </summary>
        public virtual void Dispose()
        {
			parentCollection = null;
			// parentCollection is cleared before Disposed fires, so handlers never reach the
			// collection through this entity.
			Dispose(true);
			GC.SuppressFinalize(this);		
		}
		
        /// <summary>
        /// Called by class when the Entity is being Disposed of.
        /// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{			
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}
		}	
			
		# endregion	
			
		#region IEntityId<TarifaKey> Members
		
		[XmlIgnore]
		public virtual TarifaKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					_entityId = new TarifaKey(this);
				}
				return _entityId; 

            }			
            set {
				// Assigning a key points it back to this entity. Null clears the key, and the
				// getter then builds a new one.
				if (value != null)
				{
					value.Entity = this;	
				}
				_entityId = value; 
			}
		}
		
		#endregion
		
		#region ITrackingId Members

		/// <summary>
		/// Gets or sets the tracking identifier.
		/// </summary>		
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
				return entityData.EntityState; 

            }
			set
			{
				entityData.EntityState = value;
			}
		}

        /// <summary>
        /// Gets or sets the key used to track this entity.
        /// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The tracking key is built once from IdTarifa and cached. If IdTarifa changes
				// later, the key keeps the old value, for example "Tarifa|5" after IdTarifa has
				// moved to 6.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Tarifa")
					.Append("|").Append( this.IdTarifa.ToString() ).ToString();
				
				return entityTrackingKey; 

            }	
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared from outside.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#endregion

		#region Object Member

		/// <summary>
		/// Returns a String that represents the current Object.
		/// </summary>
		/// <returns>A String that represents the current Object.</returns>
		public override string ToString()
		{
			// Index 17 is the newline and 18 is the runtime type name. The output starts with the
			// type and puts each column on its own line. Nullable dates and numbers use the
			// current culture's ToString, even though the format call is invariant.
			return string.Format(CultureInfo.InvariantCulture, @"{18}{17}- IdTarifa: {0}{17}- Tarifa: {1}{17}- FechaInicio: {2}{17}- FechaFin: {3}{17}- Observaciones: {4}{17}- IdMoneda: {5}{17}- IdUnidadPrecio: {6}{17}- IdArticulo: {7}{17}- Precio: {8}{17}- Escalado: {9}{17}- IdTipoTarifa: {10}{17}- IdCategoriaProfesional: {11}{17}- FechaPrecio: {12}{17}- IdEmpleado: {13}{17}- EsTarifa: {14}{17}- IdSysEmpresa: {15}{17}- Bloqueado: {16}{17}", this.IdTarifa, (this.Tarifa == null ? string.Empty : this.Tarifa.ToString()), (FechaInicio == null ? string.Empty : FechaInicio.ToString()), (FechaFin == null ? string.Empty : FechaFin.ToString()), (Observaciones == null ? string.Empty : Observaciones.ToString()), (IdMoneda == null ? string.Empty : IdMoneda.ToString()), IdUnidadPrecio, (IdArticulo == null ? string.Empty : IdArticulo.ToString()), (Precio == null ? string.Empty : Precio.ToString()), (Escalado == null ? string.Empty : Escalado.ToString()), (IdTipoTarifa == null ? string.Empty : IdTipoTarifa.ToString()), (IdCategoriaProfesional == null ? string.Empty : IdCategoriaProfesional.ToString()), (FechaPrecio == null ? string.Empty : FechaPrecio.ToString()), (IdEmpleado == null ? string.Empty : IdEmpleado.ToString()), (EsTarifa == null ? string.Empty : EsTarifa.ToString()), (IdSysEmpresa == null ? string.Empty : IdSysEmpresa.ToString()), Bloqueado, System.Environment.NewLine, this.GetType());}

		#endregion
		
		#region Dataworkbench EntityEvent Wiring
		/// <summary>
		/// Raises the ColumnChanging event for the specified column.
		/// </summary>
		public virtual void OnColumnChanging(TarifaColumn column)
		{
			// The one-argument overloads pass null as the value, so handlers cannot use it to tell
			// old from new.
			this.OnColumnChanging(column, null);
		}


		/// <summary>
		/// Raises the ColumnChanged event for the specified column.
		/// </summary>
		public virtual void OnColumnChanged(TarifaColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event unless entity events are suppressed.
		/// </summary>
		public virtual void OnColumnChanging(TarifaColumn column, object value)
 		{
			if (!SuppressEntityEvents)
			{
				TarifaEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					// A new args object is built for each handler call. The handler is copied to a
					// local first, so a subscriber leaving mid-call cannot cause a null invoke.
					handler(this, new TarifaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the ColumnChanged event and notifies the parent collection, unless entity events are suppressed.
		/// </summary>
		public virtual void OnColumnChanged(TarifaColumn column, object value)
		{
			// Suppressing events also stops parent notification, since OnEntityChanged is called
			// only inside this check.
			if (!SuppressEntityEvents)
			{
				TarifaEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new TarifaEventArgs(column, value));
				}	
				OnEntityChanged();
			}
			
		}
		#endregion
		
		#region Originals
		
		/// <summary>
		/// Holds the Original DataObject Values, before any updates were applied.
		/// </summary>
		[Browsable(false)]
		public TarifaEntityData OriginalData
		{
			// This exposes the live snapshot object, not a copy. Changing it changes what later
			// change checks compare against.
			get { return _originalData; }
		}
		#endregion
		
		/// <summary>
		/// Gets a value indicating whether this Entity is internally managed.
		/// </summary>
		/// <value><c>true</c> if this instance is internal; otherwise, <c>false</c>.</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
	} // end class
	

	
		
}
