/*
 * Holds one row of nineteen column values in a nested data object and wraps it with change
 * tracking, events, buffered editing, copying and value equality. Each column setter skips
 * unchanged values, raises ColumnChanging with the old value, writes the data object, moves an
 * Unchanged entity to Changed, raises ColumnChanged with the new value and then notifies the
 * parent collection and property listeners. Three data objects coexist: the live values, a backup
 * taken by BeginEdit for CancelEdit, and a snapshot taken by AcceptChanges that CancelChanges,
 * IsPropertyChanged, HasDataChanged and GetOriginalEntity compare against or restore. Until
 * AcceptChanges has run once there is no snapshot, so every change query answers true. Copying
 * walks related entities through a shared map so that an object reached twice is copied once.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using static Obvobex.Altrix.Model.Validation.CommonRules;
using System.Xml.Serialization;
using System.Text;

namespace Obvobex.Altrix.Model { 
	/// <summary>
	/// Definition of the 'SeguimientoComercialBase' class.
	/// This class is inherited from the 'EntityBase' class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	abstract public class SeguimientoComercialBase : EntityBase, ISeguimientoComercial, IEntityId<SeguimientoComercialKey>
		{
		#region Variable Declarations
		/// <summary>
		/// Live column values plus the related-entity references and the EntityState. Swapping this
		/// object (CancelEdit, CancelChanges) replaces all of them at once, state included.
		/// </summary>
		SeguimientoComercialBase.SeguimientoComercialEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is the baseline for IsPropertyChanged,
		/// HasDataChanged, GetOriginalEntity and CancelChanges, and stays null until the first
		/// AcceptChanges.
		/// </summary>
		private SeguimientoComercialBase.SeguimientoComercialEntityData _originalData;
		/// <summary>
		/// Copy of entityData made by the first BeginEdit of an edit session. CancelEdit restores
		/// it, and EndEdit or CancelEdit clears it.
		/// </summary>
		private SeguimientoComercialBase.SeguimientoComercialEntityData backupData;
		/// <summary>
		/// Cached tracking key. It is built lazily from IdSeguimiento on first read and is not
		/// rebuilt afterwards.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// NonSerialized, so a deserialized entity has no parent collection until ParentCollection
		/// is set again.
		/// </summary>
		[NonSerialized]
		private TList<SeguimientoComercial> parentCollection;
        /// <summary>
        /// Lazily created key object. The IdSeguimiento setter keeps its IdSeguimiento in step with
        /// the entity.
        /// </summary>
        private SeguimientoComercialKey _entityId;
    
		
		#endregion
		
		/// <summary>
		/// Static, so one subscription applies to every instance. It is raised at the end of
		/// AddValidationRules with the instance as sender, letting outside code append rules after
		/// the built-in ones.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		/// <summary>
		/// The field-targeted NonSerialized keeps subscribers out of the serialized graph, so
		/// handlers are not carried along or required to be serializable.
		/// </summary>
		[field: NonSerialized]
        public event SeguimientoComercialEventHandler ColumnChanging;
		[field: NonSerialized]
        public event SeguimientoComercialEventHandler ColumnChanged;
		/// <summary>
		/// True between the first BeginEdit and the matching EndEdit or CancelEdit. While set,
		/// OnEntityChanged does not notify the parent collection, and repeated BeginEdit calls are
		/// ignored.
		/// </summary>
		private bool inTxn = false;
		/// <summary>
		/// Backing store for Site. Nothing else in this class reads it.
		/// </summary>
		private ISite _site = null;
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SeguimientoComercialBase"/> class.
		/// </summary>
		public SeguimientoComercialBase()
			{
			// A fresh data object starts with every column at its declared default and EntityState
			// Added, so a new entity counts as added until something changes the state.
			entityData = new SeguimientoComercialBase.SeguimientoComercialEntityData();
			backupData = null;
			}

		/// <summary>
		/// Initializes a new instance of the <see cref="SeguimientoComercialBase"/> class.
		/// </summary>
		public SeguimientoComercialBase(long _idSeguimiento, DateTime _fechaSeguimiento, string _descripcionSeguimiento, bool _automatico, long? _idContacto, string _idUsuario, int _idTipoSeguimiento, string _articuloCompetencia, decimal _precioCompetencia, string _observacionesCompetencia, string _resumenSeguimiento, string _idMoneda, string _tipoDocumento, int? _ejercicioDocumento, string _idDocumento, string _idRepresentante, string _idProyecto, long? _idSysEmpresa, long? _idEmpresaCompetencia)
			{
			// Values go through the property setters below, not straight into entityData, so each
			// assignment can raise ColumnChanging and ColumnChanged. The state stays Added because
			// setters only promote Unchanged. Arguments equal to the defaults, such as null
			// strings or 0, hit the early return and raise nothing.
			entityData = new SeguimientoComercialBase.SeguimientoComercialEntityData();
			backupData = null;

			// Besides the column, this assignment also writes EntityId.IdSeguimiento, which
			// creates the key object on its first read.
			this.IdSeguimiento = _idSeguimiento;
			this.FechaSeguimiento = _fechaSeguimiento;
			this.DescripcionSeguimiento = _descripcionSeguimiento;
			this.Automatico = _automatico;
			this.IdContacto = _idContacto;
			this.IdUsuario = _idUsuario;
			this.IdTipoSeguimiento = _idTipoSeguimiento;
			this.ArticuloCompetencia = _articuloCompetencia;
			this.PrecioCompetencia = _precioCompetencia;
			this.ObservacionesCompetencia = _observacionesCompetencia;
			this.ResumenSeguimiento = _resumenSeguimiento;
			this.IdMoneda = _idMoneda;
			this.TipoDocumento = _tipoDocumento;
			this.EjercicioDocumento = _ejercicioDocumento;
			this.IdDocumento = _idDocumento;
			this.IdRepresentante = _idRepresentante;
			this.IdProyecto = _idProyecto;
			this.IdSysEmpresa = _idSysEmpresa;
			this.IdEmpresaCompetencia = _idEmpresaCompetencia;
			}
		/// <summary>
		/// 	Creates a new <see cref="SeguimientoComercial"/> instance and sets the default values.
		/// </summary>
		public static SeguimientoComercial CreateSeguimientoComercial(long _idSeguimiento, DateTime _fechaSeguimiento, string _descripcionSeguimiento, bool _automatico, long? _idContacto, string _idUsuario, int _idTipoSeguimiento, string _articuloCompetencia, decimal _precioCompetencia, string _observacionesCompetencia, string _resumenSeguimiento, string _idMoneda, string _tipoDocumento, int? _ejercicioDocumento, string _idDocumento, string _idRepresentante, string _idProyecto, long? _idSysEmpresa, long? _idEmpresaCompetencia)
			{
			// Builds the concrete subclass through its parameterless constructor, then assigns
			// every column through the setters, following the same event and state path as the
			// parameterised constructor. GetOriginalEntity also uses this to rebuild an entity
			// from the snapshot.
			SeguimientoComercial newSeguimientoComercial = new SeguimientoComercial();
			newSeguimientoComercial.IdSeguimiento = _idSeguimiento;
			newSeguimientoComercial.FechaSeguimiento = _fechaSeguimiento;
			newSeguimientoComercial.DescripcionSeguimiento = _descripcionSeguimiento;
			newSeguimientoComercial.Automatico = _automatico;
			newSeguimientoComercial.IdContacto = _idContacto;
			newSeguimientoComercial.IdUsuario = _idUsuario;
			newSeguimientoComercial.IdTipoSeguimiento = _idTipoSeguimiento;
			newSeguimientoComercial.ArticuloCompetencia = _articuloCompetencia;
			newSeguimientoComercial.PrecioCompetencia = _precioCompetencia;
			newSeguimientoComercial.ObservacionesCompetencia = _observacionesCompetencia;
			newSeguimientoComercial.ResumenSeguimiento = _resumenSeguimiento;
			newSeguimientoComercial.IdMoneda = _idMoneda;
			newSeguimientoComercial.TipoDocumento = _tipoDocumento;
			newSeguimientoComercial.EjercicioDocumento = _ejercicioDocumento;
			newSeguimientoComercial.IdDocumento = _idDocumento;
			newSeguimientoComercial.IdRepresentante = _idRepresentante;
			newSeguimientoComercial.IdProyecto = _idProyecto;
			newSeguimientoComercial.IdSysEmpresa = _idSysEmpresa;
			newSeguimientoComercial.IdEmpresaCompetencia = _idEmpresaCompetencia;
			return newSeguimientoComercial;
			}
		#endregion Constructors

		#region Properties	
					
		/// <summary>
		/// Every column setter below follows the same order. It returns early on an equal value,
		/// raises ColumnChanging with the old value, stores the new one, promotes Unchanged to
		/// Changed, raises ColumnChanged with the new value and finally OnPropertyChanged. This
		/// column alone also updates the EntityId key.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual long IdSeguimiento
			{
			get { return entityData.IdSeguimiento; }
			set
				{
				// The early return means assigning the current value raises no events and leaves
				// EntityState as it is.
				if (entityData.IdSeguimiento == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.IdSeguimiento, entityData.IdSeguimiento);
				entityData.IdSeguimiento = value;
				// Keeps the comparer key in step with the column. Reading EntityId here creates
				// the key on first use.
				EntityId.IdSeguimiento = value;
				// Only Unchanged moves to Changed. Added or any other state is left alone, so
				// editing a new entity keeps it Added.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.IdSeguimiento, entityData.IdSeguimiento);
				OnPropertyChanged("IdSeguimiento");
				}
			}
		
		/// <summary>
		/// The original value for IdSeguimiento when it was last loaded.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdSeguimiento
			{
			// Plain pass-through with no events and no state change. The IdSeguimiento setter
			// never updates it, so it keeps whatever value was last written here. Copy and the
			// data Clone carry it explicitly.
			get { return entityData.OriginalIdSeguimiento; }
			set { entityData.OriginalIdSeguimiento = value; }
			}

		/// <summary>
		/// The default in the data object is DateTime.MinValue, so assigning DateTime.MinValue to a
		/// new entity is treated as no change and raises no events.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual DateTime FechaSeguimiento
			{
			get { return entityData.FechaSeguimiento; }
			set
				{
				if (entityData.FechaSeguimiento == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.FechaSeguimiento, entityData.FechaSeguimiento);
				entityData.FechaSeguimiento = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.FechaSeguimiento, entityData.FechaSeguimiento);
				OnPropertyChanged("FechaSeguimiento");
				}
			}
		
		[Description("")]
		[Bindable(true)]
		public virtual string DescripcionSeguimiento
			{
			get { return entityData.DescripcionSeguimiento; }
			set
				{
				// String == compares contents ordinally, so null and the empty string differ.
				// Changing null to "" raises both column events and promotes the state.
				if (entityData.DescripcionSeguimiento == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.DescripcionSeguimiento, entityData.DescripcionSeguimiento);
				entityData.DescripcionSeguimiento = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.DescripcionSeguimiento, entityData.DescripcionSeguimiento);
				OnPropertyChanged("DescripcionSeguimiento");
				}
			}
		
		[Description("")]
		[Bindable(true)]
		public virtual bool Automatico
			{
			get { return entityData.Automatico; }
			set
				{
				if (entityData.Automatico == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.Automatico, entityData.Automatico);
				entityData.Automatico = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.Automatico, entityData.Automatico);
				OnPropertyChanged("Automatico");
				}
			}
		
		/// <summary>
		/// Nullable equality treats two nulls as equal and null against a value as unequal. Setting
		/// null on a new entity does nothing, while setting 5 raises both events.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual long? IdContacto
			{
			get { return entityData.IdContacto; }
			set
				{
				if (entityData.IdContacto == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.IdContacto, entityData.IdContacto);
				entityData.IdContacto = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.IdContacto, entityData.IdContacto);
				OnPropertyChanged("IdContacto");
				}
			}
		
		[Description("")]
		[Bindable(true)]
		public virtual string IdUsuario
			{
			get { return entityData.IdUsuario; }
			set
				{
				if (entityData.IdUsuario == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
				}
			}
		
		[Description("")]
		[Bindable(true)]
		public virtual int IdTipoSeguimiento
			{
			get { return entityData.IdTipoSeguimiento; }
			set
				{
				if (entityData.IdTipoSeguimiento == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.IdTipoSeguimiento, entityData.IdTipoSeguimiento);
				entityData.IdTipoSeguimiento = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.IdTipoSeguimiento, entityData.IdTipoSeguimiento);
				OnPropertyChanged("IdTipoSeguimiento");
				}
			}
		
		[Description("")]
		[Bindable(true)]
		public virtual string ArticuloCompetencia
			{
			get { return entityData.ArticuloCompetencia; }
			set
				{
				if (entityData.ArticuloCompetencia == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.ArticuloCompetencia, entityData.ArticuloCompetencia);
				entityData.ArticuloCompetencia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.ArticuloCompetencia, entityData.ArticuloCompetencia);
				OnPropertyChanged("ArticuloCompetencia");
				}
			}
		
		/// <summary>
		/// Decimal equality compares numeric value, not scale. With 1.0 stored, assigning 1.00
		/// returns early and the stored scale stays 1.0.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual decimal PrecioCompetencia
			{
			get { return entityData.PrecioCompetencia; }
			set
				{
				if (entityData.PrecioCompetencia == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.PrecioCompetencia, entityData.PrecioCompetencia);
				entityData.PrecioCompetencia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.PrecioCompetencia, entityData.PrecioCompetencia);
				OnPropertyChanged("PrecioCompetencia");
				}
			}
		
		[Description("")]
		[Bindable(true)]
		public virtual string ObservacionesCompetencia
			{
			get { return entityData.ObservacionesCompetencia; }
			set
				{
				if (entityData.ObservacionesCompetencia == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.ObservacionesCompetencia, entityData.ObservacionesCompetencia);
				entityData.ObservacionesCompetencia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.ObservacionesCompetencia, entityData.ObservacionesCompetencia);
				OnPropertyChanged("ObservacionesCompetencia");
				}
			}
		
		[Description("")]
		[Bindable(true)]
		public virtual string ResumenSeguimiento
			{
			get { return entityData.ResumenSeguimiento; }
			set
				{
				if (entityData.ResumenSeguimiento == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.ResumenSeguimiento, entityData.ResumenSeguimiento);
				entityData.ResumenSeguimiento = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.ResumenSeguimiento, entityData.ResumenSeguimiento);
				OnPropertyChanged("ResumenSeguimiento");
				}
			}
		
		/// <summary>
		/// The setter accepts any length. The three-character limit exists only as a rule in
		/// AddValidationRules, so "ABCD" is stored and then reported by that rule.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual string IdMoneda
			{
			get { return entityData.IdMoneda; }
			set
				{
				if (entityData.IdMoneda == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
				}
			}
		
		[Description("")]
		[Bindable(true)]
		public virtual string TipoDocumento
			{
			get { return entityData.TipoDocumento; }
			set
				{
				if (entityData.TipoDocumento == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.TipoDocumento, entityData.TipoDocumento);
				entityData.TipoDocumento = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.TipoDocumento, entityData.TipoDocumento);
				OnPropertyChanged("TipoDocumento");
				}
			}
		
		/// <summary>
		/// Nullable int follows the same null-equals-null rule as the other nullable columns.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual int? EjercicioDocumento
			{
			get { return entityData.EjercicioDocumento; }
			set
				{
				if (entityData.EjercicioDocumento == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.EjercicioDocumento, entityData.EjercicioDocumento);
				entityData.EjercicioDocumento = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.EjercicioDocumento, entityData.EjercicioDocumento);
				OnPropertyChanged("EjercicioDocumento");
				}
			}
		
		[Description("")]
		[Bindable(true)]
		public virtual string IdDocumento
			{
			get { return entityData.IdDocumento; }
			set
				{
				if (entityData.IdDocumento == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.IdDocumento, entityData.IdDocumento);
				entityData.IdDocumento = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
				}
			}
		
		[Description("")]
		[Bindable(true)]
		public virtual string IdRepresentante
			{
			get { return entityData.IdRepresentante; }
			set
				{
				if (entityData.IdRepresentante == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.IdRepresentante, entityData.IdRepresentante);
				entityData.IdRepresentante = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.IdRepresentante, entityData.IdRepresentante);
				OnPropertyChanged("IdRepresentante");
				}
			}
		
		[Description("")]
		[Bindable(true)]
		public virtual string IdProyecto
			{
			get { return entityData.IdProyecto; }
			set
				{
				if (entityData.IdProyecto == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
				}
			}
		
		/// <summary>
		/// Setting this scalar does not touch IdSysEmpresaSource. The id and the related object are
		/// stored separately and can disagree.
		/// </summary>
		[Description("")]
		[Bindable(true)]
		public virtual long? IdSysEmpresa
			{
			get { return entityData.IdSysEmpresa; }
			set
				{
				if (entityData.IdSysEmpresa == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				entityData.IdSysEmpresa = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
				}
			}
		
		[Description("")]
		[Bindable(true)]
		public virtual long? IdEmpresaCompetencia
			{
			get { return entityData.IdEmpresaCompetencia; }
			set
				{
				if (entityData.IdEmpresaCompetencia == value)
					return;
					
				OnColumnChanging(SeguimientoComercialColumn.IdEmpresaCompetencia, entityData.IdEmpresaCompetencia);
				entityData.IdEmpresaCompetencia = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SeguimientoComercialColumn.IdEmpresaCompetencia, entityData.IdEmpresaCompetencia);
				OnPropertyChanged("IdEmpresaCompetencia");
				}
			}
		#endregion
		

		#region Source Navigation Properties

		    /// <summary>
		    /// Related-entity references live in entityData, so BeginEdit backups, CancelEdit and
		    /// CancelChanges include them. Their setters raise no events and leave EntityState
		    /// alone. XmlIgnore keeps them out of XML serialization.
		    /// </summary>
		    [XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Contactos IdContactoSource
			{
			get { return entityData.IdContactoSource; }
			set { entityData.IdContactoSource = value; }
			}
		
		/// <summary>
		/// IdSysEmpresaSource and IdEmpresaCompetenciaSource have the same type. Copy handles each
		/// through the shared map, so if both point at one object that already has a recorded copy,
		/// both receive that copy.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Empresas IdSysEmpresaSource
			{
			get { return entityData.IdSysEmpresaSource; }
			set { entityData.IdSysEmpresaSource = value; }
			}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Empresas IdEmpresaCompetenciaSource
			{
			get { return entityData.IdEmpresaCompetenciaSource; }
			set { entityData.IdEmpresaCompetenciaSource = value; }
			}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Monedas IdMonedaSource
			{
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
			}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Proyecto IdProyectoSource
			{
			get { return entityData.IdProyectoSource; }
			set { entityData.IdProyectoSource = value; }
			}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Representantes IdRepresentanteSource
			{
			get { return entityData.IdRepresentanteSource; }
			set { entityData.IdRepresentanteSource = value; }
			}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual TipoSeguimientoComercial IdTipoSeguimientoSource
			{
			get { return entityData.IdTipoSeguimientoSource; }
			set { entityData.IdTipoSeguimientoSource = value; }
			}
		
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Usuarios IdUsuarioSource
			{
			get { return entityData.IdUsuarioSource; }
			set { entityData.IdUsuarioSource = value; }
			}
		
		#endregion Source Navigation Properties

		#region Validation Rules
		/// <summary>
		/// Adds string maximum-length rules for nine text columns: IdUsuario 50,
		/// ArticuloCompetencia 75, ObservacionesCompetencia 200, ResumenSeguimiento 255, IdMoneda
		/// 3, TipoDocumento 2, IdDocumento 30, IdRepresentante 20 and IdProyecto 15.
		/// DescripcionSeguimiento and the non-string columns get no rule here.
		/// </summary>
		protected override void AddValidationRules()
			{		
			// Property Rules
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ArticuloCompetencia", "Articulo Competencia", 75));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesCompetencia", "Observaciones Competencia", 200));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ResumenSeguimiento", "Resumen Seguimiento", 255));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento", 2));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRepresentante", "Id Representante", 20));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			
            // Raised after the built-in rules, so a handler sees them already registered and can
            // add more for this instance.
            if (SeguimientoComercialBase.AfterAddValidationRules != null)
				SeguimientoComercialBase.AfterAddValidationRules(this, new EntityEventArgs(this));
			}
		#endregion
		#region TableMetadata		
		/// <summary>
		/// Fixed table name, independent of the runtime subclass.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
			{
			get { return "SeguimientoComercial"; }
			}
		
		/// <summary>
		/// A new array is built on every read, so callers may change it without affecting other
		/// reads. The order matches the constructor parameters and the ToString placeholders {0} to
		/// {18}.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
			{
			get
				{
				return new string[]{"IdSeguimiento", "FechaSeguimiento", "DescripcionSeguimiento", "Automatico", "IdContacto", "IdUsuario", "IdTipoSeguimiento", "ArticuloCompetencia", "PrecioCompetencia", "ObservacionesCompetencia", "ResumenSeguimiento", "IdMoneda", "TipoDocumento", "EjercicioDocumento", "IdDocumento", "IdRepresentante", "IdProyecto", "IdSysEmpresa", "IdEmpresaCompetencia"};
				}
			}
		#endregion
		
		#region Methods

			#region Cancel Events
		
		/// <summary>
		/// NonSerialized for the same reason as the column events.
		/// </summary>
		[field: NonSerialized]
		public event SeguimientoComercialBase.CancelAddNewEventHandler CancelAddNew;
	
		/// <summary>
		/// Occurs when a new row is cancelled.
		/// </summary>
		public void OnCancelAddNew()
			{
			// SuppressEntityEvents silences this event as well as the column events.
			if (!SuppressEntityEvents)
			{
				// Reading the delegate into a local first means a handler removed between the null
				// check and the call cannot cause a null invocation.
				SeguimientoComercialBase.CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
					{
				    handler(this, System.EventArgs.Empty);
				    }
				}
			}
		
			#endregion
		
			#region IEditableObject Members


		/// <summary>
		/// Only the first call of a session takes a backup, so nested BeginEdit calls keep the
		/// earliest values. Cloning the data also clones each non-null related entity through
		/// MakeCopyOf, which throws NotSupportedException for one that is not ICloneable.
		/// </summary>
		void IEditableObject.BeginEdit()
			{
			if (!inTxn)
				{
				this.backupData = entityData.Clone() as SeguimientoComercialBase.SeguimientoComercialEntityData;
				inTxn = true;
				}
			}
		
		/// <summary>
		/// Outside a session this does nothing. Inside, it swaps the backup back in as the live
		/// data, restoring columns, related references and EntityState together without raising any
		/// column or property events.
		/// </summary>
		void IEditableObject.CancelEdit()
			{
			if (inTxn)
				{	
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				// An entity added through binding and then cancelled removes itself from its
				// parent collection. Without a parent collection it simply stays detached.
				if (this.bindingIsNew)
					{
 					if (this.parentCollection != null)
						this.parentCollection.Remove((SeguimientoComercial)this);
					}
				}
			}

		/// <summary>
		/// Does nothing outside a session. Inside, it drops the backup and, only if IsDirty reports
		/// changes, decides the new state. A binding-new entity becomes Added and any other
		/// Unchanged entity becomes Changed. The parent collection is not notified from here.
		/// </summary>
		void IEditableObject.EndEdit()
			{
			if (inTxn)
				{
				this.backupData = null;
	
				if (this.IsDirty)
					{
					if (this.bindingIsNew)
						{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
						}
					else
						{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
						}
					}
			
				// Cleared whether or not anything changed, so a later CancelEdit never removes an
				// entity whose edit was committed.
				this.bindingIsNew = false;
				this.inTxn = false;
				}
			}
			
			#endregion
			
		/// <summary>
		/// The setter uses an as-cast, so any object that is not a TList of this entity type is
		/// stored as null without an error.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
			{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<SeguimientoComercial>; }
			}

		/// <summary>
		/// Notifies the parent collection only when events are on, no edit session is open and a
		/// parent exists. Column changes made between BeginEdit and EndEdit therefore reach the
		/// collection through none of these calls.
		/// </summary>
		private void OnEntityChanged()
			{
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
				{
				this.parentCollection.EntityChanged(this as SeguimientoComercial);
				}
			}
			
		#region Copy Methods
		
		
		/// <summary>
		/// Copies this entity and, recursively, its related entities. The map records original to
		/// copy so an object reached twice, or a cycle leading back here, resolves to one copy. The
		/// map is a Hashtable keyed through this class's value-based Equals and GetHashCode, so
		/// lookups match by column values rather than by reference.
		/// </summary>
		protected virtual SeguimientoComercial Copy(IDictionary existingCopies)
			{
			if (existingCopies == null)
				{
				existingCopies = new Hashtable();
				}
				
			SeguimientoComercial newSeguimientoComercial = new SeguimientoComercial();
			// This entity is registered before the related entities are copied, so a related
			// entity that points back here gets this copy instead of recursing again.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newSeguimientoComercial);
						
			// Events are off on the copy while it is filled, so the assignments notify no
			// listeners and no parent collection.
			newSeguimientoComercial.SuppressEntityEvents = true;
			newSeguimientoComercial.IdSeguimiento = this.IdSeguimiento;
			// Set directly because the IdSeguimiento setter does not maintain it.
			newSeguimientoComercial.OriginalIdSeguimiento = this.OriginalIdSeguimiento;
			newSeguimientoComercial.FechaSeguimiento = this.FechaSeguimiento;
			newSeguimientoComercial.DescripcionSeguimiento = this.DescripcionSeguimiento;
			newSeguimientoComercial.Automatico = this.Automatico;
			newSeguimientoComercial.IdContacto = this.IdContacto;
			newSeguimientoComercial.IdUsuario = this.IdUsuario;
			newSeguimientoComercial.IdTipoSeguimiento = this.IdTipoSeguimiento;
			newSeguimientoComercial.ArticuloCompetencia = this.ArticuloCompetencia;
			newSeguimientoComercial.PrecioCompetencia = this.PrecioCompetencia;
			newSeguimientoComercial.ObservacionesCompetencia = this.ObservacionesCompetencia;
			newSeguimientoComercial.ResumenSeguimiento = this.ResumenSeguimiento;
			newSeguimientoComercial.IdMoneda = this.IdMoneda;
			newSeguimientoComercial.TipoDocumento = this.TipoDocumento;
			newSeguimientoComercial.EjercicioDocumento = this.EjercicioDocumento;
			newSeguimientoComercial.IdDocumento = this.IdDocumento;
			newSeguimientoComercial.IdRepresentante = this.IdRepresentante;
			newSeguimientoComercial.IdProyecto = this.IdProyecto;
			newSeguimientoComercial.IdSysEmpresa = this.IdSysEmpresa;
			newSeguimientoComercial.IdEmpresaCompetencia = this.IdEmpresaCompetencia;

			// Each related entity either reuses a copy already in the map or is copied now with
			// the same map. For example, an IdMonedaSource already copied through another path is
			// shared rather than duplicated.
			if (this.IdContactoSource != null)
				{
			    if(existingCopies.Contains(this.IdContactoSource))
			        {
                    newSeguimientoComercial.IdContactoSource = existingCopies[this.IdContactoSource] as Contactos;
                    }
                else
                    {
                    newSeguimientoComercial.IdContactoSource = SeguimientoComercialBase.MakeCopyOf(this.IdContactoSource, existingCopies) as Contactos;
                    }
				}
			if (this.IdSysEmpresaSource != null)
				{
			    if(existingCopies.Contains(this.IdSysEmpresaSource))
			        {
                    newSeguimientoComercial.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
                    }
                else
                    {
                    newSeguimientoComercial.IdSysEmpresaSource = SeguimientoComercialBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
                    }
				}
			if (this.IdEmpresaCompetenciaSource != null)
				{
			    if(existingCopies.Contains(this.IdEmpresaCompetenciaSource))
			        {
                    newSeguimientoComercial.IdEmpresaCompetenciaSource = existingCopies[this.IdEmpresaCompetenciaSource] as Empresas;
                    }
                else
                    {
                    newSeguimientoComercial.IdEmpresaCompetenciaSource = SeguimientoComercialBase.MakeCopyOf(this.IdEmpresaCompetenciaSource, existingCopies) as Empresas;
                    }
				}
			if (this.IdMonedaSource != null)
				{
			    if(existingCopies.Contains(this.IdMonedaSource))
			        {
                    newSeguimientoComercial.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
                    }
                else
                    {
                    newSeguimientoComercial.IdMonedaSource = SeguimientoComercialBase.MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
                    }
				}
			if (this.IdProyectoSource != null)
				{
			    if(existingCopies.Contains(this.IdProyectoSource))
			        {
                    newSeguimientoComercial.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
                    }
                else
                    {
                    newSeguimientoComercial.IdProyectoSource = SeguimientoComercialBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
                    }
				}
			if (this.IdRepresentanteSource != null)
				{
			    if(existingCopies.Contains(this.IdRepresentanteSource))
			        {
                    newSeguimientoComercial.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
                    }
                else
                    {
                    newSeguimientoComercial.IdRepresentanteSource = SeguimientoComercialBase.MakeCopyOf(this.IdRepresentanteSource, existingCopies) as Representantes;
                    }
				}
			if (this.IdTipoSeguimientoSource != null)
				{
			    if(existingCopies.Contains(this.IdTipoSeguimientoSource))
			        {
                    newSeguimientoComercial.IdTipoSeguimientoSource = existingCopies[this.IdTipoSeguimientoSource] as TipoSeguimientoComercial;
                    }
                else
                    {
                    newSeguimientoComercial.IdTipoSeguimientoSource = SeguimientoComercialBase.MakeCopyOf(this.IdTipoSeguimientoSource, existingCopies) as TipoSeguimientoComercial;
                    }
				}
			if (this.IdUsuarioSource != null)
				{
			    if(existingCopies.Contains(this.IdUsuarioSource))
			        {
                    newSeguimientoComercial.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
                    }
                else
                    {
                    newSeguimientoComercial.IdUsuarioSource = SeguimientoComercialBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
                    }
				}
			

			// Copy custom fields
			foreach(DictionaryEntry entry in this.CustomFields)
				{
				newSeguimientoComercial.SetPropertyValue(entry.Key.ToString(), entry.Value);
				}
				
			// The state is set last so the copy ends with the source's state whatever the earlier
			// assignments did. A Changed source yields a Changed copy, not Added.
			newSeguimientoComercial.EntityState = this.EntityState;
			// Events are re-enabled only after the copy is complete, so its subscribers first hear
			// about later edits.
			newSeguimientoComercial.SuppressEntityEvents = false;		

			return newSeguimientoComercial;
			}
			
		/// <summary>
		/// 	Creates a deep copy of the current entity.
		/// </summary>
		public virtual SeguimientoComercial Copy()
			{
			// Starts a fresh copy map, so nothing is shared with earlier copy operations.
			return Copy(null);
			}		
			
			
		/// <summary>
		/// 	Creates a new entity that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
			{
			// Returns the same deep copy as Copy(), typed as object.
			return Copy(null);
			}
			
		/// <summary>
		/// 	Creates a new entity that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone(IDictionary existingCopies)
			{
			// Lets an outer copy operation pass its map in, so this entity joins the same graph
			// copy.
			return Copy(existingCopies);
			}			
			
		/// <summary>
		/// 	Creates a copy of the passed object.
		/// </summary>
		public static object MakeCopyOf(object x)
			{
			// A null input gives null. An ICloneable object is copied by its own Clone. Anything
			// else throws NotSupportedException.
			if (x == null)
				return null;

			if (x is ICloneable)
				return (x as ICloneable).Clone();
				
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
			
		/// <summary>
		/// 	Creates a copy of the passed object.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
			{
			// ICloneableEx is tried first so the map travels along and shared references stay
			// shared. A plain ICloneable falls back to Clone without the map, and anything else
			// throws.
			if (x == null)
				return null;

			if (x is ICloneableEx)
				return (x as ICloneableEx).Clone(existingCopies);
			
			if (x is ICloneable)
				return (x as ICloneable).Clone();

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}		

		#endregion

		/// <summary>
		/// 	Deep Copy of the SeguimientoComercial.
		/// </summary>
		public virtual SeguimientoComercial DeepCopy()
			{
			// Delegates to EntityHelper.Clone and does not go through Copy or the copy map.
			return EntityHelper.Clone<SeguimientoComercial>(this as SeguimientoComercial);
			}	

		/// <summary>
		/// First closes any open edit session through CancelEdit, restoring the backup, and then
		/// overwrites the live data anyway. With a snapshot, the live data becomes a clone of it,
		/// columns and EntityState included. Without one, every column returns to its default and
		/// the state to Added. No column or property events are raised.
		/// </summary>
		public override void CancelChanges()
			{
			IEditableObject obj = this;
			obj.CancelEdit();
			
			this.entityData = null;
			
			if (this._originalData != null)
				{
				// Copy back the original data
				this.entityData = this._originalData.Clone() as SeguimientoComercialBase.SeguimientoComercialEntityData;
				}
			else
				{
				// Just set the entity back to default values
				this.entityData = new SeguimientoComercialBase.SeguimientoComercialEntityData();
				}
			}
					
		/// <summary>
		/// The base class runs first, and the snapshot is cloned afterwards, so it holds the values
		/// and state as they are once the base has finished. Clearing before reassigning leaves the
		/// field null if the clone throws.
		/// </summary>
		public override void AcceptChanges() 
			{
			base.AcceptChanges();
			this._originalData = null;
			
			// Creates a copy of the current changes in case the user decides to rollback the changes
			// using CancelChanges();
			this._originalData = this.entityData.Clone() as SeguimientoComercialBase.SeguimientoComercialEntityData;
			}

		/// <summary>
		/// Determines if a column has been changed from its original value.
		/// </summary>
		public bool IsPropertyChanged(SeguimientoComercialColumn column)
			{
			// While _originalData is still null, before the first AcceptChanges, the entity
			// counts as changed.
			if (_originalData == null)
				return true;
			// Compares the live value with the snapshot for one column. IdContacto null in both
			// gives false; 5 against null gives true. A column value outside the listed cases
			// gives false.
			switch (column)
				{
				case SeguimientoComercialColumn.IdSeguimiento:
    				return entityData.IdSeguimiento != _originalData.IdSeguimiento;
				
				case SeguimientoComercialColumn.FechaSeguimiento:
    				return entityData.FechaSeguimiento != _originalData.FechaSeguimiento;
				
				case SeguimientoComercialColumn.DescripcionSeguimiento:
    				return entityData.DescripcionSeguimiento != _originalData.DescripcionSeguimiento;
				
				case SeguimientoComercialColumn.Automatico:
    				return entityData.Automatico != _originalData.Automatico;
				
				case SeguimientoComercialColumn.IdContacto:
    				return entityData.IdContacto != _originalData.IdContacto;
				
				case SeguimientoComercialColumn.IdUsuario:
    				return entityData.IdUsuario != _originalData.IdUsuario;
				
				case SeguimientoComercialColumn.IdTipoSeguimiento:
    				return entityData.IdTipoSeguimiento != _originalData.IdTipoSeguimiento;
				
				case SeguimientoComercialColumn.ArticuloCompetencia:
    				return entityData.ArticuloCompetencia != _originalData.ArticuloCompetencia;
				
				case SeguimientoComercialColumn.PrecioCompetencia:
    				return entityData.PrecioCompetencia != _originalData.PrecioCompetencia;
				
				case SeguimientoComercialColumn.ObservacionesCompetencia:
    				return entityData.ObservacionesCompetencia != _originalData.ObservacionesCompetencia;
				
				case SeguimientoComercialColumn.ResumenSeguimiento:
    				return entityData.ResumenSeguimiento != _originalData.ResumenSeguimiento;
				
				case SeguimientoComercialColumn.IdMoneda:
    				return entityData.IdMoneda != _originalData.IdMoneda;
				
				case SeguimientoComercialColumn.TipoDocumento:
    				return entityData.TipoDocumento != _originalData.TipoDocumento;
				
				case SeguimientoComercialColumn.EjercicioDocumento:
    				return entityData.EjercicioDocumento != _originalData.EjercicioDocumento;
				
				case SeguimientoComercialColumn.IdDocumento:
    				return entityData.IdDocumento != _originalData.IdDocumento;
				
				case SeguimientoComercialColumn.IdRepresentante:
    				return entityData.IdRepresentante != _originalData.IdRepresentante;
				
				case SeguimientoComercialColumn.IdProyecto:
    				return entityData.IdProyecto != _originalData.IdProyecto;
				
				case SeguimientoComercialColumn.IdSysEmpresa:
    				return entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
				
				case SeguimientoComercialColumn.IdEmpresaCompetencia:
    				return entityData.IdEmpresaCompetencia != _originalData.IdEmpresaCompetencia;
				
				default:
					return false;
				}
			}
			
		/// <summary>
		/// Determines whether any value differs from the original data buffer.
		/// </summary>
		public bool HasDataChanged()
			{
			// Like IsPropertyChanged, this counts the entity as changed until AcceptChanges has
			// run at least once.
			bool isDataChanged = false;
			// The chain of || stops comparing once one column differs. Related entities,
			// OriginalIdSeguimiento and EntityState take no part in the result.
			if (this._originalData == null)
				return true;
			isDataChanged = isDataChanged || this.entityData.IdSeguimiento != this._originalData.IdSeguimiento;
			isDataChanged = isDataChanged || this.entityData.FechaSeguimiento != this._originalData.FechaSeguimiento;
			isDataChanged = isDataChanged || this.entityData.DescripcionSeguimiento != this._originalData.DescripcionSeguimiento;
			isDataChanged = isDataChanged || this.entityData.Automatico != this._originalData.Automatico;
			isDataChanged = isDataChanged || this.entityData.IdContacto != this._originalData.IdContacto;
			isDataChanged = isDataChanged || this.entityData.IdUsuario != this._originalData.IdUsuario;
			isDataChanged = isDataChanged || this.entityData.IdTipoSeguimiento != this._originalData.IdTipoSeguimiento;
			isDataChanged = isDataChanged || this.entityData.ArticuloCompetencia != this._originalData.ArticuloCompetencia;
			isDataChanged = isDataChanged || this.entityData.PrecioCompetencia != this._originalData.PrecioCompetencia;
			isDataChanged = isDataChanged || this.entityData.ObservacionesCompetencia != this._originalData.ObservacionesCompetencia;
			isDataChanged = isDataChanged || this.entityData.ResumenSeguimiento != this._originalData.ResumenSeguimiento;
			isDataChanged = isDataChanged || this.entityData.IdMoneda != this._originalData.IdMoneda;
			isDataChanged = isDataChanged || this.entityData.TipoDocumento != this._originalData.TipoDocumento;
			isDataChanged = isDataChanged || this.entityData.EjercicioDocumento != this._originalData.EjercicioDocumento;
			isDataChanged = isDataChanged || this.entityData.IdDocumento != this._originalData.IdDocumento;
			isDataChanged = isDataChanged || this.entityData.IdRepresentante != this._originalData.IdRepresentante;
			isDataChanged = isDataChanged || this.entityData.IdProyecto != this._originalData.IdProyecto;
			isDataChanged = isDataChanged || this.entityData.IdSysEmpresa != this._originalData.IdSysEmpresa;
			isDataChanged = isDataChanged || this.entityData.IdEmpresaCompetencia != this._originalData.IdEmpresaCompetencia;
			return isDataChanged;
			}
						
		/// <summary>
		/// Gets an entity built from the original data buffer.
		/// </summary>
		public SeguimientoComercial GetOriginalEntity()
			{
			// Rebuilds a new entity from the snapshot's nineteen columns only. Related entities,
			// OriginalIdSeguimiento and custom fields are not carried over, and the result starts
			// in the Added state of a new entity. Without a snapshot, a full copy of the current
			// entity is returned instead.
			if (this._originalData != null)
				{
				return SeguimientoComercialBase.CreateSeguimientoComercial(this._originalData.IdSeguimiento, this._originalData.FechaSeguimiento, this._originalData.DescripcionSeguimiento, this._originalData.Automatico, this._originalData.IdContacto, this._originalData.IdUsuario, this._originalData.IdTipoSeguimiento, this._originalData.ArticuloCompetencia, this._originalData.PrecioCompetencia, this._originalData.ObservacionesCompetencia, this._originalData.ResumenSeguimiento, this._originalData.IdMoneda, this._originalData.TipoDocumento, this._originalData.EjercicioDocumento, this._originalData.IdDocumento, this._originalData.IdRepresentante, this._originalData.IdProyecto, this._originalData.IdSysEmpresa, this._originalData.IdEmpresaCompetencia);
				}
			else
				{
				return this.Clone() as SeguimientoComercial;
				}
			}
		
		#region Object Overrides


		/// <summary>
		/// Compares column values, not identity, and accepts any subclass of this base. Null and
		/// DBNull.Value give false. Related entities and EntityState are ignored.
		/// </summary>
		public override bool Equals(object Object1)
			{
			if ((Object1 == null) || (Object1 == System.DBNull.Value) || !(Object1 is SeguimientoComercialBase))
				return false;
			// Compare the two entities.
			return SeguimientoComercialBase.ValueEquals(this, (SeguimientoComercialBase)Object1);
			}
			
		/// <summary>
		/// XORs the hash of every column, mapping null strings and empty nullables to the empty
		/// string first. Equal hashes from different columns cancel out: IdSeguimiento 7 and
		/// IdTipoSeguimiento 7 both hash to 7, and 7 ^ 7 contributes 0. The value changes whenever
		/// a column changes.
		/// </summary>
		public override int GetHashCode()
			{
			return (this.IdSeguimiento.GetHashCode()) ^ (this.FechaSeguimiento.GetHashCode()) ^ (((this.DescripcionSeguimiento == null) ? string.Empty : this.DescripcionSeguimiento.ToString()).GetHashCode()) ^ (this.Automatico.GetHashCode()) ^ ((!this.IdContacto.HasValue ? string.Empty : this.IdContacto.ToString()).GetHashCode()) ^ (((this.IdUsuario == null) ? string.Empty : this.IdUsuario.ToString()).GetHashCode()) ^ (this.IdTipoSeguimiento.GetHashCode()) ^ (((this.ArticuloCompetencia == null) ? string.Empty : this.ArticuloCompetencia.ToString()).GetHashCode()) ^ (this.PrecioCompetencia.GetHashCode()) ^ (((this.ObservacionesCompetencia == null) ? string.Empty : this.ObservacionesCompetencia.ToString()).GetHashCode()) ^ (((this.ResumenSeguimiento == null) ? string.Empty : this.ResumenSeguimiento.ToString()).GetHashCode()) ^ (((this.IdMoneda == null) ? string.Empty : this.IdMoneda.ToString()).GetHashCode()) ^ (((this.TipoDocumento == null) ? string.Empty : this.TipoDocumento.ToString()).GetHashCode()) ^ ((!this.EjercicioDocumento.HasValue ? string.Empty : this.EjercicioDocumento.ToString()).GetHashCode()) ^ (((this.IdDocumento == null) ? string.Empty : this.IdDocumento.ToString()).GetHashCode()) ^ (((this.IdRepresentante == null) ? string.Empty : this.IdRepresentante.ToString()).GetHashCode()) ^ (((this.IdProyecto == null) ? string.Empty : this.IdProyecto.ToString()).GetHashCode()) ^ ((!this.IdSysEmpresa.HasValue ? string.Empty : this.IdSysEmpresa.ToString()).GetHashCode()) ^ ((!this.IdEmpresaCompetencia.HasValue ? string.Empty : this.IdEmpresaCompetencia.ToString()).GetHashCode());
			}
			
		/// <summary>
		/// Determines if two <see cref="SeguimientoComercial"/> objects are equal.
		/// </summary>
		public virtual bool Equals(SeguimientoComercialBase toObject)
			{
			// Compare the two entities.
			if (toObject == null) return false;
			// Same comparison as Equals(object), without the DBNull check.
			return SeguimientoComercialBase.ValueEquals(this, toObject);
			}
			


		/// <summary>
		/// Determines if two <see cref="SeguimientoComercial"/> objects are considered equal by comparing all values except child list properties.
		/// </summary>
		public static bool ValueEquals(SeguimientoComercialBase Object1, SeguimientoComercialBase Object2)
			{
			// Two nulls are equal and exactly one null is unequal. After that every column is
			// checked without stopping early, and the flag is cleared by any difference.
			if ((Object1 == null) && (Object2 == null))
				return true;

			if ((Object1 == null) ^ (Object2 == null))
				return false;

			bool equal = true;
		if (!(Object1.IdSeguimiento == Object2.IdSeguimiento))
			equal = false;
		if (Object1.FechaSeguimiento != Object2.FechaSeguimiento)
			equal = false;
		// String columns: both non-null compare ordinally, and exactly one null counts as a
		// difference. Both null counts as equal, while null against "" counts as unequal.
		if (Object1.DescripcionSeguimiento != null && Object2.DescripcionSeguimiento != null)
			{
			if (Object1.DescripcionSeguimiento != Object2.DescripcionSeguimiento)
				equal = false;
			}
		else if (Object1.DescripcionSeguimiento == null ^ Object2.DescripcionSeguimiento == null)
			{
			equal = false;
			}
		if (!(Object1.Automatico == Object2.Automatico))
			equal = false;
		// Nullable columns: both with values compare the values, a HasValue mismatch is a
		// difference, and both empty is equal.
		if (Object1.IdContacto.HasValue && Object2.IdContacto.HasValue)
			{
			if (Object1.IdContacto != Object2.IdContacto)
				equal = false;
			}
		else if (Object1.IdContacto.HasValue != Object2.IdContacto.HasValue)
			{
			equal = false;
			}
		if (Object1.IdUsuario != null && Object2.IdUsuario != null)
			{
			if (Object1.IdUsuario != Object2.IdUsuario)
				equal = false;
			}
		else if (Object1.IdUsuario == null ^ Object2.IdUsuario == null)
			{
			equal = false;
			}
		if (!(Object1.IdTipoSeguimiento == Object2.IdTipoSeguimiento))
			equal = false;
		if (Object1.ArticuloCompetencia != null && Object2.ArticuloCompetencia != null)
			{
			if (Object1.ArticuloCompetencia != Object2.ArticuloCompetencia)
				equal = false;
			}
		else if (Object1.ArticuloCompetencia == null ^ Object2.ArticuloCompetencia == null)
			{
			equal = false;
			}
		// Decimal comparison is by value, so 1.0 and 1.00 are equal here, which matches the
		// setter's early return.
		if (Object1.PrecioCompetencia != Object2.PrecioCompetencia)
			equal = false;
		if (Object1.ObservacionesCompetencia != null && Object2.ObservacionesCompetencia != null)
			{
			if (Object1.ObservacionesCompetencia != Object2.ObservacionesCompetencia)
				equal = false;
			}
		else if (Object1.ObservacionesCompetencia == null ^ Object2.ObservacionesCompetencia == null)
			{
			equal = false;
			}
		if (Object1.ResumenSeguimiento != null && Object2.ResumenSeguimiento != null)
			{
			if (Object1.ResumenSeguimiento != Object2.ResumenSeguimiento)
				equal = false;
			}
		else if (Object1.ResumenSeguimiento == null ^ Object2.ResumenSeguimiento == null)
			{
			equal = false;
			}
		if (Object1.IdMoneda != null && Object2.IdMoneda != null)
			{
			if (Object1.IdMoneda != Object2.IdMoneda)
				equal = false;
			}
		else if (Object1.IdMoneda == null ^ Object2.IdMoneda == null)
			{
			equal = false;
			}
		if (Object1.TipoDocumento != null && Object2.TipoDocumento != null)
			{
			if (Object1.TipoDocumento != Object2.TipoDocumento)
				equal = false;
			}
		else if (Object1.TipoDocumento == null ^ Object2.TipoDocumento == null)
			{
			equal = false;
			}
		if (Object1.EjercicioDocumento.HasValue && Object2.EjercicioDocumento.HasValue)
			{
			if (Object1.EjercicioDocumento != Object2.EjercicioDocumento)
				equal = false;
			}
		else if (Object1.EjercicioDocumento.HasValue != Object2.EjercicioDocumento.HasValue)
			{
			equal = false;
			}
		if (Object1.IdDocumento != null && Object2.IdDocumento != null)
			{
			if (Object1.IdDocumento != Object2.IdDocumento)
				equal = false;
			}
		else if (Object1.IdDocumento == null ^ Object2.IdDocumento == null)
			{
			equal = false;
			}
		if (Object1.IdRepresentante != null && Object2.IdRepresentante != null)
			{
			if (Object1.IdRepresentante != Object2.IdRepresentante)
				equal = false;
			}
		else if (Object1.IdRepresentante == null ^ Object2.IdRepresentante == null)
			{
			equal = false;
			}
		if (Object1.IdProyecto != null && Object2.IdProyecto != null)
			{
			if (Object1.IdProyecto != Object2.IdProyecto)
				equal = false;
			}
		else if (Object1.IdProyecto == null ^ Object2.IdProyecto == null)
			{
			equal = false;
			}
		if (Object1.IdSysEmpresa.HasValue && Object2.IdSysEmpresa.HasValue)
			{
			if (Object1.IdSysEmpresa != Object2.IdSysEmpresa)
				equal = false;
			}
		else if (Object1.IdSysEmpresa.HasValue != Object2.IdSysEmpresa.HasValue)
			{
			equal = false;
			}
		if (Object1.IdEmpresaCompetencia.HasValue && Object2.IdEmpresaCompetencia.HasValue)
			{
			if (Object1.IdEmpresaCompetencia != Object2.IdEmpresaCompetencia)
				equal = false;
			}
		else if (Object1.IdEmpresaCompetencia.HasValue != Object2.IdEmpresaCompetencia.HasValue)
			{
			equal = false;
			}
			return equal;
			}

		#endregion 
		
		#region IComponent Interface Implementation
		
			#region ISite Interface Implementation
		
		/// <summary>
		/// A plain stored reference. It is excluded from XML and SOAP serialization and hidden from
		/// property browsers.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		[SoapIgnore()]
		public ISite Site
			{
 			get { return _site; }
			set { _site = value; }
			}
			
		#endregion // ISite Interface Implementation
	
		[field: NonSerialized]
		public event System.EventHandler Disposed;
		
		/// <summary>
		/// Detaches the parent collection before raising Disposed, so handlers see an entity no
		/// longer tied to its list. SuppressFinalize is called even though this class declares no
		/// finalizer.
		/// </summary>
		public virtual void Dispose()
			{
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
			}

		/// <summary>
		/// Disposed is raised only on the explicit path (disposing true). Subclasses overriding
		/// this should call it to keep the event.
		/// </summary>
		protected virtual void Dispose(bool disposing)
			{
			if (disposing)
				{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
				}
			}
		
		#endregion // IComponent Interface Implementation
		
		/// <summary>
		/// 	Gets the comparer key.
		/// </summary>
		[XmlIgnore]
		public virtual SeguimientoComercialKey EntityId
			{
			// Created on first read from this entity. The IdSeguimiento setter reads it, so any
			// change of that column creates it if needed.
			get
				{
				if (_entityId == null)
					{
					_entityId = new SeguimientoComercialKey(this);
					}
				return _entityId;
				}
			// A non-null key is bound to this entity before being stored. Storing null makes the
			// next read build a fresh key.
			set
				{
				if (value != null)
					{
					value.Entity = this;
					}
				_entityId = value;
				}
			}
		
		/// <summary>
		/// Gets the current entity tracking state.
		/// </summary>
        [Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
			{
			// The state is stored in entityData, not in this object, so restoring or replacing the
			// data object also restores or replaces the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
			}
		
		/// <summary>
		/// Gets the unique identifier of this instance inside the ORM framework.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
			{
			// Built once and cached. With IdSeguimiento 42 it becomes "SeguimientoComercial|42". A
			// later change of IdSeguimiento leaves the cached text as it was, and the setter
			// ignores null, so it cannot be cleared for rebuilding.
			get
				{
				if (entityTrackingKey == null)
					{
					entityTrackingKey = new StringBuilder("SeguimientoComercial")
											.Append("|").Append( IdSeguimiento.ToString()).ToString();
					}
				return entityTrackingKey;
				}
			set
				{
				if(value != null)
					entityTrackingKey = value;
				}
			}
	

		/// <summary>
		/// Formatted with the invariant culture. Placeholder {20} is the runtime type and {19} a
		/// newline, so the text starts with the type name followed by one "- Name: value" line per
		/// column. Null strings and empty nullables print as nothing.
		/// </summary>
		public override string ToString()
			{
			return string.Format(CultureInfo.InvariantCulture,
							   
					"{20}{19}- IdSeguimiento: {0}{19}- FechaSeguimiento: {1}{19}- DescripcionSeguimiento: {2}{19}- Automatico: {3}{19}- IdContacto: {4}{19}- IdUsuario: {5}{19}- IdTipoSeguimiento: {6}{19}- ArticuloCompetencia: {7}{19}- PrecioCompetencia: {8}{19}- ObservacionesCompetencia: {9}{19}- ResumenSeguimiento: {10}{19}- IdMoneda: {11}{19}- TipoDocumento: {12}{19}- EjercicioDocumento: {13}{19}- IdDocumento: {14}{19}- IdRepresentante: {15}{19}- IdProyecto: {16}{19}- IdSysEmpresa: {17}{19}- IdEmpresaCompetencia: {18}{19}",
			    this.IdSeguimiento,
			    this.FechaSeguimiento,
			    (this.DescripcionSeguimiento == null) ? string.Empty : this.DescripcionSeguimiento.ToString(),
			    this.Automatico,
			    (!this.IdContacto.HasValue ? string.Empty : this.IdContacto.ToString()),
			    (this.IdUsuario == null) ? string.Empty : this.IdUsuario.ToString(),
			    this.IdTipoSeguimiento,
			    (this.ArticuloCompetencia == null) ? string.Empty : this.ArticuloCompetencia.ToString(),
			    this.PrecioCompetencia,
			    (this.ObservacionesCompetencia == null) ? string.Empty : this.ObservacionesCompetencia.ToString(),
			    (this.ResumenSeguimiento == null) ? string.Empty : this.ResumenSeguimiento.ToString(),
			    (this.IdMoneda == null) ? string.Empty : this.IdMoneda.ToString(),
			    (this.TipoDocumento == null) ? string.Empty : this.TipoDocumento.ToString(),
			    (!this.EjercicioDocumento.HasValue ? string.Empty : this.EjercicioDocumento.ToString()),
			    (this.IdDocumento == null) ? string.Empty : this.IdDocumento.ToString(),
			    (this.IdRepresentante == null) ? string.Empty : this.IdRepresentante.ToString(),
			    (this.IdProyecto == null) ? string.Empty : this.IdProyecto.ToString(),
			    (!this.IdSysEmpresa.HasValue ? string.Empty : this.IdSysEmpresa.ToString()),
			    (!this.IdEmpresaCompetencia.HasValue ? string.Empty : this.IdEmpresaCompetencia.ToString()),
                Environment.NewLine,
				GetType()
				);
			}


		/// <summary>
		/// 	Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		public virtual void OnColumnChanging(SeguimientoComercialColumn column)
			{
			// The one-argument overloads pass null as the value, so handlers cannot tell a null
			// column from an unspecified one.
			this.OnColumnChanging(column, null);
			}

			
		/// <summary>
		/// 	Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		public virtual void OnColumnChanged(SeguimientoComercialColumn column)
			{
			this.OnColumnChanged(column, null);
			}

		/// <summary>
		/// 	Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		public virtual void OnColumnChanging(SeguimientoComercialColumn column, object value)
			{
			// The column setters call this with the old value before storing the new one. It does
			// not reach the parent collection.
			if (!SuppressEntityEvents)
				{
				SeguimientoComercialEventHandler handler = this.ColumnChanging;
				if (handler != null)
					{
					handler(this, new SeguimientoComercialEventArgs(column, value));
					}
				}
			}
			
		/// <summary>
		/// 	Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		public virtual void OnColumnChanged(SeguimientoComercialColumn column, object value)
			{
			// The column setters call this with the new value. Notifying the parent collection
			// sits inside the same check, so SuppressEntityEvents also keeps the list from hearing
			// of the change.
			if (!SuppressEntityEvents)
				{
				SeguimientoComercialEventHandler handler = this.ColumnChanged;
				if (handler != null)
					{
					handler(this, new SeguimientoComercialEventArgs(column, value));
					}
				OnEntityChanged();
				}
			}
		
		
		#endregion Methods
		
		#region Data Properties

        /// <summary>
        /// Returns the snapshot object itself, not a copy, and null before the first AcceptChanges.
        /// Editing its fields moves the baseline that the change queries compare against.
        /// </summary>
        [Browsable(false)]
		public SeguimientoComercialBase.SeguimientoComercialEntityData OriginalData 
            {
			get { return _originalData; }
			}
		
		/// <summary>
		/// Always false for this type.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
			{
			get { return false; }
			}
		
		#endregion Data Properties
	
		#region SeguimientoComercialEntityData class

		/// <summary>
		/// 	Holds the raw database values for the <see cref="SeguimientoComercial"/> object.
		/// </summary>
		[Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public class SeguimientoComercialEntityData : System.ICloneable, ICloneableEx
			{
			#region Private Declarations
			/// <summary>
			/// Public fields with no change logic. Writes here skip the entity's events and state
			/// handling. IdSeguimiento starts at 0.
			/// </summary>
			public long IdSeguimiento;
			public long OriginalIdSeguimiento;
			/// <summary>
			/// MinValue is the default date, so a new entity has this date until one is set.
			/// </summary>
			public DateTime FechaSeguimiento = DateTime.MinValue;
			public string DescripcionSeguimiento = null;
			public bool Automatico = false;
			public long? IdContacto = null;
			public string IdUsuario = null;
			public int IdTipoSeguimiento = (int)0;
			public string ArticuloCompetencia = null;
			public decimal PrecioCompetencia = (decimal)0;
			public string ObservacionesCompetencia = null;
			public string ResumenSeguimiento = null;
			public string IdMoneda = null;
			public string TipoDocumento = null;
			public int? EjercicioDocumento = null;
			public string IdDocumento = null;
			public string IdRepresentante = null;
			public string IdProyecto = null;
			public long? IdSysEmpresa = null;
			public long? IdEmpresaCompetencia = null;
			private Contactos _idContactoSource = null;
			private Empresas _idSysEmpresaSource = null;
			private Empresas _idEmpresaCompetenciaSource = null;
			private Monedas _idMonedaSource = null;
			private Proyecto _idProyectoSource = null;
			private Representantes _idRepresentanteSource = null;
			private TipoSeguimientoComercial _idTipoSeguimientoSource = null;
			private Usuarios _idUsuarioSource = null;
			/// <summary>
			/// Every newly built data object starts as Added, including the one CancelChanges
			/// builds when no snapshot exists.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
	
			
			#endregion
			
			#region EntityData Properties

			[XmlIgnore]
			[Browsable(false)]
			public virtual Contactos IdContactoSource
				{
				get { return _idContactoSource; }
				set { _idContactoSource = value; }
				}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empresas IdSysEmpresaSource
				{
				get { return _idSysEmpresaSource; }
				set { _idSysEmpresaSource = value; }
				}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empresas IdEmpresaCompetenciaSource
				{
				get { return _idEmpresaCompetenciaSource; }
				set { _idEmpresaCompetenciaSource = value; }
				}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
				{
				get { return _idMonedaSource; }
				set { _idMonedaSource = value; }
				}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Proyecto IdProyectoSource
				{
				get { return _idProyectoSource; }
				set { _idProyectoSource = value; }
				}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Representantes IdRepresentanteSource
				{
				get { return _idRepresentanteSource; }
				set { _idRepresentanteSource = value; }
				}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoSeguimientoComercial IdTipoSeguimientoSource
				{
				get { return _idTipoSeguimientoSource; }
				set { _idTipoSeguimientoSource = value; }
				}
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual Usuarios IdUsuarioSource
				{
				get { return _idUsuarioSource; }
				set { _idUsuarioSource = value; }
				}
			
			#endregion EntityData Properties

			#region Misc Methods
			
			#region Clone
			/// <summary>
			/// 	Creates a new entity that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
				{
				// Scalars are copied by value, and strings share references, which is harmless
				// since strings are immutable. Related entities go through MakeCopyOf without a
				// map, so two properties pointing at one Empresas object end up with two separate
				// copies. A related entity that is not ICloneable makes this throw.
				SeguimientoComercialBase.SeguimientoComercialEntityData _tmp = new SeguimientoComercialBase.SeguimientoComercialEntityData();
				_tmp.IdSeguimiento = this.IdSeguimiento;
				_tmp.OriginalIdSeguimiento = this.OriginalIdSeguimiento;
				_tmp.FechaSeguimiento = this.FechaSeguimiento;
				_tmp.DescripcionSeguimiento = this.DescripcionSeguimiento;
				_tmp.Automatico = this.Automatico;
				_tmp.IdContacto = this.IdContacto;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.IdTipoSeguimiento = this.IdTipoSeguimiento;
				_tmp.ArticuloCompetencia = this.ArticuloCompetencia;
				_tmp.PrecioCompetencia = this.PrecioCompetencia;
				_tmp.ObservacionesCompetencia = this.ObservacionesCompetencia;
				_tmp.ResumenSeguimiento = this.ResumenSeguimiento;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.TipoDocumento = this.TipoDocumento;
				_tmp.EjercicioDocumento = this.EjercicioDocumento;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.IdRepresentante = this.IdRepresentante;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.IdSysEmpresa = this.IdSysEmpresa;
				_tmp.IdEmpresaCompetencia = this.IdEmpresaCompetencia;
				if (this.IdContactoSource != null)
					_tmp.IdContactoSource = SeguimientoComercialBase.MakeCopyOf(this.IdContactoSource) as Contactos;
				if (this.IdSysEmpresaSource != null)
					_tmp.IdSysEmpresaSource = SeguimientoComercialBase.MakeCopyOf(this.IdSysEmpresaSource) as Empresas;
				if (this.IdEmpresaCompetenciaSource != null)
					_tmp.IdEmpresaCompetenciaSource = SeguimientoComercialBase.MakeCopyOf(this.IdEmpresaCompetenciaSource) as Empresas;
				if (this.IdMonedaSource != null)
					_tmp.IdMonedaSource = SeguimientoComercialBase.MakeCopyOf(this.IdMonedaSource) as Monedas;
				if (this.IdProyectoSource != null)
					_tmp.IdProyectoSource = SeguimientoComercialBase.MakeCopyOf(this.IdProyectoSource) as Proyecto;
				if (this.IdRepresentanteSource != null)
					_tmp.IdRepresentanteSource = SeguimientoComercialBase.MakeCopyOf(this.IdRepresentanteSource) as Representantes;
				if (this.IdTipoSeguimientoSource != null)
					_tmp.IdTipoSeguimientoSource = SeguimientoComercialBase.MakeCopyOf(this.IdTipoSeguimientoSource) as TipoSeguimientoComercial;
				if (this.IdUsuarioSource != null)
					_tmp.IdUsuarioSource = SeguimientoComercialBase.MakeCopyOf(this.IdUsuarioSource) as Usuarios;
				// The state travels with the data, so a restored backup or snapshot brings back
				// the state it had when cloned.
				_tmp.EntityState = this.EntityState;
				return _tmp;
				}
			
			public object Clone(IDictionary existingCopies)
				{
				// A missing map is replaced by an empty one. Unlike Copy, this data object is not
				// recorded in the map itself.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				SeguimientoComercialBase.SeguimientoComercialEntityData _tmp = new SeguimientoComercialBase.SeguimientoComercialEntityData();
				_tmp.IdSeguimiento = this.IdSeguimiento;
				_tmp.OriginalIdSeguimiento = this.OriginalIdSeguimiento;
				_tmp.FechaSeguimiento = this.FechaSeguimiento;
				_tmp.DescripcionSeguimiento = this.DescripcionSeguimiento;
				_tmp.Automatico = this.Automatico;
				_tmp.IdContacto = this.IdContacto;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.IdTipoSeguimiento = this.IdTipoSeguimiento;
				_tmp.ArticuloCompetencia = this.ArticuloCompetencia;
				_tmp.PrecioCompetencia = this.PrecioCompetencia;
				_tmp.ObservacionesCompetencia = this.ObservacionesCompetencia;
				_tmp.ResumenSeguimiento = this.ResumenSeguimiento;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.TipoDocumento = this.TipoDocumento;
				_tmp.EjercicioDocumento = this.EjercicioDocumento;
				_tmp.IdDocumento = this.IdDocumento;
				_tmp.IdRepresentante = this.IdRepresentante;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.IdSysEmpresa = this.IdSysEmpresa;
				_tmp.IdEmpresaCompetencia = this.IdEmpresaCompetencia;
				// Each related entity reuses a copy already recorded in the map, otherwise it is
				// copied with the same map, so shared references inside one copy operation can
				// stay shared.
				if (this.IdContactoSource != null)
					{
			        if(existingCopies.Contains(this.IdContactoSource))
			            {
                        _tmp.IdContactoSource = existingCopies[this.IdContactoSource] as Contactos;
                        }
                    else
                        {
                        _tmp.IdContactoSource = SeguimientoComercialBase.MakeCopyOf(this.IdContactoSource, existingCopies) as Contactos;
                        }
					}
				if (this.IdSysEmpresaSource != null)
					{
			        if(existingCopies.Contains(this.IdSysEmpresaSource))
			            {
                        _tmp.IdSysEmpresaSource = existingCopies[this.IdSysEmpresaSource] as Empresas;
                        }
                    else
                        {
                        _tmp.IdSysEmpresaSource = SeguimientoComercialBase.MakeCopyOf(this.IdSysEmpresaSource, existingCopies) as Empresas;
                        }
					}
				if (this.IdEmpresaCompetenciaSource != null)
					{
			        if(existingCopies.Contains(this.IdEmpresaCompetenciaSource))
			            {
                        _tmp.IdEmpresaCompetenciaSource = existingCopies[this.IdEmpresaCompetenciaSource] as Empresas;
                        }
                    else
                        {
                        _tmp.IdEmpresaCompetenciaSource = SeguimientoComercialBase.MakeCopyOf(this.IdEmpresaCompetenciaSource, existingCopies) as Empresas;
                        }
					}
				if (this.IdMonedaSource != null)
					{
			        if(existingCopies.Contains(this.IdMonedaSource))
			            {
                        _tmp.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
                        }
                    else
                        {
                        _tmp.IdMonedaSource = SeguimientoComercialBase.MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
                        }
					}
				if (this.IdProyectoSource != null)
					{
			        if(existingCopies.Contains(this.IdProyectoSource))
			            {
                        _tmp.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
                        }
                    else
                        {
                        _tmp.IdProyectoSource = SeguimientoComercialBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
                        }
					}
				if (this.IdRepresentanteSource != null)
					{
			        if(existingCopies.Contains(this.IdRepresentanteSource))
			            {
                        _tmp.IdRepresentanteSource = existingCopies[this.IdRepresentanteSource] as Representantes;
                        }
                    else
                        {
                        _tmp.IdRepresentanteSource = SeguimientoComercialBase.MakeCopyOf(this.IdRepresentanteSource, existingCopies) as Representantes;
                        }
					}
				if (this.IdTipoSeguimientoSource != null)
					{
			        if(existingCopies.Contains(this.IdTipoSeguimientoSource))
			            {
                        _tmp.IdTipoSeguimientoSource = existingCopies[this.IdTipoSeguimientoSource] as TipoSeguimientoComercial;
                        }
                    else
                        {
                        _tmp.IdTipoSeguimientoSource = SeguimientoComercialBase.MakeCopyOf(this.IdTipoSeguimientoSource, existingCopies) as TipoSeguimientoComercial;
                        }
					}
				if (this.IdUsuarioSource != null)
					{
			        if(existingCopies.Contains(this.IdUsuarioSource))
			            {
                        _tmp.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
                        }
                    else
                        {
                        _tmp.IdUsuarioSource = SeguimientoComercialBase.MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;
                        }
					}
				// Set after the fields, matching the parameterless Clone.
				_tmp.EntityState = this.EntityState;
				return _tmp;
				}
			#endregion	
				
			/// <summary>
			/// 	Gets the current entity tracking state.
			/// </summary>
            [Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
				{
				// A plain field accessor with no change notification. The entity's EntityState
				// property reads and writes through it.
				get
					{
					return currentEntityState;
					}
					
				set
					{
					currentEntityState = value;
					}
				}
			
			
			#endregion Misc Methods
			}
		
		#endregion SeguimientoComercialEntityData class
				
		#region SeguimientoComercialEventHandler delegates
		
		/// <summary>
		/// Signature for the CancelAddNew event. OnCancelAddNew always passes EventArgs.Empty.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

        #endregion
		}
	}
