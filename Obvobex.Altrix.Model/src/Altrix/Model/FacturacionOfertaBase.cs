/*
 * Holds the column values of one FacturacionOferta row, tracks edits to them and tells listeners
 * about each change. Every property reads and writes the nested FacturacionOfertaEntityData
 * object. A setter raises ColumnChanging, stores the value, moves the state from Unchanged to
 * Changed, then raises ColumnChanged, notifies the parent list and raises the property-change
 * notification. AcceptChanges keeps a cloned snapshot, which IsPropertyChanged, HasDataChanged,
 * GetOriginalEntity and CancelChanges compare against or restore from. BeginEdit, CancelEdit and
 * EndEdit keep a second snapshot for data-binding edits. Copy and the entity-data Clone methods
 * share one identity map, so a linked object reached twice is copied only once.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Obvobex.Altrix.Model {
	/// <summary>
	/// This class is the base class for FacturacionOferta.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class FacturacionOfertaBase : EntityBase, IFacturacionOferta, IEntityId<FacturacionOfertaKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{		
		/// <summary>
		/// The live values and the EntityState. CancelChanges and CancelEdit replace this object as
		/// a whole, so code that keeps a reference to it ends up holding stale data after either
		/// call.
		/// </summary>
		private FacturacionOfertaBase.FacturacionOfertaEntityData entityData;
		/// <summary>
		/// The snapshot taken by AcceptChanges. It stays null until the first AcceptChanges, and
		/// the change-detection methods test for that null.
		/// </summary>
		private FacturacionOfertaBase.FacturacionOfertaEntityData _originalData;
        /// <summary>
        /// The snapshot taken by BeginEdit. CancelEdit puts it back and EndEdit drops it. Outside
        /// an edit it is null.
        /// </summary>
        private FacturacionOfertaBase.FacturacionOfertaEntityData backupData;
        /// <summary>
        /// Built on the first read of EntityTrackingKey from the key column and cached here. A
        /// later change to IdFacturacionContrato does not rebuild it.
        /// </summary>
        private string entityTrackingKey;
        /// <summary>
        /// Excluded from binary serialization. After deserializing, no list gets change
        /// notifications until ParentCollection is set again.
        /// </summary>
        [NonSerialized]
        private TList<FacturacionOferta> parentCollection;
	    /// <summary>
	    /// Created on the first read of EntityId. The IdFacturacionContrato setter writes into it.
	    /// </summary>
	    private FacturacionOfertaKey _entityId;
        /// <summary>
        /// Backing field for the IComponent Site. Only the Site property reads or writes it.
        /// </summary>
        private System.ComponentModel.ISite _site = null;

        // Events
        public static event EntityEventHandler AfterAddValidationRules; 
	    /// <summary>
	    /// The field-targeted NonSerialized attribute keeps subscribers out of the serialized
	    /// graph. Otherwise every listener would have to be serializable too.
	    /// </summary>
	    [field: NonSerialized]
		public event FacturacionOfertaEventHandler ColumnChanging;
		[field: NonSerialized]
		public event FacturacionOfertaEventHandler ColumnChanged;

		#region Standard Constructors
		/// <summary>
		/// The new entity data starts in the Added state with the default values declared in
		/// FacturacionOfertaEntityData. No snapshots exist yet.
		/// </summary>
		public FacturacionOfertaBase()
		{
            // Must be created before any property is touched, because every getter and setter
            // dereferences entityData.
            entityData = new FacturacionOfertaEntityData();
            backupData = null;
		}

		/// <summary>
		/// The values go through the public setters, so ColumnChanging and ColumnChanged fire for
		/// each one that differs from its default. The state stays Added, because the setters only
		/// promote Unchanged.
		/// </summary>
		public FacturacionOfertaBase(long _idFacturacionContrato, Nullable<int> _idCondicionFactura, string _condicionFactura, DateTime _fechaFactura, decimal _importeTotal, string _observacionesFactura, long _idSysOferta, decimal _porcentajeFactura, Nullable<long> _idSysFactura, string _idFormaPago, Nullable<int> _numeroPagos, Nullable<int> _diasPrimerPago, Nullable<int> _diasSiguientesPagos, Nullable<int> _diaPago1, Nullable<int> _diaPago2, string _idArticuloFacturaEstimada)
		{
            entityData = new FacturacionOfertaEntityData();
            backupData = null;
			// This assignment also reads EntityId, which creates the key object during
			// construction.
			IdFacturacionContrato = _idFacturacionContrato;
			IdCondicionFactura = _idCondicionFactura;
			CondicionFactura = _condicionFactura;
			FechaFactura = _fechaFactura;
			ImporteTotal = _importeTotal;
			ObservacionesFactura = _observacionesFactura;
			IdSysOferta = _idSysOferta;
			PorcentajeFactura = _porcentajeFactura;
			IdSysFactura = _idSysFactura;
			IdFormaPago = _idFormaPago;
			NumeroPagos = _numeroPagos;
			DiasPrimerPago = _diasPrimerPago;
			DiasSiguientesPagos = _diasSiguientesPagos;
			DiaPago1 = _diaPago1;
			DiaPago2 = _diaPago2;
			IdArticuloFacturaEstimada = _idArticuloFacturaEstimada;
		}

        /// <summary>
        /// Builds the concrete FacturacionOferta through its setters. The result starts in the
        /// Added state with no snapshot and no linked objects. GetOriginalEntity uses this factory
        /// to turn the AcceptChanges snapshot back into an entity.
        /// </summary>
        public static FacturacionOferta CreateFacturacionOferta(long _idFacturacionContrato, Nullable<int> _idCondicionFactura, string _condicionFactura, DateTime _fechaFactura, decimal _importeTotal, string _observacionesFactura, long _idSysOferta, decimal _porcentajeFactura, Nullable<long> _idSysFactura, string _idFormaPago, Nullable<int> _numeroPagos, Nullable<int> _diasPrimerPago, Nullable<int> _diasSiguientesPagos, Nullable<int> _diaPago1, Nullable<int> _diaPago2, string _idArticuloFacturaEstimada)
		{
            var newFacturacionOferta = new FacturacionOferta();
			newFacturacionOferta.IdFacturacionContrato = _idFacturacionContrato;
			newFacturacionOferta.IdCondicionFactura = _idCondicionFactura;
			newFacturacionOferta.CondicionFactura = _condicionFactura;
			newFacturacionOferta.FechaFactura = _fechaFactura;
			newFacturacionOferta.ImporteTotal = _importeTotal;
			newFacturacionOferta.ObservacionesFactura = _observacionesFactura;
			newFacturacionOferta.IdSysOferta = _idSysOferta;
			newFacturacionOferta.PorcentajeFactura = _porcentajeFactura;
			newFacturacionOferta.IdSysFactura = _idSysFactura;
			newFacturacionOferta.IdFormaPago = _idFormaPago;
			newFacturacionOferta.NumeroPagos = _numeroPagos;
			newFacturacionOferta.DiasPrimerPago = _diasPrimerPago;
			newFacturacionOferta.DiasSiguientesPagos = _diasSiguientesPagos;
			newFacturacionOferta.DiaPago1 = _diaPago1;
			newFacturacionOferta.DiaPago2 = _diaPago2;
			newFacturacionOferta.IdArticuloFacturaEstimada = _idArticuloFacturaEstimada;
            return newFacturacionOferta;
		}
		#endregion Standard Constructors
		
		#region Properties
		
		/// <summary>
		/// Each column setter follows the same order. If the value is equal, it returns without
		/// raising events or touching the state. Otherwise it raises ColumnChanging with the old
		/// value, stores the new one, moves Unchanged to Changed (Added and other states stay as
		/// they are), and raises ColumnChanged with the new value before the property-change
		/// notification.
		/// </summary>
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual long IdFacturacionContrato
		{
			get { return entityData.IdFacturacionContrato; }
			set
			{
				// The early return keeps re-assigning the same value from marking the row Changed
				// or firing events. For example, setting 42 when the value is already 42 does
				// nothing.
				if (entityData.IdFacturacionContrato == value) return;
				OnColumnChanging(FacturacionOfertaColumn.IdFacturacionContrato, entityData.IdFacturacionContrato);
				entityData.IdFacturacionContrato = value;
				// The key column is the only setter that also updates EntityId. This keeps the key
				// object in step with the value the row is identified by.
				EntityId.IdFacturacionContrato = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.IdFacturacionContrato, entityData.IdFacturacionContrato);
				OnPropertyChanged("IdFacturacionContrato");
			}
		}
        
		/// <summary>
		/// The original value of the "IdFacturacionContrato" field.
		///</summary>
		[Browsable(false)]
		public virtual long OriginalIdFacturacionContrato
		{
			// A plain field write with no events and no state change. Copy carries this value
			// across explicitly because no setter derives it.
			get { return entityData.OriginalIdFacturacionContrato; }
			set { entityData.OriginalIdFacturacionContrato = value; }
		}
		
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual Nullable<int>IdCondicionFactura
		{
			get { return entityData.IdCondicionFactura; }
			set
			{
				// Lifted Nullable equality treats null and null as equal, so clearing an already
				// empty value is a no-op. Null and 5 count as different.
				if (entityData.IdCondicionFactura == value) return;
				OnColumnChanging(FacturacionOfertaColumn.IdCondicionFactura, entityData.IdCondicionFactura);
				entityData.IdCondicionFactura = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.IdCondicionFactura, entityData.IdCondicionFactura);
				OnPropertyChanged("IdCondicionFactura");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string CondicionFactura
		{
			get { return entityData.CondicionFactura; }
			set
			{
				// String == compares by ordinal content. A value that differs only in case
				// therefore counts as a change and fires both column events.
				if (entityData.CondicionFactura == value) return;
				OnColumnChanging(FacturacionOfertaColumn.CondicionFactura, entityData.CondicionFactura);
				entityData.CondicionFactura = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.CondicionFactura, entityData.CondicionFactura);
				OnPropertyChanged("CondicionFactura");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual DateTime FechaFactura
		{
			get { return entityData.FechaFactura; }
			set
			{
				// A freshly created entity holds DateTime.MinValue here until a date is assigned.
				if (entityData.FechaFactura == value) return;
				OnColumnChanging(FacturacionOfertaColumn.FechaFactura, entityData.FechaFactura);
				entityData.FechaFactura = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.FechaFactura, entityData.FechaFactura);
				OnPropertyChanged("FechaFactura");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual decimal ImporteTotal
		{
			get { return entityData.ImporteTotal; }
			set
			{
				// Decimal equality ignores scale, so assigning 10.00 over 10.0 is treated as
				// unchanged and raises nothing.
				if (entityData.ImporteTotal == value) return;
				OnColumnChanging(FacturacionOfertaColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string ObservacionesFactura
		{
			get { return entityData.ObservacionesFactura; }
			set
			{
				if (entityData.ObservacionesFactura == value) return;
				OnColumnChanging(FacturacionOfertaColumn.ObservacionesFactura, entityData.ObservacionesFactura);
				entityData.ObservacionesFactura = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.ObservacionesFactura, entityData.ObservacionesFactura);
				OnPropertyChanged("ObservacionesFactura");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual long IdSysOferta
		{
			get { return entityData.IdSysOferta; }
			set
			{
				// Unlike the key column, this setter does not update EntityId, even though the
				// value links the row to an offer.
				if (entityData.IdSysOferta == value) return;
				OnColumnChanging(FacturacionOfertaColumn.IdSysOferta, entityData.IdSysOferta);
				entityData.IdSysOferta = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.IdSysOferta, entityData.IdSysOferta);
				OnPropertyChanged("IdSysOferta");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual decimal PorcentajeFactura
		{
			get { return entityData.PorcentajeFactura; }
			set
			{
				if (entityData.PorcentajeFactura == value) return;
				OnColumnChanging(FacturacionOfertaColumn.PorcentajeFactura, entityData.PorcentajeFactura);
				entityData.PorcentajeFactura = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.PorcentajeFactura, entityData.PorcentajeFactura);
				OnPropertyChanged("PorcentajeFactura");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual Nullable<long>IdSysFactura
		{
			get { return entityData.IdSysFactura; }
			set
			{
				// With a null to 7 change, the lifted comparison is true, so the full event
				// sequence runs and an Unchanged row becomes Changed.
				if (entityData.IdSysFactura == value) return;
				OnColumnChanging(FacturacionOfertaColumn.IdSysFactura, entityData.IdSysFactura);
				entityData.IdSysFactura = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.IdSysFactura, entityData.IdSysFactura);
				OnPropertyChanged("IdSysFactura");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string IdFormaPago
		{
			get { return entityData.IdFormaPago; }
			set
			{
				// This string column has a 20-character validation rule. The setter itself accepts
				// any length, and the rule is the only check.
				if (entityData.IdFormaPago == value) return;
				OnColumnChanging(FacturacionOfertaColumn.IdFormaPago, entityData.IdFormaPago);
				entityData.IdFormaPago = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.IdFormaPago, entityData.IdFormaPago);
				OnPropertyChanged("IdFormaPago");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual Nullable<int>NumeroPagos
		{
			get { return entityData.NumeroPagos; }
			set
			{
				// Like the other nullable columns, this has no range check in the setter. Zero and
				// negative counts are stored as given.
				if (entityData.NumeroPagos == value) return;
				OnColumnChanging(FacturacionOfertaColumn.NumeroPagos, entityData.NumeroPagos);
				entityData.NumeroPagos = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.NumeroPagos, entityData.NumeroPagos);
				OnPropertyChanged("NumeroPagos");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual Nullable<int>DiasPrimerPago
		{
			get { return entityData.DiasPrimerPago; }
			set
			{
				if (entityData.DiasPrimerPago == value) return;
				OnColumnChanging(FacturacionOfertaColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				entityData.DiasPrimerPago = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				OnPropertyChanged("DiasPrimerPago");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual Nullable<int>DiasSiguientesPagos
		{
			get { return entityData.DiasSiguientesPagos; }
			set
			{
				if (entityData.DiasSiguientesPagos == value) return;
				OnColumnChanging(FacturacionOfertaColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				entityData.DiasSiguientesPagos = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				OnPropertyChanged("DiasSiguientesPagos");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual Nullable<int>DiaPago1
		{
			get { return entityData.DiaPago1; }
			set
			{
				if (entityData.DiaPago1 == value) return;
				OnColumnChanging(FacturacionOfertaColumn.DiaPago1, entityData.DiaPago1);
				entityData.DiaPago1 = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.DiaPago1, entityData.DiaPago1);
				OnPropertyChanged("DiaPago1");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual Nullable<int>DiaPago2
		{
			get { return entityData.DiaPago2; }
			set
			{
				if (entityData.DiaPago2 == value) return;
				OnColumnChanging(FacturacionOfertaColumn.DiaPago2, entityData.DiaPago2);
				entityData.DiaPago2 = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.DiaPago2, entityData.DiaPago2);
				OnPropertyChanged("DiaPago2");
			}
		}
        
		[DescriptionAttribute("")]
		[BindableAttribute(true)]
		public virtual string IdArticuloFacturaEstimada
		{
			get { return entityData.IdArticuloFacturaEstimada; }
			set
			{
				// The last column in constructor order. It also has a 20-character validation
				// rule.
				if (entityData.IdArticuloFacturaEstimada == value) return;
				OnColumnChanging(FacturacionOfertaColumn.IdArticuloFacturaEstimada, entityData.IdArticuloFacturaEstimada);
				entityData.IdArticuloFacturaEstimada = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(FacturacionOfertaColumn.IdArticuloFacturaEstimada, entityData.IdArticuloFacturaEstimada);
				OnPropertyChanged("IdArticuloFacturaEstimada");
			}
		}

		/// <summary>
		/// Holds the value of Articulos class from the IdArticuloFacturaEstimada foreign key
		/// </summary>
        [XmlIgnore()]
		[Browsable(false), BindableAttribute(false)]
		public virtual Articulos IdArticuloFacturaEstimadaSource
		{
			// The linked objects live inside entityData, so CancelChanges and CancelEdit swap them
			// together with the column values. Setting one raises no event, changes no state and
			// leaves the matching Id column untouched.
			get { return entityData.IdArticuloFacturaEstimadaSource; }
			set { entityData.IdArticuloFacturaEstimadaSource = value; }
		}
		
		/// <summary>
		/// Holds the value of CondicionFactura class from the IdCondicionFactura foreign key
		/// </summary>
        [XmlIgnore()]
		[Browsable(false), BindableAttribute(false)]
		public virtual CondicionFactura IdCondicionFacturaSource
		{
			get { return entityData.IdCondicionFacturaSource; }
			set { entityData.IdCondicionFacturaSource = value; }
		}
		
		/// <summary>
		/// Holds the value of Facturas class from the IdSysFactura foreign key
		/// </summary>
        [XmlIgnore()]
		[Browsable(false), BindableAttribute(false)]
		public virtual Facturas IdSysFacturaSource
		{
			get { return entityData.IdSysFacturaSource; }
			set { entityData.IdSysFacturaSource = value; }
		}
		
		/// <summary>
		/// Holds the value of FormaPagos class from the IdFormaPago foreign key
		/// </summary>
        [XmlIgnore()]
		[Browsable(false), BindableAttribute(false)]
		public virtual FormaPagos IdFormaPagoSource
		{
			get { return entityData.IdFormaPagoSource; }
			set { entityData.IdFormaPagoSource = value; }
		}
		
		/// <summary>
		/// Holds the value of Ofertas class from the IdSysOferta foreign key
		/// </summary>
        [XmlIgnore()]
		[Browsable(false), BindableAttribute(false)]
		public virtual Ofertas IdSysOfertaSource
		{
			get { return entityData.IdSysOfertaSource; }
			set { entityData.IdSysOfertaSource = value; }
		}
		#endregion Properties
		
		#region Methods

	    /// <summary>
	    /// Adds validation rules.
	    /// </summary>
	    protected override void AddValidationRules()
	    {
			// Only the four string columns get rules. The limits are 150, 255, 20 and 20
			// characters, so for example a 151-character CondicionFactura breaks the first rule.
			// The second argument is the display name used for the property.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CondicionFactura", "Condicion Factura", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesFactura", "Observaciones Factura", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFormaPago", "Id Forma Pago", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticuloFacturaEstimada", "Id Articulo Factura Estimada", 20));

		    // Raised after the built-in rules, so handlers see them already registered and can add
		    // their own. This entity is both the sender and the event argument.
		    if (AfterAddValidationRules != null)
			    AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// The name of the table the class represents.
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string TableName
		{
			// A fixed name, independent of the runtime subclass.
			get { return "FacturacionOferta"; }
		}

		/// <summary>
		/// Available column names
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
            // A new array is built on each read, so callers can change it freely. The order
            // matches the constructor parameters and the field indices in ToString.
            get { return new string[] { "IdFacturacionContrato", "IdCondicionFactura", "CondicionFactura", "FechaFactura", "ImporteTotal", "ObservacionesFactura", "IdSysOferta", "PorcentajeFactura", "IdSysFactura", "IdFormaPago", "NumeroPagos", "DiasPrimerPago", "DiasSiguientesPagos", "DiaPago1", "DiaPago2", "IdArticuloFacturaEstimada" };}
		}
		
		/// <summary>
		/// Field-targeted NonSerialized for the same reason as the column events. Raised only
		/// through OnCancelAddNew.
		/// </summary>
		[field:NonSerialized()]
        public event CancelAddNewEventHandler CancelAddNew;

	    /// <summary>
	    /// Fires the CancelAddNewEvent
	    /// </summary>
	    public void OnCancelAddNew()
	    {
	        // Skipped while entity events are suppressed. The handler is copied to a local so an
	        // unsubscribe between the null check and the call cannot leave a null delegate.
	        if (!SuppressEntityEvents)
	        {
	            CancelAddNewEventHandler handler = CancelAddNew;
	            if (handler != null)
	            {
	                handler(this, System.EventArgs.Empty);
	            }
	        }
	    }

	    [XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The as cast turns any value that is not a TList<FacturacionOferta> into null.
			// Assigning a different list type detaches the entity without an error.
			set { parentCollection = value as TList<FacturacionOferta>; }
		}

	    /// <summary>
		/// Fires when the entity is changed. Fires an event in the parent collection.
		/// </summary>
	    void OnEntityChanged()
		{
			// Nothing reaches the parent list while events are suppressed or while a BeginEdit
			// edit is open. Changes made during such an edit are never reported from here
			// afterwards, because EndEdit does not call this method.
			if (!SuppressEntityEvents && !inTxn)
			{
			    if (parentCollection != null)
			    {
			        // The list is passed the entity cast to the concrete type. For an instance
			        // that is not a FacturacionOferta, the argument would be null.
			        parentCollection.EntityChanged(this as FacturacionOferta);
			    }
			}
		}
        /// <summary>
        /// Raised by Dispose(bool) when disposing is true.
        /// </summary>
        [field: NonSerialized()]
        public event EventHandler Disposed;

		/// <summary>
		/// Copies the values from this object into a new FacturacionOferta object.
		/// </summary>
		/// <returns></returns>
		protected virtual FacturacionOferta Copy(IDictionary existingCopies)
		{
            // existingCopies maps each original object to its copy. Callers copying a whole graph
            // pass one map to all calls, and a null map starts a fresh one.
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }
			FacturacionOferta copy = new FacturacionOferta();
            // Registering this entity before its linked objects are copied lets a linked object
            // that points back here resolve to this copy instead of recursing.
            if (!existingCopies.Contains(this))
                existingCopies.Add(this, copy);
			// Suppression keeps the setter calls below from raising ColumnChanging or
			// ColumnChanged, or notifying a parent list, on the new copy.
			copy.SuppressEntityEvents = true;
			copy.IdFacturacionContrato = IdFacturacionContrato;
			// Copied by hand because no setter fills it. Without this line the copy's original key
			// would stay 0.
			copy.OriginalIdFacturacionContrato = OriginalIdFacturacionContrato;
			copy.IdCondicionFactura = IdCondicionFactura;
			copy.CondicionFactura = CondicionFactura;
			copy.FechaFactura = FechaFactura;
			copy.ImporteTotal = ImporteTotal;
			copy.ObservacionesFactura = ObservacionesFactura;
			copy.IdSysOferta = IdSysOferta;
			copy.PorcentajeFactura = PorcentajeFactura;
			copy.IdSysFactura = IdSysFactura;
			copy.IdFormaPago = IdFormaPago;
			copy.NumeroPagos = NumeroPagos;
			copy.DiasPrimerPago = DiasPrimerPago;
			copy.DiasSiguientesPagos = DiasSiguientesPagos;
			copy.DiaPago1 = DiaPago1;
			copy.DiaPago2 = DiaPago2;
			copy.IdArticuloFacturaEstimada = IdArticuloFacturaEstimada;
			// Each linked object is reused from the map if it has already been copied, and
			// otherwise copied with the same map. MakeCopyOf returns null for a null link. For
			// example, two rows sharing one Ofertas and copied under one map end up sharing one
			// Ofertas copy.
			if (IdArticuloFacturaEstimadaSource != null && existingCopies.Contains(IdArticuloFacturaEstimadaSource))
                copy.IdArticuloFacturaEstimadaSource = existingCopies[IdArticuloFacturaEstimadaSource] as Articulos;
            else
                copy.IdArticuloFacturaEstimadaSource = MakeCopyOf(IdArticuloFacturaEstimadaSource, existingCopies) as Articulos;
			if (IdCondicionFacturaSource != null && existingCopies.Contains(IdCondicionFacturaSource))
                copy.IdCondicionFacturaSource = existingCopies[IdCondicionFacturaSource] as CondicionFactura;
            else
                copy.IdCondicionFacturaSource = MakeCopyOf(IdCondicionFacturaSource, existingCopies) as CondicionFactura;
			if (IdSysFacturaSource != null && existingCopies.Contains(IdSysFacturaSource))
                copy.IdSysFacturaSource = existingCopies[IdSysFacturaSource] as Facturas;
            else
                copy.IdSysFacturaSource = MakeCopyOf(IdSysFacturaSource, existingCopies) as Facturas;
			if (IdFormaPagoSource != null && existingCopies.Contains(IdFormaPagoSource))
                copy.IdFormaPagoSource = existingCopies[IdFormaPagoSource] as FormaPagos;
            else
                copy.IdFormaPagoSource = MakeCopyOf(IdFormaPagoSource, existingCopies) as FormaPagos;
			if (IdSysOfertaSource != null && existingCopies.Contains(IdSysOfertaSource))
                copy.IdSysOfertaSource = existingCopies[IdSysOfertaSource] as Ofertas;
            else
                copy.IdSysOfertaSource = MakeCopyOf(IdSysOfertaSource, existingCopies) as Ofertas;
			// Custom fields are re-applied by name through SetPropertyValue, so the copy gets them
			// even though they are not columns.
			foreach(DictionaryEntry de in CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// The state is copied last because the copy starts as Added. Note that _originalData
			// is not copied, so the copy reports every column as changed until its own
			// AcceptChanges.
			copy.EntityState = EntityState;
			// Events are turned back on, so later edits to the copy behave normally.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Copies the values from this object into a new FacturacionOferta object.
		/// </summary>
		/// <returns></returns>
		public virtual FacturacionOferta Copy()
		{
			// Starts a new identity map for a single-entity copy.
			return Copy(null);
		}
		
		public object Clone()
		{
			// Returns a FacturacionOferta typed as object. Any ParentCollection is not carried
			// over, because Copy never sets it.
			return this.Copy(null);
		}
		
		public object Clone(IDictionary existingCopies)
		{
			// Lets a caller that is cloning a larger graph share its identity map with this
			// entity.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Helper method to return a copy of any object if it supports the ICloneable interface
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null passes through as null. Anything that is not ICloneable raises
			// NotSupportedException instead of being shared by reference.
			if (x == null) return null;
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// Helper method to return a copy of any object if it supports the ICloneableEx interface
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred so the identity map travels on. The plain ICloneable
			// fallback clones without the map, so objects below it can be copied more than once.
			if (x == null) return null;
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Performs a deep copy of the object, by memberwise cloning all objects
		/// that all objects linked through this object. 
		/// Native values are copied by value, and Datasets and class instances, 
		/// that implement the ICloneableEx interface, are deep copied correctly 
		/// as well.
		///
		/// This method uses reflection and therefor is very expensive and slow.
		/// </summary>
		/// <returns></returns>
		public virtual FacturacionOferta DeepCopy()
		{
			// The work is delegated to EntityHelper.Clone. Unlike Copy, nothing here manages the
			// identity map or event suppression.
			return EntityHelper.Clone<FacturacionOferta>(this as FacturacionOferta);
		}

		/// <summary>
		/// Cancels any pending edit and restores the entity's values from the original data.
		/// </summary>
		public override void CancelChanges()
		{
			// The explicit interface methods can only be reached through the interface, hence the
			// cast. An open BeginEdit edit is rolled back first, which can also remove a new bound
			// row from its parent list.
			IEditableObject ieditObject = this as IEditableObject;
			ieditObject.CancelEdit();

			// The values are replaced afterwards, so the result is the AcceptChanges snapshot even
			// when an edit had just been restored.
			entityData = null;
			if (_originalData != null)
			{
				// A clone rather than the snapshot itself, so later edits do not change what the
				// next CancelChanges restores to.
				entityData = _originalData.Clone() as FacturacionOfertaEntityData;
			}
			else
			{
				// With no snapshot, the row falls back to default values in the Added state. For
				// example, a new entity with ImporteTotal 100 returns to 0.
				entityData = new FacturacionOfertaEntityData();
			}
		}

        /// <summary>
        /// Accepts the changes and keeps a copy of the current values as the original data.
        /// </summary>
        public override void AcceptChanges()
	    {
	        // The snapshot is taken after the base call and copies EntityState, so it records
	        // whatever state base.AcceptChanges leaves behind.
	        base.AcceptChanges();
	        _originalData = null;
	        // Cloned so that later setter writes to entityData leave the snapshot untouched.
	        _originalData = entityData.Clone() as FacturacionOfertaEntityData;
	    }

	    /// <summary>
		/// Determines if a specific property/field has changed.
		/// </summary>
		public bool IsPropertyChanged(FacturacionOfertaColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed.
			if (_originalData == null)
				return true;
			// Each case compares the live value with the snapshot using the type's own !=
			// operator. For instance, a string that went from null to "" counts as changed.
			switch(column)
			{
				case FacturacionOfertaColumn.IdFacturacionContrato:
					return entityData.IdFacturacionContrato != _originalData.IdFacturacionContrato;
				case FacturacionOfertaColumn.IdCondicionFactura:
					return entityData.IdCondicionFactura != _originalData.IdCondicionFactura;
				case FacturacionOfertaColumn.CondicionFactura:
					return entityData.CondicionFactura != _originalData.CondicionFactura;
				case FacturacionOfertaColumn.FechaFactura:
					return entityData.FechaFactura != _originalData.FechaFactura;
				case FacturacionOfertaColumn.ImporteTotal:
					return entityData.ImporteTotal != _originalData.ImporteTotal;
				case FacturacionOfertaColumn.ObservacionesFactura:
					return entityData.ObservacionesFactura != _originalData.ObservacionesFactura;
				case FacturacionOfertaColumn.IdSysOferta:
					return entityData.IdSysOferta != _originalData.IdSysOferta;
				case FacturacionOfertaColumn.PorcentajeFactura:
					return entityData.PorcentajeFactura != _originalData.PorcentajeFactura;
				case FacturacionOfertaColumn.IdSysFactura:
					return entityData.IdSysFactura != _originalData.IdSysFactura;
				case FacturacionOfertaColumn.IdFormaPago:
					return entityData.IdFormaPago != _originalData.IdFormaPago;
				case FacturacionOfertaColumn.NumeroPagos:
					return entityData.NumeroPagos != _originalData.NumeroPagos;
				case FacturacionOfertaColumn.DiasPrimerPago:
					return entityData.DiasPrimerPago != _originalData.DiasPrimerPago;
				case FacturacionOfertaColumn.DiasSiguientesPagos:
					return entityData.DiasSiguientesPagos != _originalData.DiasSiguientesPagos;
				case FacturacionOfertaColumn.DiaPago1:
					return entityData.DiaPago1 != _originalData.DiaPago1;
				case FacturacionOfertaColumn.DiaPago2:
					return entityData.DiaPago2 != _originalData.DiaPago2;
				case FacturacionOfertaColumn.IdArticuloFacturaEstimada:
					return entityData.IdArticuloFacturaEstimada != _originalData.IdArticuloFacturaEstimada;
		    }
			// Reached only for a column value that no case names.
			return false;
		}
		
		/// <summary>
		/// Determines if any field/property has changed.  Does not track Child Collection changes though.
		/// </summary>
		public bool HasDataChanged()
		{
			// Before the first AcceptChanges the entity counts as changed; changes to linked
			// objects are not compared.
			bool hasBeenModified = false;
			// The flag below only short-circuits the remaining comparisons. The result is true as
			// soon as one column differs from the snapshot.
			if (_originalData == null)
				return true;
			// For example, if only DiaPago2 went from 10 to 15, every line stays false until the
			// DiaPago2 line turns the result true.
			hasBeenModified = hasBeenModified || entityData.IdFacturacionContrato != _originalData.IdFacturacionContrato;
			hasBeenModified = hasBeenModified || entityData.IdCondicionFactura != _originalData.IdCondicionFactura;
			hasBeenModified = hasBeenModified || entityData.CondicionFactura != _originalData.CondicionFactura;
			hasBeenModified = hasBeenModified || entityData.FechaFactura != _originalData.FechaFactura;
			hasBeenModified = hasBeenModified || entityData.ImporteTotal != _originalData.ImporteTotal;
			hasBeenModified = hasBeenModified || entityData.ObservacionesFactura != _originalData.ObservacionesFactura;
			hasBeenModified = hasBeenModified || entityData.IdSysOferta != _originalData.IdSysOferta;
			hasBeenModified = hasBeenModified || entityData.PorcentajeFactura != _originalData.PorcentajeFactura;
			hasBeenModified = hasBeenModified || entityData.IdSysFactura != _originalData.IdSysFactura;
			hasBeenModified = hasBeenModified || entityData.IdFormaPago != _originalData.IdFormaPago;
			hasBeenModified = hasBeenModified || entityData.NumeroPagos != _originalData.NumeroPagos;
			hasBeenModified = hasBeenModified || entityData.DiasPrimerPago != _originalData.DiasPrimerPago;
			hasBeenModified = hasBeenModified || entityData.DiasSiguientesPagos != _originalData.DiasSiguientesPagos;
			hasBeenModified = hasBeenModified || entityData.DiaPago1 != _originalData.DiaPago1;
			hasBeenModified = hasBeenModified || entityData.DiaPago2 != _originalData.DiaPago2;
			hasBeenModified = hasBeenModified || entityData.IdArticuloFacturaEstimada != _originalData.IdArticuloFacturaEstimada;
		    return hasBeenModified;
		}
		
		/// <summary>
		/// Gets an FacturacionOferta object with the original column values of this object.
		/// </summary>
		public FacturacionOferta GetOriginalEntity()
		{
			// The entity is rebuilt through the factory, so it carries the snapshot's values but
			// is in the Added state with no linked objects.
			if (_originalData != null)
				return FacturacionOfertaBase.CreateFacturacionOferta(_originalData.IdFacturacionContrato, _originalData.IdCondicionFactura, _originalData.CondicionFactura, _originalData.FechaFactura, _originalData.ImporteTotal, _originalData.ObservacionesFactura, _originalData.IdSysOferta, _originalData.PorcentajeFactura, _originalData.IdSysFactura, _originalData.IdFormaPago, _originalData.NumeroPagos, _originalData.DiasPrimerPago, _originalData.DiasSiguientesPagos, _originalData.DiaPago1, _originalData.DiaPago2, _originalData.IdArticuloFacturaEstimada);
			// With no snapshot, this falls back to a copy of the current values, so before
			// AcceptChanges the "original" is simply the present state.
			return (FacturacionOferta) Clone();
		}
		
		/// <summary>
		/// Overridden. Can be used to compared two instances of FacturacionOferta.  
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns></returns>
		public override bool Equals(object Object1)
		{
			// Any FacturacionOfertaBase is accepted, and DBNull.Value is treated like null. Only
			// column values are compared, not state, linked objects or custom fields.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is FacturacionOfertaBase)
				return ValueEquals(this, (FacturacionOfertaBase) Object1);
			return false;
		}
		
		/// <summary>
		/// Calculates a hashcode based on the values of this entity.
		/// </summary>
		/// <returns>An integer value.</returns>
		public override int GetHashCode()
		{
			// XOR of the per-column hashes. An empty nullable or null string hashes like an empty
			// string, so a null and an empty string collide without breaking the hash contract.
			// Because the columns are mutable, the hash changes whenever a column changes, and an
			// entity inside a hash set or dictionary key should not be edited.
			return IdFacturacionContrato.GetHashCode() ^ (!IdCondicionFactura.HasValue ? string.Empty : IdCondicionFactura.ToString()).GetHashCode() ^ (this.CondicionFactura == null ? string.Empty : this.CondicionFactura.ToString()).GetHashCode() ^ FechaFactura.GetHashCode() ^ ImporteTotal.GetHashCode() ^ (ObservacionesFactura == null ? string.Empty : ObservacionesFactura.ToString()).GetHashCode() ^ IdSysOferta.GetHashCode() ^ PorcentajeFactura.GetHashCode() ^ (!IdSysFactura.HasValue ? string.Empty : IdSysFactura.ToString()).GetHashCode() ^ (IdFormaPago == null ? string.Empty : IdFormaPago.ToString()).GetHashCode() ^ (!NumeroPagos.HasValue ? string.Empty : NumeroPagos.ToString()).GetHashCode() ^ (!DiasPrimerPago.HasValue ? string.Empty : DiasPrimerPago.ToString()).GetHashCode() ^ (!DiasSiguientesPagos.HasValue ? string.Empty : DiasSiguientesPagos.ToString()).GetHashCode() ^ (!DiaPago1.HasValue ? string.Empty : DiaPago1.ToString()).GetHashCode() ^ (!DiaPago2.HasValue ? string.Empty : DiaPago2.ToString()).GetHashCode() ^ (IdArticuloFacturaEstimada == null ? string.Empty : IdArticuloFacturaEstimada.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Compares all the values with those of another object.
		/// </summary>
		/// <param name="toObject"></param>
		/// <returns></returns>
		public virtual bool Equals(FacturacionOfertaBase toObject)
		{
			// A null argument is unequal without calling ValueEquals.
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares all the values of the two objects.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(FacturacionOfertaBase Object1, FacturacionOfertaBase Object2) 
		{
			// Two nulls count as equal, and exactly one null counts as unequal. Only after that
			// are values compared.
			if (object.ReferenceEquals(Object1, null) && object.ReferenceEquals(Object2, null)) return true;
			else if (object.ReferenceEquals(Object1, null) || object.ReferenceEquals(Object2, null)) return false;
			
			// The flag is only cleared, never reset, so one differing column makes the whole
			// result false. Every column is still visited.
			bool equal = true;
				if (Object1.IdFacturacionContrato != Object2.IdFacturacionContrato)
					equal = false;
				// Nullable and string columns use a three-way test. Both set means compare the
				// values, exactly one set means unequal, and both empty leaves the result alone.
				// For example, DiaPago1 5 against null gives false.
				if (Object1.IdCondicionFactura != null && Object2.IdCondicionFactura != null)
				{
					if (Object1.IdCondicionFactura != Object2.IdCondicionFactura)
						equal = false;
				}
				else
				{
					if(Object1.IdCondicionFactura != null || Object2.IdCondicionFactura != null)
					{
						equal = false;
					}
				}
				if (Object1.CondicionFactura != null && Object2.CondicionFactura != null)
				{
					if (Object1.CondicionFactura != Object2.CondicionFactura)
						equal = false;
				}
				else
				{
					if(Object1.CondicionFactura != null || Object2.CondicionFactura != null)
					{
						equal = false;
					}
				}
				if (Object1.FechaFactura != Object2.FechaFactura)
					equal = false;
				if (Object1.ImporteTotal != Object2.ImporteTotal)
					equal = false;
				if (Object1.ObservacionesFactura != null && Object2.ObservacionesFactura != null)
				{
					if (Object1.ObservacionesFactura != Object2.ObservacionesFactura)
						equal = false;
				}
				else
				{
					if(Object1.ObservacionesFactura != null || Object2.ObservacionesFactura != null)
					{
						equal = false;
					}
				}
				if (Object1.IdSysOferta != Object2.IdSysOferta)
					equal = false;
				if (Object1.PorcentajeFactura != Object2.PorcentajeFactura)
					equal = false;
				if (Object1.IdSysFactura != null && Object2.IdSysFactura != null)
				{
					if (Object1.IdSysFactura != Object2.IdSysFactura)
						equal = false;
				}
				else
				{
					if(Object1.IdSysFactura != null || Object2.IdSysFactura != null)
					{
						equal = false;
					}
				}
				if (Object1.IdFormaPago != null && Object2.IdFormaPago != null)
				{
					if (Object1.IdFormaPago != Object2.IdFormaPago)
						equal = false;
				}
				else
				{
					if(Object1.IdFormaPago != null || Object2.IdFormaPago != null)
					{
						equal = false;
					}
				}
				if (Object1.NumeroPagos != null && Object2.NumeroPagos != null)
				{
					if (Object1.NumeroPagos != Object2.NumeroPagos)
						equal = false;
				}
				else
				{
					if(Object1.NumeroPagos != null || Object2.NumeroPagos != null)
					{
						equal = false;
					}
				}
				if (Object1.DiasPrimerPago != null && Object2.DiasPrimerPago != null)
				{
					if (Object1.DiasPrimerPago != Object2.DiasPrimerPago)
						equal = false;
				}
				else
				{
					if(Object1.DiasPrimerPago != null || Object2.DiasPrimerPago != null)
					{
						equal = false;
					}
				}
				if (Object1.DiasSiguientesPagos != null && Object2.DiasSiguientesPagos != null)
				{
					if (Object1.DiasSiguientesPagos != Object2.DiasSiguientesPagos)
						equal = false;
				}
				else
				{
					if(Object1.DiasSiguientesPagos != null || Object2.DiasSiguientesPagos != null)
					{
						equal = false;
					}
				}
				if (Object1.DiaPago1 != null && Object2.DiaPago1 != null)
				{
					if (Object1.DiaPago1 != Object2.DiaPago1)
						equal = false;
				}
				else
				{
					if(Object1.DiaPago1 != null || Object2.DiaPago1 != null)
					{
						equal = false;
					}
				}
				if (Object1.DiaPago2 != null && Object2.DiaPago2 != null)
				{
					if (Object1.DiaPago2 != Object2.DiaPago2)
						equal = false;
				}
				else
				{
					if(Object1.DiaPago2 != null || Object2.DiaPago2 != null)
					{
						equal = false;
					}
				}
				if (Object1.IdArticuloFacturaEstimada != null && Object2.IdArticuloFacturaEstimada != null)
				{
					if (Object1.IdArticuloFacturaEstimada != Object2.IdArticuloFacturaEstimada)
						equal = false;
				}
				else
				{
					if(Object1.IdArticuloFacturaEstimada != null || Object2.IdArticuloFacturaEstimada != null)
					{
						equal = false;
					}
				}
			return equal;
		}
		
        /// <summary>
        /// Ignored by XML and SOAP serialization and hidden from designers. It only stores whatever
        /// site a container assigns.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.SoapIgnore()]
        [Browsable(false)]		
        public System.ComponentModel.ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }
        
		/// <summary>
		/// Dispose the object and sets any member references to null.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaching from the parent list happens before Disposed fires, so handlers see an
			// entity that no longer notifies any list.
			parentCollection = null;
		    Dispose(true);
            // Dispose(bool) does all the work. Suppressing finalization keeps a derived finalizer
            // from running again after an explicit Dispose.
            System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Raises the Disposed event when disposing.
		/// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Only the explicit disposal path raises Disposed. A false argument does nothing here.
            if (disposing)
            {
                EventHandler handler = Disposed;
                if (handler != null) handler(this, System.EventArgs.Empty);
            }
        }
    
		/// <summary>
		/// The key(s) of this entity.
		/// </summary>
		[XmlIgnore]
		public virtual FacturacionOfertaKey EntityId
        {
            get 
            {
                 // Built lazily from this entity on the first read. The IdFacturacionContrato
                 // setter relies on this getter never returning null.
                 if (_entityId == null)
                 {
                    _entityId = new FacturacionOfertaKey(this);
                 }
                 return _entityId; 
            }
            set
            {
                // An assigned key is pointed back at this entity. Assigning null is allowed, and
                // the next read builds a fresh key.
                if(value!=null)
                {
                    value.Entity = this;
                }
                _entityId = value;
            }
        }

		/// <summary>
		/// Indicates state of object
		/// </summary>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			// The state lives in entityData rather than in a field of the entity. Restoring a
			// snapshot through CancelEdit or CancelChanges therefore restores the state as well.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

        /// <summary>
        /// The tracking key for this entity.
        /// </summary>
		[XmlIgnore]
        public override string EntityTrackingKey
        {
            get 
            {
                // Built as the table name, a bar and the key. For example, an id of 42 gives
                // FacturacionOferta|42. It is cached from then on.
                if (entityTrackingKey == null)
                    entityTrackingKey = new StringBuilder("FacturacionOferta").Append("|").Append( IdFacturacionContrato.ToString()).ToString();
                return entityTrackingKey; 
            }
            set 
            {
                // A null assignment is ignored, so the cached key cannot be reset to force a
                // rebuild.
                if (value != null) entityTrackingKey = value;
            }
        }

		/// <summary>
		/// Generates a string that represents all the fields and their values in this object.
		/// </summary>
		/// <returns>A string containing all the field/value pairs.</returns>
		public override string ToString()
		{
			// Index 16 is the line break and index 17 is the runtime type, which opens the text.
			// Empty nullables and null strings print as nothing after their labels. The invariant
			// culture is applied when FechaFactura, ImporteTotal and PorcentajeFactura are
			// formatted.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{17}{16}- IdFacturacionContrato: {0}{16}- IdCondicionFactura: {1}{16}- CondicionFactura: {2}{16}- FechaFactura: {3}{16}- ImporteTotal: {4}{16}- ObservacionesFactura: {5}{16}- IdSysOferta: {6}{16}- PorcentajeFactura: {7}{16}- IdSysFactura: {8}{16}- IdFormaPago: {9}{16}- NumeroPagos: {10}{16}- DiasPrimerPago: {11}{16}- DiasSiguientesPagos: {12}{16}- DiaPago1: {13}{16}- DiaPago2: {14}{16}- IdArticuloFacturaEstimada: {15}{16}", IdFacturacionContrato, !IdCondicionFactura.HasValue ? string.Empty : IdCondicionFactura.ToString(), (this.CondicionFactura == null ? string.Empty : this.CondicionFactura.ToString()), FechaFactura, ImporteTotal, (ObservacionesFactura == null ? string.Empty : ObservacionesFactura.ToString()), IdSysOferta, PorcentajeFactura, !IdSysFactura.HasValue ? string.Empty : IdSysFactura.ToString(), (IdFormaPago == null ? string.Empty : IdFormaPago.ToString()), !NumeroPagos.HasValue ? string.Empty : NumeroPagos.ToString(), !DiasPrimerPago.HasValue ? string.Empty : DiasPrimerPago.ToString(), !DiasSiguientesPagos.HasValue ? string.Empty : DiasSiguientesPagos.ToString(), !DiaPago1.HasValue ? string.Empty : DiaPago1.ToString(), !DiaPago2.HasValue ? string.Empty : DiaPago2.ToString(), (IdArticuloFacturaEstimada == null ? string.Empty : IdArticuloFacturaEstimada.ToString()), System.Environment.NewLine, GetType());
		}
		
		/// <summary>
		/// Fires event to indicate that data is changing on the column.
		/// </summary>
		/// <param name="column">The column that's changing.</param>
		public virtual void OnColumnChanging(FacturacionOfertaColumn column)
		{
			// Forwards with a null value, so listeners of this overload get no old value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Fires event to indicate that data has changed on the column.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanged(FacturacionOfertaColumn column)
		{
			// Forwards with a null value, matching the overload above.
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Fires event to indicate that data is changing on the column.
		/// </summary>
		/// <param name="column">The column that's changing.</param>
		public virtual void OnColumnChanging(FacturacionOfertaColumn column, object value)
		{
			// The handler is copied to a local before the null check for the same reason as in
			// OnCancelAddNew.
			if (!SuppressEntityEvents)
			{
				FacturacionOfertaEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					// Each setter passes the value it is about to replace. Handlers therefore see
					// the old value here and can read the property itself for the new one.
					handler (this, new FacturacionOfertaEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Fires event to indicate that data has changed on the column.
		/// </summary>
		/// <param name="column">The column that changed.</param>
		public virtual void OnColumnChanged(FacturacionOfertaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				FacturacionOfertaEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new FacturacionOfertaEventArgs(column, value));
				}
				// The parent list is told only after ColumnChanged handlers have run, and only
				// when events are not suppressed.
				OnEntityChanged();
			}
		}
		
		/// <summary>
		/// Gets the information about the original data.
		/// </summary>
		[Browsable(false)]
		public FacturacionOfertaBase.FacturacionOfertaEntityData OriginalData
		{
			// Returns the snapshot object itself, not a copy. Writing to it changes what
			// IsPropertyChanged, HasDataChanged and GetOriginalEntity report. It is null before
			// AcceptChanges.
			get	{ return _originalData; }
		}
		
		/// <summary>
		/// Not used. Getting this property returns 'false'.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity.
			get { return false; }
		}
       #endregion Methods

        #region IEditableObject

        /// <summary>
        /// True from BeginEdit until EndEdit or CancelEdit. OnEntityChanged also reads it to hold
        /// back parent-list notifications.
        /// </summary>
        bool inTxn = false;

	    /// <summary>
        /// Begin an edit on an object.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            // A nested BeginEdit is ignored, so the first snapshot stays the point that CancelEdit
            // returns to.
            if (!inTxn)
            {
				backupData = entityData.Clone() as FacturacionOfertaEntityData;
                inTxn = true;
            }
        }

        /// <summary>
        /// Cancels changes made to an object.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (inTxn)
            {
                // The backup object itself becomes the live data. That restores the values, the
                // linked objects and EntityState as they were when the edit began.
                entityData = backupData;
                backupData = null;
                inTxn = false;

                // A row created by the binding list for this edit is removed from its parent list
                // when the edit is cancelled.
                if (bindingIsNew)
                {
                    if (parentCollection != null)
                        parentCollection.Remove((FacturacionOferta)this);
                }
            }
        }

	    /// <summary>
        /// Pushes changes made to an object.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                // On commit the backup is dropped and the state is adjusted only if IsDirty
                // reports changes.
                backupData = null;
                if (IsDirty)
                {
                    if (bindingIsNew)
                    {
                        // A new bound row becomes Added once committed with changes. An existing
                        // Unchanged row becomes Changed.
                        EntityState = EntityState.Added;
                        bindingIsNew = false;
                    }
                    else if (EntityState == EntityState.Unchanged)
                        EntityState = EntityState.Changed;
                }

                // Cleared even when nothing changed, so a committed new row is no longer treated
                // as new by a later CancelEdit.
                bindingIsNew = false;
                inTxn = false;
            }
        }
        #endregion

		/// <summary>
		/// Holds the backing data for the entity.  This holds the actual values of the entity.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class FacturacionOfertaEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// Current state of the object.
			/// </summary>
            private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Public fields let the entity read and write values without going through properties.
			/// The state field above starts as Added, which is why new and rebuilt entities report
			/// Added.
			/// </summary>
			public long IdFacturacionContrato;
			public long OriginalIdFacturacionContrato;
			public Nullable<int>IdCondicionFactura = null;
			public string CondicionFactura = null;
			/// <summary>
			/// DateTime.MinValue stands for no date assigned, since this column is not nullable.
			/// </summary>
			public DateTime FechaFactura = DateTime.MinValue;
			public decimal ImporteTotal = 0;
			public string ObservacionesFactura = null;
			public long IdSysOferta = 0;
			/// <summary>
			/// A zero carrying one decimal place. Decimal equality ignores scale, so it still
			/// compares equal to 0 in the setter and the change checks.
			/// </summary>
			public decimal PorcentajeFactura = new Decimal(0, 0, 0, false, (byte)1);
			public Nullable<long>IdSysFactura = null;
			public string IdFormaPago = null;
			public Nullable<int>NumeroPagos = null;
			public Nullable<int>DiasPrimerPago = null;
			public Nullable<int>DiasSiguientesPagos = null;
			public Nullable<int>DiaPago1 = null;
			public Nullable<int>DiaPago2 = null;
			public string IdArticuloFacturaEstimada = null;
			/// <summary>
			/// The linked objects are private and reached only through the properties below.
			/// </summary>
			Articulos _idArticuloFacturaEstimadaSource = null;
			CondicionFactura _idCondicionFacturaSource = null;
			Facturas _idSysFacturaSource = null;
			FormaPagos _idFormaPagoSource = null;
			Ofertas _idSysOfertaSource = null;

		    /// <summary>
		    /// Holds the value of Articulos class from the IdArticuloFacturaEstimada foreign key
		    /// </summary>
            [XmlIgnore()]
		    [Browsable(false)]
		    public virtual Articulos IdArticuloFacturaEstimadaSource
		    {
			    // A plain store with no copying. The entity-level Source properties pass straight
			    // through to these.
			    get { return _idArticuloFacturaEstimadaSource; }
			    set { _idArticuloFacturaEstimadaSource = value; }
		    }
    		
		    /// <summary>
		    /// Holds the value of CondicionFactura class from the IdCondicionFactura foreign key
		    /// </summary>
            [XmlIgnore()]
		    [Browsable(false)]
		    public virtual CondicionFactura IdCondicionFacturaSource
		    {
			    get { return _idCondicionFacturaSource; }
			    set { _idCondicionFacturaSource = value; }
		    }
    		
		    /// <summary>
		    /// Holds the value of Facturas class from the IdSysFactura foreign key
		    /// </summary>
            [XmlIgnore()]
		    [Browsable(false)]
		    public virtual Facturas IdSysFacturaSource
		    {
			    get { return _idSysFacturaSource; }
			    set { _idSysFacturaSource = value; }
		    }
    		
		    /// <summary>
		    /// Holds the value of FormaPagos class from the IdFormaPago foreign key
		    /// </summary>
            [XmlIgnore()]
		    [Browsable(false)]
		    public virtual FormaPagos IdFormaPagoSource
		    {
			    get { return _idFormaPagoSource; }
			    set { _idFormaPagoSource = value; }
		    }
    		
		    /// <summary>
		    /// Holds the value of Ofertas class from the IdSysOferta foreign key
		    /// </summary>
            [XmlIgnore()]
		    [Browsable(false)]
		    public virtual Ofertas IdSysOfertaSource
		    {
			    get { return _idSysOfertaSource; }
			    set { _idSysOfertaSource = value; }
		    }
		    #region ICloneable Members

		    /// <summary>
		    /// Clone 
		    /// </summary>
		    public object Clone()
		    {
			    // Used for the AcceptChanges and BeginEdit snapshots. Column values are assigned
			    // directly, and each linked object is cloned on its own through MakeCopyOf without
			    // a shared map.
			    var entityData = new FacturacionOfertaEntityData();
			    entityData.IdFacturacionContrato = IdFacturacionContrato;
			    entityData.OriginalIdFacturacionContrato = OriginalIdFacturacionContrato;
			    entityData.IdCondicionFactura = IdCondicionFactura;
			    entityData.CondicionFactura = CondicionFactura;
			    entityData.FechaFactura = FechaFactura;
			    entityData.ImporteTotal = ImporteTotal;
			    entityData.ObservacionesFactura = ObservacionesFactura;
			    entityData.IdSysOferta = IdSysOferta;
			    entityData.PorcentajeFactura = PorcentajeFactura;
			    entityData.IdSysFactura = IdSysFactura;
			    entityData.IdFormaPago = IdFormaPago;
			    entityData.NumeroPagos = NumeroPagos;
			    entityData.DiasPrimerPago = DiasPrimerPago;
			    entityData.DiasSiguientesPagos = DiasSiguientesPagos;
			    entityData.DiaPago1 = DiaPago1;
			    entityData.DiaPago2 = DiaPago2;
			    entityData.IdArticuloFacturaEstimada = IdArticuloFacturaEstimada;
			    // A linked object that is not ICloneable makes MakeCopyOf throw
			    // NotSupportedException, which aborts the snapshot.
			    if (IdArticuloFacturaEstimadaSource != null)
                    entityData.IdArticuloFacturaEstimadaSource = FacturacionOfertaBase.MakeCopyOf(IdArticuloFacturaEstimadaSource) as Articulos;
			    if (IdCondicionFacturaSource != null)
                    entityData.IdCondicionFacturaSource = FacturacionOfertaBase.MakeCopyOf(IdCondicionFacturaSource) as CondicionFactura;
			    if (IdSysFacturaSource != null)
                    entityData.IdSysFacturaSource = FacturacionOfertaBase.MakeCopyOf(IdSysFacturaSource) as Facturas;
			    if (IdFormaPagoSource != null)
                    entityData.IdFormaPagoSource = FacturacionOfertaBase.MakeCopyOf(IdFormaPagoSource) as FormaPagos;
			    if (IdSysOfertaSource != null)
                    entityData.IdSysOfertaSource = FacturacionOfertaBase.MakeCopyOf(IdSysOfertaSource) as Ofertas;
			    // The state travels with the snapshot, so restoring it restores the state too.
			    entityData.EntityState = EntityState;
			    return entityData;
		    }

		    /// <summary>
		    /// Clone 
		    /// </summary>
		    public object Clone(IDictionary existingCopies)
		    {
			    // A null map starts a fresh one. Unlike Copy, this data object is not itself
			    // registered in the map.
			    if (existingCopies == null) existingCopies = new Hashtable();
			    var entityData = new FacturacionOfertaEntityData();
			    entityData.IdFacturacionContrato = IdFacturacionContrato;
			    entityData.OriginalIdFacturacionContrato = OriginalIdFacturacionContrato;
			    entityData.IdCondicionFactura = IdCondicionFactura;
			    entityData.CondicionFactura = CondicionFactura;
			    entityData.FechaFactura = FechaFactura;
			    entityData.ImporteTotal = ImporteTotal;
			    entityData.ObservacionesFactura = ObservacionesFactura;
			    entityData.IdSysOferta = IdSysOferta;
			    entityData.PorcentajeFactura = PorcentajeFactura;
			    entityData.IdSysFactura = IdSysFactura;
			    entityData.IdFormaPago = IdFormaPago;
			    entityData.NumeroPagos = NumeroPagos;
			    entityData.DiasPrimerPago = DiasPrimerPago;
			    entityData.DiasSiguientesPagos = DiasSiguientesPagos;
			    entityData.DiaPago1 = DiaPago1;
			    entityData.DiaPago2 = DiaPago2;
			    entityData.IdArticuloFacturaEstimada = IdArticuloFacturaEstimada;
			    // Same reuse-or-copy rule as in Copy. A linked object already in the map is
			    // shared, and any other is copied with the same map.
			    if (IdArticuloFacturaEstimadaSource != null && existingCopies.Contains(IdArticuloFacturaEstimadaSource))
                    entityData.IdArticuloFacturaEstimadaSource = existingCopies[IdArticuloFacturaEstimadaSource] as Articulos;
                else
                    entityData.IdArticuloFacturaEstimadaSource = FacturacionOfertaBase.MakeCopyOf(IdArticuloFacturaEstimadaSource, existingCopies) as Articulos;
			    if (IdCondicionFacturaSource != null && existingCopies.Contains(IdCondicionFacturaSource))
                    entityData.IdCondicionFacturaSource = existingCopies[IdCondicionFacturaSource] as CondicionFactura;
                else
                    entityData.IdCondicionFacturaSource = FacturacionOfertaBase.MakeCopyOf(IdCondicionFacturaSource, existingCopies) as CondicionFactura;
			    if (IdSysFacturaSource != null && existingCopies.Contains(IdSysFacturaSource))
                    entityData.IdSysFacturaSource = existingCopies[IdSysFacturaSource] as Facturas;
                else
                    entityData.IdSysFacturaSource = FacturacionOfertaBase.MakeCopyOf(IdSysFacturaSource, existingCopies) as Facturas;
			    if (IdFormaPagoSource != null && existingCopies.Contains(IdFormaPagoSource))
                    entityData.IdFormaPagoSource = existingCopies[IdFormaPagoSource] as FormaPagos;
                else
                    entityData.IdFormaPagoSource = FacturacionOfertaBase.MakeCopyOf(IdFormaPagoSource, existingCopies) as FormaPagos;
			    if (IdSysOfertaSource != null && existingCopies.Contains(IdSysOfertaSource))
                    entityData.IdSysOfertaSource = existingCopies[IdSysOfertaSource] as Ofertas;
                else
                    entityData.IdSysOfertaSource = FacturacionOfertaBase.MakeCopyOf(IdSysOfertaSource, existingCopies) as Ofertas;
			    // The state is copied last, as in the map-free Clone.
			    entityData.EntityState = EntityState;
			    return entityData;
		    }

		    /// <summary>
		    /// Gets or sets the current state of the object.
		    /// </summary>
		    [Browsable(false), XmlIgnore()]
		    public EntityState EntityState
		    {
			    // Plain storage. The entity's EntityState property reads and writes this value.
			    get { return currentEntityState; }
			    set { currentEntityState = value; }
		    }

		    #endregion
		}

		/// <summary>
		/// Signature of the CancelAddNew event, which OnCancelAddNew raises with empty arguments.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
	}
}
