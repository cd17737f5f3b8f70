#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class is the base class for the <see cref="GPLineaOrdenCarga"/> class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GPLineaOrdenCargaBase
		: EntityBase, IGPLineaOrdenCarga, IEntityId<GPLineaOrdenCargaKey>, IEntity, System.IComparable, ICloneable, ICloneableEx, IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations
		private GPLineaOrdenCargaEntityData entityData;
		
		/// <summary>
		/// The baseline from the last AcceptChanges. It stays null until changes are first
		/// accepted.
		/// </summary>
		private GPLineaOrdenCargaEntityData _originalData;
		
		/// <summary>
		/// The snapshot taken by BeginEdit. It is non-null only while an edit transaction is open.
		/// </summary>
		private GPLineaOrdenCargaEntityData backupData;

		private string entityTrackingKey;

		/// <summary>
		/// The parent collection is not serialized, so a deserialized entity sends no change
		/// notices until it is attached again.
		/// </summary>
		[NonSerialized]
		private TList<GPLineaOrdenCarga> parentCollection;
		

		private GPLineaOrdenCargaKey _entityId;

		/// <summary>
		/// Occurs after the validation rules have been added to an entity.
		/// </summary>		
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// The handler fields are not serialized, so subscribers are not carried into a
		/// deserialized copy.
		/// </summary>
		[NonSerialized]
		private GPLineaOrdenCargaEventHandler ColumnChangingEventHandler = null;

		/// <summary>
		/// Occurs when the selected column's value is changing.
		/// </summary>
		public event GPLineaOrdenCargaEventHandler ColumnChanging 
		{
			add 
			{
				ColumnChangingEventHandler = (GPLineaOrdenCargaEventHandler)System.Delegate.Combine(ColumnChangingEventHandler, value);
			}
			remove 
			{
				ColumnChangingEventHandler = (GPLineaOrdenCargaEventHandler)System.Delegate.Remove(ColumnChangingEventHandler, value);
			}
		}
		
		[NonSerialized]
		private GPLineaOrdenCargaEventHandler ColumnChangedEventHandler = null;
		
		/// <summary>
		/// Occurs when the selected column's value has changed.
		/// </summary>
		public event GPLineaOrdenCargaEventHandler ColumnChanged 
		{
			add 
			{
				ColumnChangedEventHandler = (GPLineaOrdenCargaEventHandler)System.Delegate.Combine(ColumnChangedEventHandler, value);
			}
			remove 
			{
				ColumnChangedEventHandler = (GPLineaOrdenCargaEventHandler)System.Delegate.Remove(ColumnChangedEventHandler, value);
			}
		}
		#endregion
		
		#region Local Fields
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It stops a second snapshot and holds
		/// back collection notifications.
		/// </summary>
		bool inTxn = false;
		#endregion


		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="GPLineaOrdenCargaBase"/> class.
		/// </summary>
		public GPLineaOrdenCargaBase()
		{
			// A new entity starts with default column values and the Added state, and with no edit
			// in progress.
			entityData = new GPLineaOrdenCargaEntityData();
			backupData = null;
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="GPLineaOrdenCargaBase"/> class.
		/// </summary>
		public GPLineaOrdenCargaBase(long _idLineaOrdenCarga, long _idOrdenCarga, int _estadoLineaOrdenCarga, System.Nullable<long> _idLineaPedido, System.Nullable<long> _idSysPesada, System.Nullable<int> _idSysSilo, long _idSysArticulo, System.Nullable<DateTime> _fechaInicio, System.Nullable<DateTime> _fechaFin, long _idSysCliente, System.Nullable<int> _idDomicilio, decimal _unidades, System.Nullable<long> _idLineaOrdenCargaPadre, string _idLote)
		{
			entityData = new GPLineaOrdenCargaEntityData();
			backupData = null;

			// Properties are assigned through their setters, so events fire and the key is updated
			// as with any other assignment.
			this.IdLineaOrdenCarga = _idLineaOrdenCarga;
			this.IdOrdenCarga = _idOrdenCarga;
			this.EstadoLineaOrdenCarga = _estadoLineaOrdenCarga;
			this.IdLineaPedido = _idLineaPedido;
			this.IdSysPesada = _idSysPesada;
			this.IdSysSilo = _idSysSilo;
			this.IdSysArticulo = _idSysArticulo;
			this.FechaInicio = _fechaInicio;
			this.FechaFin = _fechaFin;
			this.IdSysCliente = _idSysCliente;
			this.IdDomicilio = _idDomicilio;
			this.Unidades = _unidades;
			this.IdLineaOrdenCargaPadre = _idLineaOrdenCargaPadre;
			this.IdLote = _idLote;
		}

		/// <summary>
		///		Initializes a new entity and returns an object that represents it in a <see cref="GPLineaOrdenCarga" />.
		/// </summary>
	#pragma warning disable 1591
		public static GPLineaOrdenCarga CreateGPLineaOrdenCarga(long _idLineaOrdenCarga, long _idOrdenCarga, int _estadoLineaOrdenCarga, System.Nullable<long> _idLineaPedido, System.Nullable<long> _idSysPesada, System.Nullable<int> _idSysSilo, long _idSysArticulo, System.Nullable<DateTime> _fechaInicio, System.Nullable<DateTime> _fechaFin, long _idSysCliente, System.Nullable<int> _idDomicilio, decimal _unidades, System.Nullable<long> _idLineaOrdenCargaPadre, string _idLote)
		{
			// The new entity starts with Added data; the setters keep Added, since only Unchanged
			// moves to Changed.
			GPLineaOrdenCarga newGPLineaOrdenCarga = new GPLineaOrdenCarga();
			newGPLineaOrdenCarga.IdLineaOrdenCarga = _idLineaOrdenCarga;
			newGPLineaOrdenCarga.IdOrdenCarga = _idOrdenCarga;
			newGPLineaOrdenCarga.EstadoLineaOrdenCarga = _estadoLineaOrdenCarga;
			newGPLineaOrdenCarga.IdLineaPedido = _idLineaPedido;
			newGPLineaOrdenCarga.IdSysPesada = _idSysPesada;
			newGPLineaOrdenCarga.IdSysSilo = _idSysSilo;
			newGPLineaOrdenCarga.IdSysArticulo = _idSysArticulo;
			newGPLineaOrdenCarga.FechaInicio = _fechaInicio;
			newGPLineaOrdenCarga.FechaFin = _fechaFin;
			newGPLineaOrdenCarga.IdSysCliente = _idSysCliente;
			newGPLineaOrdenCarga.IdDomicilio = _idDomicilio;
			newGPLineaOrdenCarga.Unidades = _unidades;
			newGPLineaOrdenCarga.IdLineaOrdenCargaPadre = _idLineaOrdenCargaPadre;
			newGPLineaOrdenCarga.IdLote = _idLote;

			return newGPLineaOrdenCarga;
		}
	#pragma warning restore 1591
		#endregion Constructors
		
		
		#region Public Properties

		[Description("")]
		[Bindable(true)]
		public virtual long IdLineaOrdenCarga
		{
			get
			{
				return entityData.IdLineaOrdenCarga; 
			}
			
			set
			{
				// A setter that receives the current value returns at once. No events are raised
				// and the state is not changed, so assigning the same value never marks the entity
				// Changed.
				if (entityData.IdLineaOrdenCarga == value)
					return;
					
				// ColumnChanging receives the old value and ColumnChanged receives the new one.
				// Handlers that compare the two rely on this order.
				OnColumnChanging(GPLineaOrdenCargaColumn.IdLineaOrdenCarga, entityData.IdLineaOrdenCarga);
				entityData.IdLineaOrdenCarga = value;
				// The cached key is kept in step with the primary key column, so EntityId always
				// reflects the current IdLineaOrdenCarga.
				this.EntityId.IdLineaOrdenCarga = value;
				// Only Unchanged moves to Changed. Added or Deleted entities keep their state, so
				// a new row still counts as an insert after later edits.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPLineaOrdenCargaColumn.IdLineaOrdenCarga, entityData.IdLineaOrdenCarga);
				OnPropertyChanged("IdLineaOrdenCarga");
			}
		}
		
		
		
		
		/// <summary>
		/// Gets or sets the original value of the IdLineaOrdenCarga column.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaOrdenCarga
		{
			get
			{
				return entityData.OriginalIdLineaOrdenCarga; 
			}
			set
			{
				entityData.OriginalIdLineaOrdenCarga = value;
			}
		}

		[Description("")]
		[Bindable(true)]
		public virtual long IdOrdenCarga
		{
			get
			{
				return entityData.IdOrdenCarga; 
			}
			
			set
			{
				if (entityData.IdOrdenCarga == value)
					return;
					
				OnColumnChanging(GPLineaOrdenCargaColumn.IdOrdenCarga, entityData.IdOrdenCarga);
				entityData.IdOrdenCarga = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPLineaOrdenCargaColumn.IdOrdenCarga, entityData.IdOrdenCarga);
				OnPropertyChanged("IdOrdenCarga");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual int EstadoLineaOrdenCarga
		{
			get
			{
				return entityData.EstadoLineaOrdenCarga; 
			}
			
			set
			{
				if (entityData.EstadoLineaOrdenCarga == value)
					return;
					
				OnColumnChanging(GPLineaOrdenCargaColumn.EstadoLineaOrdenCarga, entityData.EstadoLineaOrdenCarga);
				entityData.EstadoLineaOrdenCarga = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPLineaOrdenCargaColumn.EstadoLineaOrdenCarga, entityData.EstadoLineaOrdenCarga);
				OnPropertyChanged("EstadoLineaOrdenCarga");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<long> IdLineaPedido
		{
			get
			{
				return entityData.IdLineaPedido; 
			}
			
			set
			{
				if (entityData.IdLineaPedido == value)
					return;
					
				OnColumnChanging(GPLineaOrdenCargaColumn.IdLineaPedido, entityData.IdLineaPedido);
				entityData.IdLineaPedido = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPLineaOrdenCargaColumn.IdLineaPedido, entityData.IdLineaPedido);
				OnPropertyChanged("IdLineaPedido");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<long> IdSysPesada
		{
			get
			{
				return entityData.IdSysPesada; 
			}
			
			set
			{
				if (entityData.IdSysPesada == value)
					return;
					
				OnColumnChanging(GPLineaOrdenCargaColumn.IdSysPesada, entityData.IdSysPesada);
				entityData.IdSysPesada = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPLineaOrdenCargaColumn.IdSysPesada, entityData.IdSysPesada);
				OnPropertyChanged("IdSysPesada");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<int> IdSysSilo
		{
			get
			{
				return entityData.IdSysSilo; 
			}
			
			set
			{
				if (entityData.IdSysSilo == value)
					return;
					
				OnColumnChanging(GPLineaOrdenCargaColumn.IdSysSilo, entityData.IdSysSilo);
				entityData.IdSysSilo = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPLineaOrdenCargaColumn.IdSysSilo, entityData.IdSysSilo);
				OnPropertyChanged("IdSysSilo");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual long IdSysArticulo
		{
			get
			{
				return entityData.IdSysArticulo; 
			}
			
			set
			{
				if (entityData.IdSysArticulo == value)
					return;
					
				OnColumnChanging(GPLineaOrdenCargaColumn.IdSysArticulo, entityData.IdSysArticulo);
				entityData.IdSysArticulo = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPLineaOrdenCargaColumn.IdSysArticulo, entityData.IdSysArticulo);
				OnPropertyChanged("IdSysArticulo");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<DateTime> FechaInicio
		{
			get
			{
				return entityData.FechaInicio; 
			}
			
			set
			{
				if (entityData.FechaInicio == value)
					return;
					
				OnColumnChanging(GPLineaOrdenCargaColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPLineaOrdenCargaColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<DateTime> FechaFin
		{
			get
			{
				return entityData.FechaFin; 
			}
			
			set
			{
				if (entityData.FechaFin == value)
					return;
					
				OnColumnChanging(GPLineaOrdenCargaColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPLineaOrdenCargaColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual long IdSysCliente
		{
			get
			{
				return entityData.IdSysCliente; 
			}
			
			set
			{
				if (entityData.IdSysCliente == value)
					return;
					
				OnColumnChanging(GPLineaOrdenCargaColumn.IdSysCliente, entityData.IdSysCliente);
				entityData.IdSysCliente = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPLineaOrdenCargaColumn.IdSysCliente, entityData.IdSysCliente);
				OnPropertyChanged("IdSysCliente");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<int> IdDomicilio
		{
			get
			{
				return entityData.IdDomicilio; 
			}
			
			set
			{
				if (entityData.IdDomicilio == value)
					return;
					
				OnColumnChanging(GPLineaOrdenCargaColumn.IdDomicilio, entityData.IdDomicilio);
				entityData.IdDomicilio = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPLineaOrdenCargaColumn.IdDomicilio, entityData.IdDomicilio);
				OnPropertyChanged("IdDomicilio");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual decimal Unidades
		{
			get
			{
				return entityData.Unidades; 
			}
			
			set
			{
				if (entityData.Unidades == value)
					return;
					
				OnColumnChanging(GPLineaOrdenCargaColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPLineaOrdenCargaColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Nullable<long> IdLineaOrdenCargaPadre
		{
			get
			{
				return entityData.IdLineaOrdenCargaPadre; 
			}
			
			set
			{
				if (entityData.IdLineaOrdenCargaPadre == value)
					return;
					
				OnColumnChanging(GPLineaOrdenCargaColumn.IdLineaOrdenCargaPadre, entityData.IdLineaOrdenCargaPadre);
				entityData.IdLineaOrdenCargaPadre = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPLineaOrdenCargaColumn.IdLineaOrdenCargaPadre, entityData.IdLineaOrdenCargaPadre);
				OnPropertyChanged("IdLineaOrdenCargaPadre");
			}
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual string IdLote
		{
			get
			{
				return entityData.IdLote; 
			}
			
			set
			{
				if (entityData.IdLote == value)
					return;
					
				OnColumnChanging(GPLineaOrdenCargaColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(GPLineaOrdenCargaColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}
		
		[XmlIgnore]
		[Bindable(false)]
		[Browsable(false)]
		public virtual Domicilios IdDomicilioSource
		{
			get
			{
				return entityData.IdDomicilioSource;
			}
			set 
			{
				entityData.IdDomicilioSource = value;
			}
		}
		
		[XmlIgnore]
		[Bindable(false)]
		[Browsable(false)]
		public virtual GPArticulo IdSysArticuloSource
		{
			get
			{
				return entityData.IdSysArticuloSource;
			}
			set 
			{
				entityData.IdSysArticuloSource = value;
			}
		}
		
		[XmlIgnore]
		[Bindable(false)]
		[Browsable(false)]
		public virtual GPOrdenCarga IdOrdenCargaSource
		{
			get
			{
				return entityData.IdOrdenCargaSource;
			}
			set 
			{
				entityData.IdOrdenCargaSource = value;
			}
		}
		
		[XmlIgnore]
		[Bindable(false)]
		[Browsable(false)]
		public virtual GPPesadaSalida IdSysPesadaSource
		{
			get
			{
				return entityData.IdSysPesadaSource;
			}
			set 
			{
				entityData.IdSysPesadaSource = value;
			}
		}
		
		[XmlIgnore]
		[Bindable(false)]
		[Browsable(false)]
		public virtual GPSilo IdSysSiloSource
		{
			get
			{
				return entityData.IdSysSiloSource;
			}
			set 
			{
				entityData.IdSysSiloSource = value;
			}
		}
		
		[XmlIgnore]
		[Bindable(false)]
		[Browsable(false)]
		public virtual GPLineaOrdenCarga IdLineaOrdenCargaPadreSource
		{
			get
			{
				return entityData.IdLineaOrdenCargaPadreSource;
			}
			set 
			{
				entityData.IdLineaOrdenCargaPadreSource = value;
			}
		}
		
		[XmlIgnore]
		[Bindable(false)]
		[Browsable(false)]
		public virtual LineasPedidos IdLineaPedidoSource
		{
			get
			{
				return entityData.IdLineaPedidoSource;
			}
			set 
			{
				entityData.IdLineaPedidoSource = value;
			}
		}
		
		/// <summary>
		/// Collection of <c>GPLineaOrdenCarga</c> as OneToMany for GPLineaOrdenCargaCollection
		/// </summary>
		[Bindable(false)]
		public virtual TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection
		{
			get
			{
				return entityData.GPLineaOrdenCargaCollection;
			}
			set
			{
				entityData.GPLineaOrdenCargaCollection = value;
			}
		}
		
		/// <summary>
		/// Collection of <c>PackMedicadoLineaOrdenCarga</c> as OneToMany for PackMedicadoLineaOrdenCargaCollection
		/// </summary>
		[Bindable(false)]
		public virtual TList<PackMedicadoLineaOrdenCarga> PackMedicadoLineaOrdenCargaCollection
		{
			get
			{
				return entityData.PackMedicadoLineaOrdenCargaCollection;
			}
			set
			{
				entityData.PackMedicadoLineaOrdenCargaCollection = value;
			}
		}
		
		/// <summary>
		/// Collection of <c>GPReceta</c> as ManyToMany for GPRecetaCollection_From_PackMedicadoLineaOrdenCarga
		/// </summary>
		[Bindable(false)]
		public virtual TList<GPReceta> IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga
		{
			get
			{
				return entityData.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga;
			}
			set
			{
				entityData.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga = value;
			}
		}
		#endregion
		
		
		#region Validation

		/// <summary>
		///		Adds validation rules.
		/// </summary>
		protected override void AddValidationRules()
		{
			
			// IdLote may hold at most 30 characters. This matches the length stated for the
			// column, and longer values fail validation.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdLote", "Id Lote", 30));
			
			// Handlers of this static event run for every instance of this type once its rules are
			// added, so they can add more rules.
			if ( AfterAddValidationRules != null )
				AfterAddValidationRules( this, new EntityEventArgs(this) );
		}
		#endregion
		

		#region Source Table and Column Info
		#pragma warning disable 1591

		/// <summary>
		/// Retrieves the underlying source table name for the <see cref="GPLineaOrdenCarga" /> type.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			get { return "GPLineaOrdenCarga"; }
		}

		/// <summary>
		/// Retrieves all underlying source table column names for the <see cref="GPLineaOrdenCarga" /> type.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// The names follow the order of the constructor parameters and of ToString.
				return new string[]
				{
					"IdLineaOrdenCarga",
					"IdOrdenCarga",
					"EstadoLineaOrdenCarga",
					"IdLineaPedido",
					"IdSysPesada",
					"IdSysSilo",
					"IdSysArticulo",
					"FechaInicio",
					"FechaFin",
					"IdSysCliente",
					"IdDomicilio",
					"Unidades",
					"IdLineaOrdenCargaPadre",
					"IdLote"
				};
			}
		}
		#pragma warning restore 1591
		#endregion
		

		#region Events triggers
		// Raise the CancelAddNew event.
		/// <include file='Doc/EntityBase.xml' path='EntityDoc/EntityMethods/OnCancelAddNew/*' />
        public new void OnCancelAddNew()
		{
			// The event is raised only when entity events are not suppressed.
			if (!(this.SuppressEntityEvents)) 
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) 
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion

		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit() 
		{
			if (!inTxn) 
			{
				// Only the first BeginEdit takes a snapshot. Nested or repeated calls keep the
				// first backup, so CancelEdit always returns to the state the entity had before
				// the edit began.
				backupData = entityData.Clone() as GPLineaOrdenCargaEntityData;
				inTxn = true;
			}
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit() 
		{
			if (inTxn) 
			{
				// The backup object itself becomes the live data, not a copy of it, and backupData
				// is cleared so no other reference to it is held.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row that was added through binding and then cancelled is taken out of its
				// parent collection. This makes the cancelled new row disappear rather than stay
				// in the collection with its default values.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((GPLineaOrdenCarga)this);
				}
			}
		}
		
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn) 
			{
				backupData = null;
		        
				// The entity is marked Added only if it was both added through binding and
				// actually edited. A row that was merely edited moves from Unchanged to Changed,
				// and other states are left as they are.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
				}
					
				// The binding-new flag is cleared even when nothing was edited, so a later
				// CancelEdit on this row will not remove it from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region ICloneable Members
		
		///<summary>
		///  Indicates the parent collection property of the current entity.  This property may represent a collection or a single object property.
		///</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}
			set
			{
				// A value that is not a list of this entity type is stored as null.
				parentCollection = value as TList<GPLineaOrdenCarga>;
			}
		}
		
		private void OnEntityChanged()
		{
			// Collection notifications are held back while an edit transaction is open. The parent
			// collection therefore hears about a change only when it happens outside BeginEdit and
			// EndEdit.
			if (!this.SuppressEntityEvents && !inTxn)
			{ 
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as GPLineaOrdenCarga);
				}
			}
		}
		
		///<summary>
		/// Creates a new <see cref="GPLineaOrdenCarga"/> object that is a copy of the current instance.
		///</summary>
		/// <returns>A new <see cref="GPLineaOrdenCarga"/> object that is a copy of this instance.</returns>
		protected virtual GPLineaOrdenCarga Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}

			// Initial Clone/Copy - Added here to prevent Circular Reference exceptions. 

			GPLineaOrdenCarga newGPLineaOrdenCarga = new GPLineaOrdenCarga();
			// The new copy is registered in existingCopies before any reference is followed. A
			// cycle that leads back to this line, for example through IdLineaOrdenCargaPadreSource
			// or a child in GPLineaOrdenCargaCollection, then finds this copy and reuses it
			// instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newGPLineaOrdenCarga);

			// Events are suppressed while the copy is filled, so the setters below raise no
			// ColumnChanging, ColumnChanged or parent collection notifications for the copy.
			newGPLineaOrdenCarga.SuppressEntityEvents = true;
			newGPLineaOrdenCarga.IdLineaOrdenCarga = this.IdLineaOrdenCarga;
			// The original key value is copied directly because it has no setter logic.
			newGPLineaOrdenCarga.OriginalIdLineaOrdenCarga = this.OriginalIdLineaOrdenCarga;
			newGPLineaOrdenCarga.IdOrdenCarga = this.IdOrdenCarga;
			newGPLineaOrdenCarga.EstadoLineaOrdenCarga = this.EstadoLineaOrdenCarga;
			newGPLineaOrdenCarga.IdLineaPedido = this.IdLineaPedido;
			newGPLineaOrdenCarga.IdSysPesada = this.IdSysPesada;
			newGPLineaOrdenCarga.IdSysSilo = this.IdSysSilo;
			newGPLineaOrdenCarga.IdSysArticulo = this.IdSysArticulo;
			newGPLineaOrdenCarga.FechaInicio = this.FechaInicio;
			newGPLineaOrdenCarga.FechaFin = this.FechaFin;
			newGPLineaOrdenCarga.IdSysCliente = this.IdSysCliente;
			newGPLineaOrdenCarga.IdDomicilio = this.IdDomicilio;
			newGPLineaOrdenCarga.Unidades = this.Unidades;
			newGPLineaOrdenCarga.IdLineaOrdenCargaPadre = this.IdLineaOrdenCargaPadre;
			newGPLineaOrdenCarga.IdLote = this.IdLote;
			
			// Source properties
			
			if (this.IdDomicilioSource != null && existingCopies.Contains(IdDomicilioSource))
				newGPLineaOrdenCarga.IdDomicilioSource = existingCopies[IdDomicilioSource] as Domicilios;
			else
				newGPLineaOrdenCarga.IdDomicilioSource = MakeCopyOf(this.IdDomicilioSource, existingCopies) as Domicilios;

			if (this.IdSysArticuloSource != null && existingCopies.Contains(IdSysArticuloSource))
				newGPLineaOrdenCarga.IdSysArticuloSource = existingCopies[IdSysArticuloSource] as GPArticulo;
			else
				newGPLineaOrdenCarga.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;

			if (this.IdOrdenCargaSource != null && existingCopies.Contains(IdOrdenCargaSource))
				newGPLineaOrdenCarga.IdOrdenCargaSource = existingCopies[IdOrdenCargaSource] as GPOrdenCarga;
			else
				newGPLineaOrdenCarga.IdOrdenCargaSource = MakeCopyOf(this.IdOrdenCargaSource, existingCopies) as GPOrdenCarga;

			if (this.IdSysPesadaSource != null && existingCopies.Contains(IdSysPesadaSource))
				newGPLineaOrdenCarga.IdSysPesadaSource = existingCopies[IdSysPesadaSource] as GPPesadaSalida;
			else
				newGPLineaOrdenCarga.IdSysPesadaSource = MakeCopyOf(this.IdSysPesadaSource, existingCopies) as GPPesadaSalida;

			if (this.IdSysSiloSource != null && existingCopies.Contains(IdSysSiloSource))
				newGPLineaOrdenCarga.IdSysSiloSource = existingCopies[IdSysSiloSource] as GPSilo;
			else
				newGPLineaOrdenCarga.IdSysSiloSource = MakeCopyOf(this.IdSysSiloSource, existingCopies) as GPSilo;

			if (this.IdLineaOrdenCargaPadreSource != null && existingCopies.Contains(IdLineaOrdenCargaPadreSource))
				newGPLineaOrdenCarga.IdLineaOrdenCargaPadreSource = existingCopies[IdLineaOrdenCargaPadreSource] as GPLineaOrdenCarga;
			else
				newGPLineaOrdenCarga.IdLineaOrdenCargaPadreSource = MakeCopyOf(this.IdLineaOrdenCargaPadreSource, existingCopies) as GPLineaOrdenCarga;

			if (this.IdLineaPedidoSource != null && existingCopies.Contains(IdLineaPedidoSource))
				newGPLineaOrdenCarga.IdLineaPedidoSource = existingCopies[IdLineaPedidoSource] as LineasPedidos;
			else
				newGPLineaOrdenCarga.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as LineasPedidos;

			// Copy custom field values

			foreach(System.Collections.DictionaryEntry entry in this.CustomFields)
				newGPLineaOrdenCarga.SetPropertyValue(entry.Key.ToString(), entry.Value);

			// Copy collections
			
			newGPLineaOrdenCarga.GPLineaOrdenCargaCollection = (TList<GPLineaOrdenCarga>) MakeCopyOf(this.GPLineaOrdenCargaCollection, existingCopies);
			newGPLineaOrdenCarga.PackMedicadoLineaOrdenCargaCollection = (TList<PackMedicadoLineaOrdenCarga>) MakeCopyOf(this.PackMedicadoLineaOrdenCargaCollection, existingCopies);
			newGPLineaOrdenCarga.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga = (TList<GPReceta>) MakeCopyOf(this.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga, existingCopies);
			// The state is copied last because each setter call above may have moved the copy from
			// Unchanged to Changed. Setting it here makes the copy report exactly the state of the
			// source.
			newGPLineaOrdenCarga.EntityState = this.EntityState;
			newGPLineaOrdenCarga.SuppressEntityEvents = false;
			
			return newGPLineaOrdenCarga;
		}

		///<summary>
		/// Creates a new <see cref="GPLineaOrdenCarga"/> object that is a copy of the current instance.
		///</summary>
		/// <returns>A new <see cref="GPLineaOrdenCarga"/> object that is a copy of this instance.</returns>
		public virtual GPLineaOrdenCarga Copy()
		{
			// Passing null starts a fresh copy dictionary for this call.
			return Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Performs a deep copy of the object.
		/// </summary>
		/// <param name="x">The source object</param>
		/// <returns>A new object that is a deep copy of the source</returns>
		public static object MakeCopyOf(object x)
		{
			// A null value gives null; an object that is not ICloneable causes
			// NotSupportedException instead of being shared.
			if (x == null)
				return null;
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Performs a deep copy of the object.
		/// </summary>
		/// <param name="x">The source object</param>
		/// <param name="existingCopies"></param>
		/// <returns>A new object that is a deep copy of the source</returns>
		public static object MakeCopyOf(object x,  System.Collections.IDictionary existingCopies)
		{
			// Objects that accept the copy dictionary are cloned with it, so shared references are
			// kept. Plain ICloneable objects are cloned on their own, and any other object causes
			// NotSupportedException.
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is System.ICloneable)
			{
				return ((System.ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		#endregion
		
		/// <summary>
		/// Creates a new deep-copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a deep-copy of this instance.</returns>
		public virtual GPLineaOrdenCarga DeepCopy()
		{
			// This deep copy goes through the shared helper, not through Copy.
			return EntityHelper.Clone<GPLineaOrdenCarga>(this as GPLineaOrdenCarga);
		}
		
		
		#region Data Properties

		/// <summary>
		///	Restores all properties to their previous value.
		/// </summary>
		public override void CancelChanges()
    	{
			// This is hack - ignore the EditableObject
			System.ComponentModel.IEditableObject editableObject = this;
			// Any open edit transaction is closed first. Otherwise a later EndEdit or CancelEdit
			// would act on backup data that no longer matches entityData.
			editableObject.CancelEdit();

			// cancel local changes
			entityData = null;
    
			if (_originalData != null)
			{
				// revert to a copy of the original
				entityData = _originalData.Clone() as GPLineaOrdenCargaEntityData;
			}
			else
			{
				// this object never had committed changes so revert to defaults
				entityData = new GPLineaOrdenCargaEntityData();
			}
		}
		
		
		///<summary>
		/// In the event the entity is saved, we reset the '_originalData' property
		/// to the current values. 
		///</summary>
		public override void AcceptChanges()
		{
			// accept changes
			base.AcceptChanges();
			
			// we need to remove other references upon acceptance of changes
			_originalData = null;
			// The original values are stored as a clone, not as a reference. Later edits to
			// entityData would otherwise also change the baseline that CancelChanges,
			// IsPropertyChanged and HasDataChanged compare against.
			_originalData = entityData.Clone() as GPLineaOrdenCargaEntityData;
		}
		
		
		///<summary>
		/// Determines if a property's value is being changed and if its new value is different
		/// from its previous value.
		///</summary>
		///<param name="column"></param>
		///<returns><c>true</c> if the value has changed; otherwise, <c>false</c>.</returns>
		public bool IsPropertyChanged(GPLineaOrdenCargaColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column) 
			{
				case GPLineaOrdenCargaColumn.IdLineaOrdenCarga:
				    return !(entityData.IdLineaOrdenCarga == _originalData.IdLineaOrdenCarga);
				case GPLineaOrdenCargaColumn.IdOrdenCarga:
				    return !(entityData.IdOrdenCarga == _originalData.IdOrdenCarga);
				case GPLineaOrdenCargaColumn.EstadoLineaOrdenCarga:
				    return !(entityData.EstadoLineaOrdenCarga == _originalData.EstadoLineaOrdenCarga);
				case GPLineaOrdenCargaColumn.IdLineaPedido:
				    return !(entityData.IdLineaPedido == _originalData.IdLineaPedido);
				case GPLineaOrdenCargaColumn.IdSysPesada:
				    return !(entityData.IdSysPesada == _originalData.IdSysPesada);
				case GPLineaOrdenCargaColumn.IdSysSilo:
				    return !(entityData.IdSysSilo == _originalData.IdSysSilo);
				case GPLineaOrdenCargaColumn.IdSysArticulo:
				    return !(entityData.IdSysArticulo == _originalData.IdSysArticulo);
				case GPLineaOrdenCargaColumn.FechaInicio:
				    return !(entityData.FechaInicio == _originalData.FechaInicio);
				case GPLineaOrdenCargaColumn.FechaFin:
				    return !(entityData.FechaFin == _originalData.FechaFin);
				case GPLineaOrdenCargaColumn.IdSysCliente:
				    return !(entityData.IdSysCliente == _originalData.IdSysCliente);
				case GPLineaOrdenCargaColumn.IdDomicilio:
				    return !(entityData.IdDomicilio == _originalData.IdDomicilio);
				case GPLineaOrdenCargaColumn.Unidades:
				    return !(entityData.Unidades == _originalData.Unidades);
				case GPLineaOrdenCargaColumn.IdLineaOrdenCargaPadre:
				    return !(entityData.IdLineaOrdenCargaPadre == _originalData.IdLineaOrdenCargaPadre);
				case GPLineaOrdenCargaColumn.IdLote:
				    return !(entityData.IdLote == _originalData.IdLote);
				default:
					return false;
			}
		}
		
        
		///<summary>
		/// Determines if the data has changed from its original state.
		///</summary>
		/// <returns><c>true</c> if the data has changed; otherwise, <c>false</c>.</returns>
        public bool HasDataChanged()
        {
			if (_originalData == null)
				return true;
			bool tmpResult = false;
			tmpResult = tmpResult || !(entityData.IdLineaOrdenCarga == _originalData.IdLineaOrdenCarga);
			tmpResult = tmpResult || !(entityData.IdOrdenCarga == _originalData.IdOrdenCarga);
			tmpResult = tmpResult || !(entityData.EstadoLineaOrdenCarga == _originalData.EstadoLineaOrdenCarga);
			tmpResult = tmpResult || !(entityData.IdLineaPedido == _originalData.IdLineaPedido);
			tmpResult = tmpResult || !(entityData.IdSysPesada == _originalData.IdSysPesada);
			tmpResult = tmpResult || !(entityData.IdSysSilo == _originalData.IdSysSilo);
			tmpResult = tmpResult || !(entityData.IdSysArticulo == _originalData.IdSysArticulo);
			tmpResult = tmpResult || !(entityData.FechaInicio == _originalData.FechaInicio);
			tmpResult = tmpResult || !(entityData.FechaFin == _originalData.FechaFin);
			tmpResult = tmpResult || !(entityData.IdSysCliente == _originalData.IdSysCliente);
			tmpResult = tmpResult || !(entityData.IdDomicilio == _originalData.IdDomicilio);
			tmpResult = tmpResult || !(entityData.Unidades == _originalData.Unidades);
			tmpResult = tmpResult || !(entityData.IdLineaOrdenCargaPadre == _originalData.IdLineaOrdenCargaPadre);
			tmpResult = tmpResult || !(entityData.IdLote == _originalData.IdLote);
			return tmpResult;
		}
		
		
		/// <summary>
		/// Returns a new <see cref="GPLineaOrdenCarga"/> object that matches the data in the original dataset.
		/// </summary>
		/// <returns>A new <see cref="GPLineaOrdenCarga"/> object that matches the data in the original data set.</returns>
		public GPLineaOrdenCarga GetOriginalEntity()
        {
			if (_originalData != null)
			{
				// The original entity is built from the stored baseline through the creation
				// method, so its state is Added and it carries no source objects or child
				// collections. Without a baseline, a full copy of the current entity is returned
				// instead.
				return CreateGPLineaOrdenCarga(_originalData.IdLineaOrdenCarga, _originalData.IdOrdenCarga, _originalData.EstadoLineaOrdenCarga, _originalData.IdLineaPedido, _originalData.IdSysPesada, _originalData.IdSysSilo, _originalData.IdSysArticulo, _originalData.FechaInicio, _originalData.FechaFin, _originalData.IdSysCliente, _originalData.IdDomicilio, _originalData.Unidades, _originalData.IdLineaOrdenCargaPadre, _originalData.IdLote);
			}
			else
				return (GPLineaOrdenCarga)this.Clone();
        }		
		#endregion
		

		#region Object overrides

		/// <summary>
		///	Returns a flag indicating if this instance is equal to a given object. Two
		///	GPLineaOrdenCarga instances are equal if they both hold the same value.
		/// </summary>
		/// <param name="Object1">The object to compare with this instance.</param>
		/// <returns>True if the Object parameter both hold the same value; otherwise false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity. An object of any
			// type derived from this base is compared by its column values.
			if (Object1 != null &&
				Object1 != System.DBNull.Value &&
				Object1 is GPLineaOrdenCargaBase)
				return ValueEquals(this, (GPLineaOrdenCargaBase)Object1);
			else
				return false;
		}

		/// <summary>
		///	Returns the hash code for this instance.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
		/// <remarks>Guaranteed to be the same for two objects containin the same values.</remarks>
		public override int GetHashCode()
		{
			// The hash XORs every column, so two entities that are equal under ValueEquals always
			// give the same hash. A nullable column without a value hashes as the empty string.
			// Because every column is included, changing any property changes the hash, so an
			// entity that is a key in a hash table must not be edited while it is stored there.
			return
				IdLineaOrdenCarga.GetHashCode() ^
				IdOrdenCarga.GetHashCode() ^
				EstadoLineaOrdenCarga.GetHashCode() ^
				(!IdLineaPedido.HasValue ? string.Empty : IdLineaPedido.ToString()).GetHashCode() ^
				(!IdSysPesada.HasValue ? string.Empty : IdSysPesada.ToString()).GetHashCode() ^
				(!IdSysSilo.HasValue ? string.Empty : IdSysSilo.ToString()).GetHashCode() ^
				IdSysArticulo.GetHashCode() ^
				(!FechaInicio.HasValue ? string.Empty : FechaInicio.ToString()).GetHashCode() ^
				(!FechaFin.HasValue ? string.Empty : FechaFin.ToString()).GetHashCode() ^
				IdSysCliente.GetHashCode() ^
				(!IdDomicilio.HasValue ? string.Empty : IdDomicilio.ToString()).GetHashCode() ^
				Unidades.GetHashCode() ^
				(!IdLineaOrdenCargaPadre.HasValue ? string.Empty : IdLineaOrdenCargaPadre.ToString()).GetHashCode() ^
				(IdLote == null ? string.Empty : IdLote.ToString()).GetHashCode();
		}


		#region IEquatable Members

		/// <summary>
		///	Returns a flag indicating if this instance is equal to a given object. Two
		///	GPLineaOrdenCarga instances are equal if they both hold the same value.
		/// </summary>
		/// <param name="toObject">The object to compare wit this instance.</param>
		/// <remarks>Uses <see cref="ValueEquals"/>.</remarks>
		public virtual bool Equals(GPLineaOrdenCargaBase toObject)
		{
			// A null argument gives false, while ValueEquals treats two nulls as equal.
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}

		/// <summary>
		///	Returns a flag indicating if two GPLineaOrdenCarga instances are equal.
		/// </summary>
		/// <param name="Object1">Represents the left side of the equal sign.</param>
		/// <param name="Object2">Rerpesents the right side of the equal sign.</param>
		/// <returns>True if Object1 and Object2 are equal; otherwise false.</returns>
		public static bool ValueEquals(GPLineaOrdenCargaBase Object1, GPLineaOrdenCargaBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null)
				return true;
			// one or the other is null, but not both
			else if ((Object1 == null ^ Object2 == null))
				return false;

			// Nullable columns count as equal when both sides lack a value, or when both have a
			// value and the values match. For example, two lines with IdSysSilo null and null are
			// equal on that column, while null and 4 are not. IdLote is compared by value with
			// ordinary string equality.
			bool tmpResult =
				Object1.IdLineaOrdenCarga == Object2.IdLineaOrdenCarga &&
                
				Object1.IdOrdenCarga == Object2.IdOrdenCarga &&
                
				Object1.EstadoLineaOrdenCarga == Object2.EstadoLineaOrdenCarga &&
                
				((Object1.IdLineaPedido.HasValue && Object2.IdLineaPedido.HasValue && Object1.IdLineaPedido == Object2.IdLineaPedido) || 
						(!Object1.IdLineaPedido.HasValue && !Object2.IdLineaPedido.HasValue)) &&
                
				((Object1.IdSysPesada.HasValue && Object2.IdSysPesada.HasValue && Object1.IdSysPesada == Object2.IdSysPesada) || 
						(!Object1.IdSysPesada.HasValue && !Object2.IdSysPesada.HasValue)) &&
                
				((Object1.IdSysSilo.HasValue && Object2.IdSysSilo.HasValue && Object1.IdSysSilo == Object2.IdSysSilo) || 
						(!Object1.IdSysSilo.HasValue && !Object2.IdSysSilo.HasValue)) &&
                
				Object1.IdSysArticulo == Object2.IdSysArticulo &&
                
				((Object1.FechaInicio.HasValue && Object2.FechaInicio.HasValue && Object1.FechaInicio == Object2.FechaInicio) || 
						(!Object1.FechaInicio.HasValue && !Object2.FechaInicio.HasValue)) &&
                
				((Object1.FechaFin.HasValue && Object2.FechaFin.HasValue && Object1.FechaFin == Object2.FechaFin) || 
						(!Object1.FechaFin.HasValue && !Object2.FechaFin.HasValue)) &&
                
				Object1.IdSysCliente == Object2.IdSysCliente &&
                
				((Object1.IdDomicilio.HasValue && Object2.IdDomicilio.HasValue && Object1.IdDomicilio == Object2.IdDomicilio) || 
						(!Object1.IdDomicilio.HasValue && !Object2.IdDomicilio.HasValue)) &&
                
				Object1.Unidades == Object2.Unidades &&
                
				((Object1.IdLineaOrdenCargaPadre.HasValue && Object2.IdLineaOrdenCargaPadre.HasValue && Object1.IdLineaOrdenCargaPadre == Object2.IdLineaOrdenCargaPadre) || 
						(!Object1.IdLineaOrdenCargaPadre.HasValue && !Object2.IdLineaOrdenCargaPadre.HasValue)) &&
				((Object1.IdLote != null && Object2.IdLote != null) || (Object1.IdLote == null && Object2.IdLote == null)) &&
                ( Object1.IdLote == Object2.IdLote ) ;  

			return tmpResult;
		}
		#endregion IEquatable Members

		#region IComparable Members
		///<exclude/>
		public virtual int CompareTo(object obj)
		{
			throw new System.NotImplementedException();
		}
		#endregion IComparable Members
		#endregion


		#region IComponent Members

		/// <summary>
		/// Gets/sets the site of the component.
		/// </summary>
		/// <value>An <see cref="ISite"/> that represents the site of the component.</value>
		[XmlIgnore]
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

		/// <summary>
		/// The site is only stored and returned here.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		// Occurs when the component is disposed by a call to the  <see cref="Dispose()"/>  method.
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by this object.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent collection reference is dropped before Disposed fires, so the entity no
			// longer notifies that collection.
			parentCollection = null; 
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		///<exclude/>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// A local copy of the handler is taken so that a handler removed on another thread
				// between the test and the call cannot cause a null call.
				System.EventHandler handler = Disposed;
				if (handler != null) handler(this, System.EventArgs.Empty);
			}
		}
		#endregion


		#region IEntityId<GPLineaOrdenCargaKey> Members

		[XmlIgnore]
		public virtual GPLineaOrdenCargaKey EntityId
		{
			get
			{
				// The key object is created on first access and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new GPLineaOrdenCargaKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// Attaching the key to this entity lets the key reflect this entity's values.
					value.Entity = this;
				}
				_entityId = value;
			}

		}
		#endregion
		
		#region IEntity Members

		///<summary>
		/// Gets and sets the current state of the entity.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// The state is stored in the data object. Swapping entityData in CancelEdit or
			// CancelChanges therefore also restores or resets the state.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		///<summary>
		/// Gets and sets the entity tracking key of the entity.
		///</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// The key is built once, on first read, from the primary key at that moment. It is
				// not rebuilt when IdLineaOrdenCarga changes later; for example, key 42 gives
				// "GPLineaOrdenCarga|42" and keeps that text.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("GPLineaOrdenCarga")
						.Append("|").Append(this.IdLineaOrdenCarga.ToString()).ToString();
				return this.entityTrackingKey; 
			}
			set 
			{ 
				// A null value is ignored, so the key can be replaced but never cleared.
				if (value != null)
					this.entityTrackingKey = value; 
			}
		}
		#endregion

		#region Misc


		/// <summary>
		///		Provides a string representation of the entity.
		/// </summary>
		public override string ToString()
		{

			// The string is formatted with the invariant culture. Placeholder 14 is the line break
			// and 15 is the runtime type name, so each column appears on its own line after the
			// type. Nullable columns without a value print as empty text.
			return string.Format(CultureInfo.InvariantCulture, "{15}{14}- IdLineaOrdenCarga: {0}{14}- IdOrdenCarga: {1}{14}- EstadoLineaOrdenCarga: {2}{14}- IdLineaPedido: {3}{14}- IdSysPesada: {4}{14}- IdSysSilo: {5}{14}- IdSysArticulo: {6}{14}- FechaInicio: {7}{14}- FechaFin: {8}{14}- IdSysCliente: {9}{14}- IdDomicilio: {10}{14}- Unidades: {11}{14}- IdLineaOrdenCargaPadre: {12}{14}- IdLote: {13}{14}", IdLineaOrdenCarga, IdOrdenCarga, EstadoLineaOrdenCarga, (!IdLineaPedido.HasValue ? string.Empty : IdLineaPedido.ToString()), (!IdSysPesada.HasValue ? string.Empty : IdSysPesada.ToString()), (!IdSysSilo.HasValue ? string.Empty : IdSysSilo.ToString()), IdSysArticulo, (!FechaInicio.HasValue ? string.Empty : FechaInicio.ToString()), (!FechaFin.HasValue ? string.Empty : FechaFin.ToString()), IdSysCliente, (!IdDomicilio.HasValue ? string.Empty : IdDomicilio.ToString()), Unidades, (!IdLineaOrdenCargaPadre.HasValue ? string.Empty : IdLineaOrdenCargaPadre.ToString()), (IdLote == null ? string.Empty : IdLote.ToString()), System.Environment.NewLine, this.GetType() );
		}

		#region Entity Events

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event for the specified column.
		/// </summary>
		/// <param name="column">The column raising the event.</param>
		public virtual void OnColumnChanging(GPLineaOrdenCargaColumn column)
		{
			// This overload passes null as the value, so handlers cannot tell it apart from a
			// change to a column whose old value was null.
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event for the specified column.
		/// </summary>
		/// <param name="column">The column raising the event.</param>
		public virtual void OnColumnChanged(GPLineaOrdenCargaColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event for the specified column.
		/// </summary>
		/// <param name="column">The column raising the event.</param>
		/// <param name="value">The original column value.</param>
		public virtual void OnColumnChanging(GPLineaOrdenCargaColumn column, object value)
		{
			// While events are suppressed, for example during Copy, no handler runs and the parent
			// collection is not told about the change.
			if (!this.SuppressEntityEvents) 
			{
				GPLineaOrdenCargaEventHandler handler = ColumnChangingEventHandler;
				if (handler != null) 
				{
					handler(this, new GPLineaOrdenCargaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event for the specified column.
		/// </summary>
		/// <param name="column">The column raising the event.</param>
		/// <param name="value">The current column value.</param>
		public virtual void OnColumnChanged(GPLineaOrdenCargaColumn column, object value)
		{
			if (!this.SuppressEntityEvents) 
			{
				GPLineaOrdenCargaEventHandler handler = this.ColumnChangedEventHandler;
				if (handler != null) 
				{
					handler(this, new GPLineaOrdenCargaEventArgs(column, value));
				}
				// The parent collection is told only after ColumnChanged handlers have run, so
				// they see the new value first.
				this.OnEntityChanged();
			}
		}
		#endregion
		
		#endregion

		#region Helper Data Structures

		///<exclude/>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class GPLineaOrdenCargaEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// The primary key field and its original value have no explicit initializer, so they
			/// start at zero.
			/// </summary>
			public System.Int64 IdLineaOrdenCarga; 
			
			public System.Int64 OriginalIdLineaOrdenCarga; 
			
			public System.Int64 IdOrdenCarga = (long)0;
			public System.Int32 EstadoLineaOrdenCarga = (int)0;
			public System.Nullable<long> IdLineaPedido = null;
			public System.Nullable<long> IdSysPesada = null;
			public System.Nullable<int> IdSysSilo = null;
			public System.Int64 IdSysArticulo = (long)0;
			public System.Nullable<DateTime> FechaInicio = null;
			public System.Nullable<DateTime> FechaFin = null;
			public System.Int64 IdSysCliente = (long)0;
			public System.Nullable<int> IdDomicilio = null;
			public System.Decimal Unidades = 0.0m;
			public System.Nullable<long> IdLineaOrdenCargaPadre = null;
			public System.String IdLote = null;
			
			
			
			
			
			
			
			#region Source Instance Fields
			///<exclude/>
			private Domicilios _idDomicilioSource = null;
			private GPArticulo _idSysArticuloSource = null;
			private GPOrdenCarga _idOrdenCargaSource = null;
			private GPPesadaSalida _idSysPesadaSource = null;
			private GPSilo _idSysSiloSource = null;
			private GPLineaOrdenCarga _idLineaOrdenCargaPadreSource = null;
			private LineasPedidos _idLineaPedidoSource = null;
			#endregion Source Instance Fields
			
			
			
			#region Properties
			
			/// <summary>
			/// Gets or Sets the current state for this property in the entity.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState 
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// New data objects start in the Added state. An entity built with the constructor
			/// therefore counts as new until its state is set otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			///<summary>
			/// Gets or sets the <see cref="Domicilios"/> object for the IdDomicilio property.
			///</summary>
			[XmlIgnore, Browsable(false)]
			public virtual Domicilios IdDomicilioSource
			{
				get { return _idDomicilioSource; }
				set { _idDomicilioSource = value; }
			}
			
			///<summary>
			/// Gets or sets the <see cref="GPArticulo"/> object for the IdSysArticulo property.
			///</summary>
			[XmlIgnore, Browsable(false)]
			public virtual GPArticulo IdSysArticuloSource
			{
				get { return _idSysArticuloSource; }
				set { _idSysArticuloSource = value; }
			}
			
			///<summary>
			/// Gets or sets the <see cref="GPOrdenCarga"/> object for the IdOrdenCarga property.
			///</summary>
			[XmlIgnore, Browsable(false)]
			public virtual GPOrdenCarga IdOrdenCargaSource
			{
				get { return _idOrdenCargaSource; }
				set { _idOrdenCargaSource = value; }
			}
			
			///<summary>
			/// Gets or sets the <see cref="GPPesadaSalida"/> object for the IdSysPesada property.
			///</summary>
			[XmlIgnore, Browsable(false)]
			public virtual GPPesadaSalida IdSysPesadaSource
			{
				get { return _idSysPesadaSource; }
				set { _idSysPesadaSource = value; }
			}
			
			///<summary>
			/// Gets or sets the <see cref="GPSilo"/> object for the IdSysSilo property.
			///</summary>
			[XmlIgnore, Browsable(false)]
			public virtual GPSilo IdSysSiloSource
			{
				get { return _idSysSiloSource; }
				set { _idSysSiloSource = value; }
			}
			
			///<summary>
			/// Gets or sets the <see cref="GPLineaOrdenCarga"/> object for the IdLineaOrdenCargaPadre property.
			///</summary>
			[XmlIgnore, Browsable(false)]
			public virtual GPLineaOrdenCarga IdLineaOrdenCargaPadreSource
			{
				get { return _idLineaOrdenCargaPadreSource; }
				set { _idLineaOrdenCargaPadreSource = value; }
			}
			
			///<summary>
			/// Gets or sets the <see cref="LineasPedidos"/> object for the IdLineaPedido property.
			///</summary>
			[XmlIgnore, Browsable(false)]
			public virtual LineasPedidos IdLineaPedidoSource
			{
				get { return _idLineaPedidoSource; }
				set { _idLineaPedidoSource = value; }
			}


			#region "Child property "

			private TList<GPLineaOrdenCarga> _gPLineaOrdenCargaIdLineaOrdenCargaPadre;
			///<summary>
			/// Gets or sets a collection of <c>GPLineaOrdenCarga</c> objects where IdLineaOrdenCargaPadre matches the IdLineaOrdenCarga field.
			///</summary>
			public TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection
			{
				get
				{
					// Child collections are created on first read, so the getter never returns
					// null. Reading the property is enough to allocate an empty list.
					if (_gPLineaOrdenCargaIdLineaOrdenCargaPadre == null)
					{
						_gPLineaOrdenCargaIdLineaOrdenCargaPadre = new TList<GPLineaOrdenCarga>();
					}
					return _gPLineaOrdenCargaIdLineaOrdenCargaPadre;	
				}
				
				set { _gPLineaOrdenCargaIdLineaOrdenCargaPadre = value; }
			}

			private TList<PackMedicadoLineaOrdenCarga> _packMedicadoLineaOrdenCargaIdLineaOrdenCarga;
			///<summary>
			/// Gets or sets a collection of <c>PackMedicadoLineaOrdenCarga</c> objects where IdLineaOrdenCarga matches the IdLineaOrdenCarga field.
			///</summary>
			public TList<PackMedicadoLineaOrdenCarga> PackMedicadoLineaOrdenCargaCollection
			{
				get
				{
					if (_packMedicadoLineaOrdenCargaIdLineaOrdenCarga == null)
					{
						_packMedicadoLineaOrdenCargaIdLineaOrdenCarga = new TList<PackMedicadoLineaOrdenCarga>();
					}
					return _packMedicadoLineaOrdenCargaIdLineaOrdenCarga;	
				}
				
				set { _packMedicadoLineaOrdenCargaIdLineaOrdenCarga = value; }
			}

			private TList<GPReceta> idRecetaGPRecetaCollectionFromPackMedicadoLineaOrdenCarga;
			///<summary>
			/// Gets or sets a collection of <c>GPReceta</c> objects linked through the GPLineaOrdenCarga_GPRecetaCollectionFromPackMedicadoLineaOrdenCarga collection.
			///</summary>
			public TList<GPReceta> IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga
			{
				get
				{
					if (idRecetaGPRecetaCollectionFromPackMedicadoLineaOrdenCarga == null)
					{
						idRecetaGPRecetaCollectionFromPackMedicadoLineaOrdenCarga = new TList<GPReceta>();
					}
					return idRecetaGPRecetaCollectionFromPackMedicadoLineaOrdenCarga;	
				}
				
				set { idRecetaGPRecetaCollectionFromPackMedicadoLineaOrdenCarga = value; }
			}

			#endregion

			#endregion Properties	
		
			#region ICloneable Members
		
			///<summary>
			/// Creates a new <see cref="GPLineaOrdenCargaEntityData"/> object that is a copy of the current instance.
			///</summary>
			/// <returns>A new <see cref="GPLineaOrdenCargaEntityData"/> object that is a copy of this instance.</returns>
			public object Clone()
			{
				GPLineaOrdenCargaEntityData newGPLineaOrdenCargaEntityData = new GPLineaOrdenCargaEntityData();

				// Initialize Fields
                
				newGPLineaOrdenCargaEntityData.IdLineaOrdenCarga = this.IdLineaOrdenCarga;
                
				newGPLineaOrdenCargaEntityData.OriginalIdLineaOrdenCarga = this.OriginalIdLineaOrdenCarga;
                
				newGPLineaOrdenCargaEntityData.IdOrdenCarga = this.IdOrdenCarga;
                
				newGPLineaOrdenCargaEntityData.EstadoLineaOrdenCarga = this.EstadoLineaOrdenCarga;
                
				newGPLineaOrdenCargaEntityData.IdLineaPedido = this.IdLineaPedido;
                
				newGPLineaOrdenCargaEntityData.IdSysPesada = this.IdSysPesada;
                
				newGPLineaOrdenCargaEntityData.IdSysSilo = this.IdSysSilo;
                
				newGPLineaOrdenCargaEntityData.IdSysArticulo = this.IdSysArticulo;
                
				newGPLineaOrdenCargaEntityData.FechaInicio = this.FechaInicio;
                
				newGPLineaOrdenCargaEntityData.FechaFin = this.FechaFin;
                
				newGPLineaOrdenCargaEntityData.IdSysCliente = this.IdSysCliente;
                
				newGPLineaOrdenCargaEntityData.IdDomicilio = this.IdDomicilio;
                
				newGPLineaOrdenCargaEntityData.Unidades = this.Unidades;
                
				newGPLineaOrdenCargaEntityData.IdLineaOrdenCargaPadre = this.IdLineaOrdenCargaPadre;
                
				newGPLineaOrdenCargaEntityData.IdLote = this.IdLote;

				// Source Properties
        
				if (this.IdDomicilioSource != null)
					newGPLineaOrdenCargaEntityData.IdDomicilioSource = MakeCopyOf(this.IdDomicilioSource) as Domicilios;
        
				if (this.IdSysArticuloSource != null)
					newGPLineaOrdenCargaEntityData.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource) as GPArticulo;
        
				if (this.IdOrdenCargaSource != null)
					newGPLineaOrdenCargaEntityData.IdOrdenCargaSource = MakeCopyOf(this.IdOrdenCargaSource) as GPOrdenCarga;
        
				if (this.IdSysPesadaSource != null)
					newGPLineaOrdenCargaEntityData.IdSysPesadaSource = MakeCopyOf(this.IdSysPesadaSource) as GPPesadaSalida;
        
				if (this.IdSysSiloSource != null)
					newGPLineaOrdenCargaEntityData.IdSysSiloSource = MakeCopyOf(this.IdSysSiloSource) as GPSilo;
        
				if (this.IdLineaOrdenCargaPadreSource != null)
					newGPLineaOrdenCargaEntityData.IdLineaOrdenCargaPadreSource = MakeCopyOf(this.IdLineaOrdenCargaPadreSource) as GPLineaOrdenCarga;
        
				if (this.IdLineaPedidoSource != null)
					newGPLineaOrdenCargaEntityData.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource) as LineasPedidos;
        
				// Clone Collections
        
				if (_gPLineaOrdenCargaIdLineaOrdenCargaPadre != null)
					newGPLineaOrdenCargaEntityData.GPLineaOrdenCargaCollection = (TList<GPLineaOrdenCarga>) MakeCopyOf(this.GPLineaOrdenCargaCollection);
        
				if (_packMedicadoLineaOrdenCargaIdLineaOrdenCarga != null)
					newGPLineaOrdenCargaEntityData.PackMedicadoLineaOrdenCargaCollection = (TList<PackMedicadoLineaOrdenCarga>) MakeCopyOf(this.PackMedicadoLineaOrdenCargaCollection);
        
				if (idRecetaGPRecetaCollectionFromPackMedicadoLineaOrdenCarga != null)
					newGPLineaOrdenCargaEntityData.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga = (TList<GPReceta>) MakeCopyOf(this.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga);
        

				newGPLineaOrdenCargaEntityData.EntityState = this.EntityState;
				
				return newGPLineaOrdenCargaEntityData;
			}
			
			public object Clone(System.Collections.IDictionary existingCopies)
			{
                // Entity data copied without a dictionary gets its own, so references inside this
                // one copy still resolve to a single copy each.
                if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				GPLineaOrdenCargaEntityData newGPLineaOrdenCargaEntityData = new GPLineaOrdenCargaEntityData();

				// Initialize Fields
                
				newGPLineaOrdenCargaEntityData.IdLineaOrdenCarga = this.IdLineaOrdenCarga;
                
				newGPLineaOrdenCargaEntityData.OriginalIdLineaOrdenCarga = this.OriginalIdLineaOrdenCarga;
                
				newGPLineaOrdenCargaEntityData.IdOrdenCarga = this.IdOrdenCarga;
                
				newGPLineaOrdenCargaEntityData.EstadoLineaOrdenCarga = this.EstadoLineaOrdenCarga;
                
				newGPLineaOrdenCargaEntityData.IdLineaPedido = this.IdLineaPedido;
                
				newGPLineaOrdenCargaEntityData.IdSysPesada = this.IdSysPesada;
                
				newGPLineaOrdenCargaEntityData.IdSysSilo = this.IdSysSilo;
                
				newGPLineaOrdenCargaEntityData.IdSysArticulo = this.IdSysArticulo;
                
				newGPLineaOrdenCargaEntityData.FechaInicio = this.FechaInicio;
                
				newGPLineaOrdenCargaEntityData.FechaFin = this.FechaFin;
                
				newGPLineaOrdenCargaEntityData.IdSysCliente = this.IdSysCliente;
                
				newGPLineaOrdenCargaEntityData.IdDomicilio = this.IdDomicilio;
                
				newGPLineaOrdenCargaEntityData.Unidades = this.Unidades;
                
				newGPLineaOrdenCargaEntityData.IdLineaOrdenCargaPadre = this.IdLineaOrdenCargaPadre;
                
				newGPLineaOrdenCargaEntityData.IdLote = this.IdLote;

				// Source Properties
        
				if (this.IdDomicilioSource != null && existingCopies.Contains(IdDomicilioSource))
					newGPLineaOrdenCargaEntityData.IdDomicilioSource = existingCopies[IdDomicilioSource] as Domicilios;
				else
					newGPLineaOrdenCargaEntityData.IdDomicilioSource = MakeCopyOf(this.IdDomicilioSource, existingCopies) as Domicilios;
        
				if (this.IdSysArticuloSource != null && existingCopies.Contains(IdSysArticuloSource))
					newGPLineaOrdenCargaEntityData.IdSysArticuloSource = existingCopies[IdSysArticuloSource] as GPArticulo;
				else
					newGPLineaOrdenCargaEntityData.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as GPArticulo;
        
				if (this.IdOrdenCargaSource != null && existingCopies.Contains(IdOrdenCargaSource))
					newGPLineaOrdenCargaEntityData.IdOrdenCargaSource = existingCopies[IdOrdenCargaSource] as GPOrdenCarga;
				else
					newGPLineaOrdenCargaEntityData.IdOrdenCargaSource = MakeCopyOf(this.IdOrdenCargaSource, existingCopies) as GPOrdenCarga;
        
				if (this.IdSysPesadaSource != null && existingCopies.Contains(IdSysPesadaSource))
					newGPLineaOrdenCargaEntityData.IdSysPesadaSource = existingCopies[IdSysPesadaSource] as GPPesadaSalida;
				else
					newGPLineaOrdenCargaEntityData.IdSysPesadaSource = MakeCopyOf(this.IdSysPesadaSource, existingCopies) as GPPesadaSalida;
        
				if (this.IdSysSiloSource != null && existingCopies.Contains(IdSysSiloSource))
					newGPLineaOrdenCargaEntityData.IdSysSiloSource = existingCopies[IdSysSiloSource] as GPSilo;
				else
					newGPLineaOrdenCargaEntityData.IdSysSiloSource = MakeCopyOf(this.IdSysSiloSource, existingCopies) as GPSilo;
        
				if (this.IdLineaOrdenCargaPadreSource != null && existingCopies.Contains(IdLineaOrdenCargaPadreSource))
					newGPLineaOrdenCargaEntityData.IdLineaOrdenCargaPadreSource = existingCopies[IdLineaOrdenCargaPadreSource] as GPLineaOrdenCarga;
				else
					newGPLineaOrdenCargaEntityData.IdLineaOrdenCargaPadreSource = MakeCopyOf(this.IdLineaOrdenCargaPadreSource, existingCopies) as GPLineaOrdenCarga;
        
				if (this.IdLineaPedidoSource != null && existingCopies.Contains(IdLineaPedidoSource))
					newGPLineaOrdenCargaEntityData.IdLineaPedidoSource = existingCopies[IdLineaPedidoSource] as LineasPedidos;
				else
					newGPLineaOrdenCargaEntityData.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as LineasPedidos;
        
				// Clone Collections
        
				newGPLineaOrdenCargaEntityData.GPLineaOrdenCargaCollection = (TList<GPLineaOrdenCarga>) MakeCopyOf(this.GPLineaOrdenCargaCollection, existingCopies);
        
				newGPLineaOrdenCargaEntityData.PackMedicadoLineaOrdenCargaCollection = (TList<PackMedicadoLineaOrdenCarga>) MakeCopyOf(this.PackMedicadoLineaOrdenCargaCollection, existingCopies);
        
				newGPLineaOrdenCargaEntityData.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga = (TList<GPReceta>) MakeCopyOf(this.IdRecetaGPRecetaCollection_From_PackMedicadoLineaOrdenCarga, existingCopies);
        

				newGPLineaOrdenCargaEntityData.EntityState = this.EntityState;
				
				return newGPLineaOrdenCargaEntityData;
			}

			#endregion ICloneable Members
		}
		#endregion 
		

		#region CancelAddNew Event

		/// <summary>
		/// Occurs when the <see cref="IEditableObject.CancelEdit"/> 
		///    method is called on the current entity in a collection.
		/// </summary>
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.GPLineaOrdenCargaBase.CancelAddNewEventHandler CancelAddNew;
		
		
		/// <summary>
		///    Represents the method that will handle the <see cref="CancelAddNew"/> event
		///       of a <see cref="GPLineaOrdenCarga"/> object.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#endregion

		#region Public Underlying Entity Data
		///<summary>
		/// Gets the original data for this instance.
		///</summary>
		[Browsable(false)]
		public GPLineaOrdenCargaBase.GPLineaOrdenCargaEntityData OriginalData
		{
			// Callers receive the baseline object itself, so changes they make to it alter what
			// later comparisons use.
			get { return _originalData; }
		}

		///<summary>
		/// Indicates whether this entity is internal.
		///</summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// This entity type always reports itself as not internal.
			get { return false; }
		}

		#endregion

	}
}
