/*
 * Holds the state and behaviour shared by the Operacion entity. It keeps six column values, a
 * lazily created list for each related record type and a link to one TipoMovimientoStock, all
 * inside a swappable OperacionEntityData object. Each column setter raises a changing event with
 * the old value, stores the new value, moves the entity from Unchanged to Changed, and raises a
 * changed event that also notifies the owning TList. Two extra copies of the data are kept: a
 * snapshot taken by AcceptChanges, which change checks and CancelChanges use, and a backup taken
 * by IEditableObject.BeginEdit, which CancelEdit restores. Copying, value equality, hashing and
 * text output all work from the same six columns.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// This class is the base class for the Operacion class as
	/// well as any readonly classes that inherit from it.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class OperacionBase : Obvobex.Altrix.Model.EntityBase, IOperacion, IEntityId<OperacionKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{ 
	
		#region Variable Declarations
		/// <summary>
		/// Live values of this entity. CancelEdit and CancelChanges replace the whole object, and
		/// EntityState is stored here, so replacing it also replaces the state.
		/// </summary>
		private OperacionBase.OperacionEntityData entityData;
		/// <summary>
		/// Snapshot cloned by AcceptChanges. It stays null until then, and while it is null
		/// IsPropertyChanged and HasDataChanged report a change.
		/// </summary>
		private OperacionBase.OperacionEntityData _originalData;
		/// <summary>
		/// Clone of entityData taken by BeginEdit. It is non-null only between BeginEdit and
		/// CancelEdit or EndEdit.
		/// </summary>
		private OperacionBase.OperacionEntityData backupData;
		/// <summary>
		/// Cached by the EntityTrackingKey getter on first read, then returned unchanged.
		/// </summary>
		private String entityTrackingKey;
		[NonSerialized]
		private TList<Operacion> parentCollection;
		/// <summary>
		/// Built lazily by the EntityId getter. The IdOperacion setter keeps its IdOperacion in
		/// step.
		/// </summary>
		private  OperacionKey _entityId;
		/// <summary>
		/// True between BeginEdit and the matching CancelEdit or EndEdit. While it is true,
		/// OnEntityChanged does not notify the parent collection, and a nested BeginEdit does not
		/// take a new backup.
		/// </summary>
		private bool inTxn = false;
		#endregion
		
		#region Static Methods
		
		/// <summary>
		/// Static method that will construct an instance of the Operacion class.
		/// </summary>
		public static Operacion CreateOperacion(System.Int32 _idOperacion, System.String _operacion, System.String _descripcionOperacion, System.Boolean _idSysInternal, System.Int32? _idTipoMovimientoStock, System.Boolean _integracionERP)
		{
			// The values go through the public setters, and each setter returns early when the
			// value already equals the default. For example, an _idOperacion of 0 or a false
			// _integracionERP leaves the field and EntityId untouched and raises no events. The
			// new instance has no subscribers yet, so the events have no listeners here. The
			// entity data starts in the Added state, so the setters do not move it to Changed.
			Operacion newInstance = new Obvobex.Altrix.Model.Operacion();
			newInstance.IdOperacion = _idOperacion;
			
			newInstance.Operacion = _operacion;
			
			
			
			
			newInstance.DescripcionOperacion = _descripcionOperacion;
			
			
			
			
			
			newInstance.IdSysInternal = _idSysInternal;
			
			
				// The value is nullable, so a null argument leaves IdTipoMovimientoStock at its
				// default of null and the setter returns at once.
				newInstance.IdTipoMovimientoStock = _idTipoMovimientoStock;
			
			
			newInstance.IntegracionERP = _integracionERP;
			
			
			
			
			// The returned entity has empty related lists, no source object and an
			// OriginalIdOperacion of 0.
			return newInstance;
		}
		
		#endregion Static Methods
		
		#region Events
		
		// Fire after all validation rules are added in AddValidationRules method
		public static event EntityEventHandler AfterAddValidationRules;
		
		///<summary>	
		/// This event fires when a value is changed
		///</summary>
        [field:NonSerialized]
		public event OperacionEventHandler ColumnChanging;
		
		///<summary>	
		/// This event fires after the value is changed
		///</summary>
        [field:NonSerialized]
		public event OperacionEventHandler ColumnChanged;
        
		#endregion
	
		#region Constructors
		///<summary>
		/// Creates a new <see cref="OperacionBase"/> instance.
		///</summary>
		public OperacionBase()
		{
			
			// Every column starts at its default, with null strings, 0 and false, and the state
			// starts as Added.
			this.entityData = new OperacionBase.OperacionEntityData();
			this.backupData = null;
		}
		
		///<summary>
		/// Creates a new <see cref="OperacionBase"/> instance.
		///</summary>
		public OperacionBase(System.Int32 _idOperacion, System.String _operacion, System.String _descripcionOperacion, System.Boolean _idSysInternal, System.Int32? _idTipoMovimientoStock, System.Boolean _integracionERP)
		{
			// The entity data must exist before the setters run, because each setter reads and
			// writes it.
			this.entityData = new OperacionBase.OperacionEntityData();
			this.backupData = null;
			// As in CreateOperacion, an argument equal to the default causes no change or event.
			this.IdOperacion = _idOperacion;
			this.Operacion = _operacion;
			this.DescripcionOperacion = _descripcionOperacion;
			this.IdSysInternal = _idSysInternal;
			this.IdTipoMovimientoStock = _idTipoMovimientoStock;
			this.IntegracionERP = _integracionERP;
		}
		#endregion Constructors
		
		#region Properties
		
		/// <summary>
		/// The setter checks for an unchanged value first. It then raises ColumnChanging with the
		/// old value, stores the new value, copies it into EntityId, and moves an Unchanged entity
		/// to Changed. Last, it raises ColumnChanged with the new value, which also notifies the
		/// parent collection, and then raises property-changed notification.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Int32 IdOperacion
		{
			get
			{ return entityData.IdOperacion; }
			
			set
			{
				if (entityData.IdOperacion == value)
					return;
				
				// The changing event is raised before the store, so its handlers still read the
				// previous IdOperacion through the getter.
				OnColumnChanging(OperacionColumn.IdOperacion, entityData.IdOperacion);
				entityData.IdOperacion = value;
				// Keeps the key object in step with the column. The EntityId getter builds the key
				// on first use, so this line can create it.
				this.EntityId.IdOperacion = value;
				
				// Only Unchanged becomes Changed. An Added entity stays Added, so a new row is
				// still treated as an insert after its edits.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(OperacionColumn.IdOperacion, entityData.IdOperacion );
				OnPropertyChanged("IdOperacion");
			}
		}
		
		/// <summary>
		/// Gets or sets the original value of the IdOperacion column.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdOperacion
		{
			// This is plain storage: setting it raises no events and leaves EntityState alone.
			// Copy carries it over, and GetOriginalEntity does not.
			get { return entityData.OriginalIdOperacion; }
			set { entityData.OriginalIdOperacion = value; }
		}
		
		
		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String Operacion
		{
			get
			{ return entityData.Operacion; }
			
			set
			{
				// The string == operator compares values, so two equal strings or two nulls return
				// early with no events.
				if (entityData.Operacion == value)
					return;
				
				OnColumnChanging(OperacionColumn.Operacion, entityData.Operacion);
				entityData.Operacion = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(OperacionColumn.Operacion, entityData.Operacion );
				OnPropertyChanged("Operacion");
			}
		}
		
		
		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.String DescripcionOperacion
		{
			get
			{ return entityData.DescripcionOperacion; }
			
			set
			{
				// Works the same way as the Operacion setter, with the same null and equal-value
				// short cut.
				if (entityData.DescripcionOperacion == value)
					return;
				
				OnColumnChanging(OperacionColumn.DescripcionOperacion, entityData.DescripcionOperacion);
				entityData.DescripcionOperacion = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(OperacionColumn.DescripcionOperacion, entityData.DescripcionOperacion );
				OnPropertyChanged("DescripcionOperacion");
			}
		}
		
		
		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Boolean IdSysInternal
		{
			get
			{ return entityData.IdSysInternal; }
			
			set
			{
				// A repeated true or false assignment returns here, so the state and events change
				// only when the value actually changes.
				if (entityData.IdSysInternal == value)
					return;
				
				OnColumnChanging(OperacionColumn.IdSysInternal, entityData.IdSysInternal);
				entityData.IdSysInternal = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(OperacionColumn.IdSysInternal, entityData.IdSysInternal );
				OnPropertyChanged("IdSysInternal");
			}
		}
		
		
		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Int32? IdTipoMovimientoStock
		{
			get
			{ return entityData.IdTipoMovimientoStock; }
			
			set
			{
				// A lifted comparison on the nullable value: null equals null, and null against 5
				// counts as different, so changing between null and a value raises both events.
				if (entityData.IdTipoMovimientoStock == value)
					return;
				
				OnColumnChanging(OperacionColumn.IdTipoMovimientoStock, entityData.IdTipoMovimientoStock);
				entityData.IdTipoMovimientoStock = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(OperacionColumn.IdTipoMovimientoStock, entityData.IdTipoMovimientoStock );
				OnPropertyChanged("IdTipoMovimientoStock");
			}
		}
		
		
		
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual System.Boolean IntegracionERP
		{
			get
			{ return entityData.IntegracionERP; }
			
			set
			{
				// Works the same way as the other column setters: equal values return early, and
				// only Unchanged moves to Changed.
				if (entityData.IntegracionERP == value)
					return;
				
				OnColumnChanging(OperacionColumn.IntegracionERP, entityData.IntegracionERP);
				entityData.IntegracionERP = value;
				
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				
				OnColumnChanged(OperacionColumn.IntegracionERP, entityData.IntegracionERP );
				OnPropertyChanged("IntegracionERP");
			}
		}
		
		/// <summary>
		/// The related object is stored in the entity data without events or a state change. It is
		/// not part of XML output.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual TipoMovimientoStock IdTipoMovimientoStockSource
		{
			get { return entityData.IdTipoMovimientoStockSource; }
			set {  entityData.IdTipoMovimientoStockSource = value; }
		}
				
		/// <summary>
		/// Gets the IdNodeOrganizacionActivoCollection_From_OperacionNodo collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_OperacionNodo
		{
			// Reads go through the entity data, which creates an empty list on first read. Even
			// after the setter stores null, the next read returns a new empty list.
			get { return entityData.IdNodeOrganizacionActivoCollection_From_OperacionNodo; }
			set { entityData.IdNodeOrganizacionActivoCollection_From_OperacionNodo = value; }
		}
		/// <summary>
		/// Gets the ConfiguracionCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<Configuracion> ConfiguracionCollection
		{
			// Reads create an empty list on first use, in the same way as the other related lists.
			get { return entityData.ConfiguracionCollection; }
			set { entityData.ConfiguracionCollection = value; }
		}
		/// <summary>
		/// Gets the ParteOFCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<ParteOF> ParteOFCollection
		{
			get { return entityData.ParteOFCollection; }
			set { entityData.ParteOFCollection = value; }
		}
		/// <summary>
		/// Gets the OperacionTipoArticuloCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<OperacionTipoArticulo> OperacionTipoArticuloCollection
		{
			get { return entityData.OperacionTipoArticuloCollection; }
			set { entityData.OperacionTipoArticuloCollection = value; }
		}
		/// <summary>
		/// Gets the ParametroOperacionCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<ParametroOperacion> ParametroOperacionCollection
		{
			get { return entityData.ParametroOperacionCollection; }
			set { entityData.ParametroOperacionCollection = value; }
		}
		/// <summary>
		/// Gets the IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<GPTipoArticulo> IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo
		{
			get { return entityData.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo; }
			set { entityData.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo = value; }
		}
		/// <summary>
		/// Gets the LineaOperacionOFCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaOperacionOF> LineaOperacionOFCollection
		{
			get { return entityData.LineaOperacionOFCollection; }
			set { entityData.LineaOperacionOFCollection = value; }
		}
		/// <summary>
		/// Gets the OTMCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<OTM> OTMCollection
		{
			get { return entityData.OTMCollection; }
			set { entityData.OTMCollection = value; }
		}
		/// <summary>
		/// Gets the OperacionTipoParametroCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<OperacionTipoParametro> OperacionTipoParametroCollection
		{
			get { return entityData.OperacionTipoParametroCollection; }
			set { entityData.OperacionTipoParametroCollection = value; }
		}
		/// <summary>
		/// Gets the LineaOperacionFormulaCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaOperacionFormula> LineaOperacionFormulaCollection
		{
			get { return entityData.LineaOperacionFormulaCollection; }
			set { entityData.LineaOperacionFormulaCollection = value; }
		}
		/// <summary>
		/// Gets the LineaOTMCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaOTM> LineaOTMCollection
		{
			get { return entityData.LineaOTMCollection; }
			set { entityData.LineaOTMCollection = value; }
		}
		/// <summary>
		/// Gets the LineaOFCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaOF> LineaOFCollection
		{
			get { return entityData.LineaOFCollection; }
			set { entityData.LineaOFCollection = value; }
		}
		/// <summary>
		/// Gets the LineaParteOTMCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaParteOTM> LineaParteOTMCollection
		{
			get { return entityData.LineaParteOTMCollection; }
			set { entityData.LineaParteOTMCollection = value; }
		}
		/// <summary>
		/// Gets the IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<TipoParametro> IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro
		{
			get { return entityData.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro; }
			set { entityData.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro = value; }
		}
		/// <summary>
		/// Gets the OperacionNodoCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<OperacionNodo> OperacionNodoCollection
		{
			get { return entityData.OperacionNodoCollection; }
			set { entityData.OperacionNodoCollection = value; }
		}
		/// <summary>
		/// Gets the HistoricoLineaFormulaCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
		{
			get { return entityData.HistoricoLineaFormulaCollection; }
			set { entityData.HistoricoLineaFormulaCollection = value; }
		}
		/// <summary>
		/// Gets the ParametroProduccionClienteCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<ParametroProduccionCliente> ParametroProduccionClienteCollection
		{
			get { return entityData.ParametroProduccionClienteCollection; }
			set { entityData.ParametroProduccionClienteCollection = value; }
		}
		/// <summary>
		/// Gets the ParteOTMCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<ParteOTM> ParteOTMCollection
		{
			get { return entityData.ParteOTMCollection; }
			set { entityData.ParteOTMCollection = value; }
		}
		/// <summary>
		/// Gets the LineaFormulaCollection collection, lazy loaded.
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaFormula> LineaFormulaCollection
		{
			get { return entityData.LineaFormulaCollection; }
			set { entityData.LineaFormulaCollection = value; }
		}
		
		#endregion Properties

		#region Validation
		protected override void AddValidationRules()
		{
            // The limits are 150 characters for Operacion and 1024 for DescripcionOperacion. The
            // second argument of each rule is the display name used by the rule.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Operacion", "Operacion", 150));
            // After these rules are added, the static AfterAddValidationRules event lets outside
            // code add more rules. It is shared by every instance, so each handler runs for every
            // Operacion whose rules are built.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionOperacion", "Descripcion Operacion", 1024));
			
			// Call AfterAddValidationRules
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));

		}		
		#endregion Validation

		#region Properties								

		/// <summary>
		/// Returns a fixed name, independent of the instance.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "Operacion"; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is built on each read, so callers may change the array they get. The
			// names follow the same order as the constructor and CreateOperacion parameters.
			get { return new string[] {"IdOperacion", "Operacion", "DescripcionOperacion", "IdSysInternal", "IdTipoMovimientoStock", "IntegracionERP"}; }
		}				
		#endregion Properties	

        /// <summary>
        /// Handler type for CancelAddNew, which carries only an empty EventArgs.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        [field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;

        /// <summary>
        /// Raises CancelAddNew unless entity events are suppressed. The handler is copied to a
        /// local first, so it cannot change between the null check and the call.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (!SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = CancelAddNew;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Only the first BeginEdit of an edit takes a backup. Later calls before CancelEdit or
        /// EndEdit keep the first backup, so cancelling returns to the state from the start of the
        /// edit.
        /// </summary>
        void System.ComponentModel.IEditableObject.BeginEdit()
        {
            if (!inTxn)
            {
                // Uses the entity data's one-argument Clone, so only related lists that were
                // already created are copied into the backup.
                this.backupData = entityData.Clone() as OperacionEntityData;

                inTxn = true;
            }
        }
        
        /// <summary>
        /// Does nothing unless an edit is open. Otherwise it swaps the backup back in as the live
        /// data, which also restores the EntityState held inside it.
        /// </summary>
        void System.ComponentModel.IEditableObject.CancelEdit()
        {
            if (inTxn)
            {
                // The backup object itself becomes the live data, so no further copy is needed,
                // and backupData is cleared.
                this.entityData = backupData;
                this.backupData = null;
                this.inTxn = false;
                // For an entity that binding marked as newly added, cancelling also removes it
                // from its owning list. No removal happens if no list is set.
                if (this.bindingIsNew)
                {
                    if (this.parentCollection != null) 
                        this.parentCollection.Remove((Operacion)(Object)this);
                }
            }
        }
        /// <summary>
        /// Closes an open edit and drops the backup. A dirty entity that binding marked as new
        /// becomes Added, and any other dirty entity in Unchanged becomes Changed.
        /// </summary>
        void System.ComponentModel.IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                this.backupData = null;
                if (IsDirty)
                {
                    if (this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else if (this.EntityState == EntityState.Unchanged)
                        this.EntityState = EntityState.Changed;
                }
                // The new-entity flag is cleared even when nothing was changed, so a later
                // CancelEdit does not remove the entity from its list.
                bindingIsNew = false;
                inTxn = false;                
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public override Object ParentCollection
        {
            get { return this.parentCollection; }
            // The value is kept only if it is a TList of Operacion. Any other object, or null,
            // leaves the field null.
            set { this.parentCollection = value as TList<Operacion>; }
        }


        /// <summary>
        /// Tells the owning list that this entity changed. It is skipped while events are
        /// suppressed or an edit is open.
        /// </summary>
        private void OnEntityChanged()
        {
            if (!SuppressEntityEvents && !this.inTxn)
            {
                if (this.parentCollection != null)
                {
                    this.parentCollection.EntityChanged(this as Operacion);
                }
            }
        }

		/// <summary>
		/// Builds a new Operacion and copies the columns, the source object, the custom fields and
		/// every related list into it. The dictionary maps each original object to its copy, so
		/// that a shared object reached twice in the graph is copied only once.
		/// </summary>
		protected virtual Operacion Copy(IDictionary existingCopies)
		{
			if( existingCopies == null)
			{
				// With no dictionary given, a fresh map is started for this copy run.
				existingCopies = new Hashtable();
			}
            Operacion copy = new Operacion();
			// Registers this entity before its related objects are copied. A related object that
			// points back here can then find the copy in the map and reuse it. If this entity is
			// already a key, the earlier entry is kept, and a new copy is still built and
			// returned.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Turns off events on the copy, so its setters raise no column events and do not
			// notify any parent collection while it is filled.
			copy.SuppressEntityEvents = true;
			copy.IdOperacion = this.IdOperacion;
			copy.OriginalIdOperacion = this.OriginalIdOperacion;
			copy.Operacion = this.Operacion;
			copy.DescripcionOperacion = this.DescripcionOperacion;
			copy.IdSysInternal = this.IdSysInternal;
			copy.IdTipoMovimientoStock = this.IdTipoMovimientoStock;
			copy.IntegracionERP = this.IntegracionERP;
			// Reuses the copy already in the map when this source object has been copied before.
			// Otherwise a new copy is made and placed in the same map.
			if (IdTipoMovimientoStockSource != null && existingCopies.Contains(IdTipoMovimientoStockSource))
				copy.IdTipoMovimientoStockSource = (TipoMovimientoStock)existingCopies[IdTipoMovimientoStockSource];
			else
				copy.IdTipoMovimientoStockSource = (TipoMovimientoStock)OperacionBase.MakeCopyOf(IdTipoMovimientoStockSource, existingCopies);
			// Copies each custom field by name through SetPropertyValue, as a key-value pair.
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// The getter creates an empty list when none exists yet, so the copy always gets a
			// list, possibly an empty one. MakeCopyOf passes the map along when the list supports
			// it.
			copy.IdNodeOrganizacionActivoCollection_From_OperacionNodo = (TList<OrganizacionActivo>)OperacionBase.MakeCopyOf(IdNodeOrganizacionActivoCollection_From_OperacionNodo, existingCopies);
			copy.ConfiguracionCollection = (TList<Configuracion>)OperacionBase.MakeCopyOf(ConfiguracionCollection, existingCopies);
			copy.ParteOFCollection = (TList<ParteOF>)OperacionBase.MakeCopyOf(ParteOFCollection, existingCopies);
			copy.OperacionTipoArticuloCollection = (TList<OperacionTipoArticulo>)OperacionBase.MakeCopyOf(OperacionTipoArticuloCollection, existingCopies);
			copy.ParametroOperacionCollection = (TList<ParametroOperacion>)OperacionBase.MakeCopyOf(ParametroOperacionCollection, existingCopies);
			copy.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo = (TList<GPTipoArticulo>)OperacionBase.MakeCopyOf(IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo, existingCopies);
			copy.LineaOperacionOFCollection = (TList<LineaOperacionOF>)OperacionBase.MakeCopyOf(LineaOperacionOFCollection, existingCopies);
			copy.OTMCollection = (TList<OTM>)OperacionBase.MakeCopyOf(OTMCollection, existingCopies);
			copy.OperacionTipoParametroCollection = (TList<OperacionTipoParametro>)OperacionBase.MakeCopyOf(OperacionTipoParametroCollection, existingCopies);
			copy.LineaOperacionFormulaCollection = (TList<LineaOperacionFormula>)OperacionBase.MakeCopyOf(LineaOperacionFormulaCollection, existingCopies);
			copy.LineaOTMCollection = (TList<LineaOTM>)OperacionBase.MakeCopyOf(LineaOTMCollection, existingCopies);
			copy.LineaOFCollection = (TList<LineaOF>)OperacionBase.MakeCopyOf(LineaOFCollection, existingCopies);
			copy.LineaParteOTMCollection = (TList<LineaParteOTM>)OperacionBase.MakeCopyOf(LineaParteOTMCollection, existingCopies);
			copy.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro = (TList<TipoParametro>)OperacionBase.MakeCopyOf(IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro, existingCopies);
			copy.OperacionNodoCollection = (TList<OperacionNodo>)OperacionBase.MakeCopyOf(OperacionNodoCollection, existingCopies);
			copy.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>)OperacionBase.MakeCopyOf(HistoricoLineaFormulaCollection, existingCopies);
			copy.ParametroProduccionClienteCollection = (TList<ParametroProduccionCliente>)OperacionBase.MakeCopyOf(ParametroProduccionClienteCollection, existingCopies);
			copy.ParteOTMCollection = (TList<ParteOTM>)OperacionBase.MakeCopyOf(ParteOTMCollection, existingCopies);
			copy.LineaFormulaCollection = (TList<LineaFormula>)OperacionBase.MakeCopyOf(LineaFormulaCollection, existingCopies);
			// The state is copied last, after every setter has run, so the copy ends with the same
			// state as this entity whatever the setters did on the way.
			copy.EntityState = this.EntityState;
			// Events are enabled again only after the copy is fully built.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		/// <summary>
		/// A deep copy with a fresh map, so only the objects reached from this entity are shared
		/// inside the copy.
		/// </summary>
		public virtual Operacion Copy()
		{
			return this.Copy(null);
		}
		/// <summary>
		/// Create a Clone of this object, performing a deep copy.
		/// </summary>
		public Object Clone()
		{
			// Returns the same deep copy as Copy().
			return this.Copy(null);
		}
		
		public Object Clone(IDictionary existingCopies)
		{
			// Lets a caller that is copying a larger graph pass its own map, so this entity and
			// its related objects are linked to copies made elsewhere in the same run.
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Null returns null. An ICloneable object returns its own Clone result. Any other object
		/// throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		/// <summary>
		/// Prefers the map-aware Clone, so the copy map is passed down. An object that is only
		/// ICloneable falls back to plain Clone without the map. Null returns null, and any other
		/// object throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			if (x is Obvobex.Altrix.Model.ICloneableEx)
				return ((Obvobex.Altrix.Model.ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		/// <summary>
		/// Hands the copy to EntityHelper.Clone instead of using Copy.
		/// </summary>
		public virtual Operacion DeepCopy()
		{
			return EntityHelper.Clone<Operacion>(this as Operacion);
		}


        //Cancel Changes made to the object.
        ///<summary>
        /// Cancels the changes.
        ///</summary>
        public override void CancelChanges()
        {
            (this as IEditableObject).CancelEdit();
            // Runs after CancelEdit, so an open edit is first rolled back. The live data is then
            // replaced anyway, either by a clone of the snapshot or, when AcceptChanges has never
            // run, by empty data in the Added state.
            entityData = null;
             if (_originalData != null)
            {
                // A clone is used so that later edits do not change the snapshot. A second
                // CancelChanges can then restore the same values again.
                entityData = _originalData.Clone() as OperacionEntityData;
            }
            else
            {
                entityData = new OperacionEntityData();
            }
        }
 
        //Accept Changes made to the object and set object state to unchanged.
        /// <summary>
        ///  This method accepts the changes made to the object.
        ///  And sets the Original Data equal to the Modified data.
        ///  and Change the State of the object to Unchanged.
        ///  This method is called by the framework when the Fill method is
        ///  called on the DataAccess Component, so in this case it copies the
        ///  original values to the Orignal Data store.
        /// </summary>
        public override void AcceptChanges()
        {
            // The base work runs first, then the snapshot is taken from the live data. Any state
            // change the base makes is therefore included in the snapshot, because EntityState is
            // stored in the entity data.
            base.AcceptChanges();
            _originalData = null;
            // Uses the one-argument Clone, so related lists that were already created are copied
            // into the snapshot along with the columns.
            _originalData = entityData.Clone() as OperacionEntityData;
        }
		
		/// <summary>
		/// Compares the live value with the snapshot from the last AcceptChanges. _originalData is
		/// null until AcceptChanges runs, and until then the entity counts as changed.
		/// </summary>
		public bool IsPropertyChanged(OperacionColumn column)
        {
            // With no snapshot, every column reports changed, including columns not handled by the
            // switch below.
            if (_originalData == null)
                return true;
            switch (column)
            {
                case OperacionColumn.IdOperacion:
                    // For example, with a snapshot IdOperacion of 7 and a live value of 9, this
                    // returns true.
                    return entityData.IdOperacion != _originalData.IdOperacion;
                case OperacionColumn.Operacion:
                    // String != compares by value, so two nulls count as equal, and null against
                    // empty text counts as different.
                    return entityData.Operacion != _originalData.Operacion;
                case OperacionColumn.DescripcionOperacion:
                    return entityData.DescripcionOperacion != _originalData.DescripcionOperacion;
                case OperacionColumn.IdSysInternal:
                    return entityData.IdSysInternal != _originalData.IdSysInternal;
                case OperacionColumn.IdTipoMovimientoStock:
                    // A nullable comparison: null against null is unchanged, and null against 3 is
                    // changed.
                    return entityData.IdTipoMovimientoStock != _originalData.IdTipoMovimientoStock;
                case OperacionColumn.IntegracionERP:
                    return entityData.IntegracionERP != _originalData.IntegracionERP;
                default:
                    // A column value outside the six cases reports no change once a snapshot
                    // exists.
                    return false;
            }
        }

        /// <summary>
        /// Every column is compared, so the result is true if any one differs from the snapshot.
        /// Like IsPropertyChanged, it counts the entity as changed before the first
        /// AcceptChanges.
        /// </summary>
        public bool HasDataChanged()
        {
            // Each comparison is ORed in, so every column is checked. For example, if only
            // IntegracionERP moved from false to true, the result is true.
            bool changed = false;
            if (_originalData == null)
                return true;

            changed |= entityData.IdOperacion != _originalData.IdOperacion;
            changed |= entityData.Operacion != _originalData.Operacion;
            changed |= entityData.DescripcionOperacion != _originalData.DescripcionOperacion;
            changed |= entityData.IdSysInternal != _originalData.IdSysInternal;
            changed |= entityData.IdTipoMovimientoStock != _originalData.IdTipoMovimientoStock;
            changed |= entityData.IntegracionERP != _originalData.IntegracionERP;
            return changed;
        }

        /// <summary>
        /// Gets an entity built from the original data, or a copy of this
        /// entity when no original data is held.
        /// </summary>
        /// <returns>Operacion.</returns>
        public Operacion GetOriginalEntity()
		{
            // Rebuilds an entity from the snapshot through CreateOperacion. The result starts in
            // the Added state, has empty related lists and no OriginalIdOperacion. With no
            // snapshot, it falls back to a deep copy of the live entity.
            if (_originalData != null)
                return OperacionBase.CreateOperacion(_originalData.IdOperacion, _originalData.Operacion, _originalData.DescripcionOperacion, _originalData.IdSysInternal, _originalData.IdTipoMovimientoStock, _originalData.IntegracionERP);
            else
                return (Operacion)this.Clone();
		}

        #region Equals Methods
        /// <summary>
        /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="Object1">The <see cref="T:System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="T:System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object Object1)
        {
            // STEP 1: Equals if just a single null
            if ((Object1 == null) || (Object1 == DBNull.Value) || !(Object1 is OperacionBase))
                return false;

            // STEP 2: Perform value equality
            return ValueEquals(this, ((OperacionBase) Object1));
        }


        /// <summary>
        /// XORs the hash codes of the six columns. A null string or a null IdTipoMovimientoStock is
        /// hashed as empty text, so null and "" give the same hash. Value-equal entities therefore
        /// always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return (IdOperacion.GetHashCode() ^ (Operacion == null ? String.Empty : Operacion.ToString()).GetHashCode() ^ (DescripcionOperacion == null ? String.Empty : DescripcionOperacion.ToString()).GetHashCode() ^ IdSysInternal.GetHashCode() ^ (!IdTipoMovimientoStock.HasValue ? String.Empty : IdTipoMovimientoStock.ToString()).GetHashCode() ^ IntegracionERP.GetHashCode());
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="toObject">OperacionBase to compare to.</param>
        /// <returns>Boolean</returns>
        public virtual bool Equals(OperacionBase toObject)
        {
            // STEP 1: Equals if just a single null
            if (toObject == null)
                return false;

            // STEP 2: Perform value equality
            return ValueEquals(this, toObject);
        }

        /// <summary>
        /// ValueEquals - compares the values of this instance with another OperacionBase.
        /// </summary>
        /// <param name="Object1">this OperacionBase.</param>
        /// <param name="Object2">OperacionBase to compare to.</param>
        /// <returns>Boolean</returns>
        public static bool ValueEquals(OperacionBase Object1, OperacionBase Object2)
        {

            // STEP 1: Handle quick equals cases - Null value of just a single null (but not both)
            if ((Object1 == null) && (Object2 == null))
                return true;

            // With exactly one null argument the result is false. Both null returned true above.
            if (((Object1 == null) ^ (Object2 == null)))
                return false;


            // STEP 2: Perfom value equality tests

            bool Equal = true;

            // check IdOperacion
            if (!Object1.IdOperacion.Equals(Object2.IdOperacion))
                Equal = false;

            // check Operacion
            if (!((Object1.Operacion == null) && (Object2.Operacion == null)))
            {
                // With both null the outer check already skips this. A null against a string, or
                // two different strings, clears the flag.
                if (((Object1.Operacion == null) != (Object2.Operacion == null)) ||
                    (Object1.Operacion != Object2.Operacion))
                {
                    Equal = false;
                }
            }

            // check DescripcionOperacion
            if (!((Object1.DescripcionOperacion == null) && (Object2.DescripcionOperacion == null)))
            {
                // Checks DescripcionOperacion the same way as Operacion: two nulls match, and a
                // null against any text does not.
                if (((Object1.DescripcionOperacion == null) != (Object2.DescripcionOperacion == null)) ||
                    (Object1.DescripcionOperacion != Object2.DescripcionOperacion))
                {
                    Equal = false;
                }
            }

            // check IdSysInternal
            if (!Object1.IdSysInternal.Equals(Object2.IdSysInternal))
                Equal = false;

            // check IdTipoMovimientoStock
            if (((Object1.IdTipoMovimientoStock != null) && (Object2.IdTipoMovimientoStock != null)))
            {
                // Both values are present here, so their numbers are compared.
                if (!Object1.IdTipoMovimientoStock.Equals(Object2.IdTipoMovimientoStock))
                    Equal = false;
            }
            else
            {
                // At least one side is null. The XOR is true only when exactly one is null, for
                // example null against 4. Two nulls leave the flag unchanged.
                if ((Object1.IdTipoMovimientoStock == null) ^ (Object2.IdTipoMovimientoStock == null))
                {
                    Equal = false;
                }
            }

            // check IntegracionERP
            if (!Object1.IntegracionERP.Equals(Object2.IntegracionERP))
                Equal = false;


            // Every column was checked before returning, and the result is true only if none of
            // the checks cleared the flag.
            return Equal;
        }
        #endregion
        
        #region IComponent Members
        /// <summary>
        /// Kept only to meet IComponent, and not used by this code.
        /// </summary>
        private ISite _site = null;

        /// <summary>
        /// Gets or sets the site.
        /// </summary>
        /// <value>The site.</value>
        [XmlIgnore, SoapIgnore, Browsable(false)]
        public ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }

        /// <summary>
        /// Raised by Dispose(true). It is not serialized, so handlers are not carried over to a
        /// deserialized copy.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Disposed;
        
        /// <summary>
        /// Releases all resources used by the component.
        /// </summary>
        public virtual void Dispose()
        {
            // Drops the link to the owning list before disposal, so the list is no longer
            // reachable from this entity.
            if (this.parentCollection != null)
                this.parentCollection = null;
            // Call the virtual Dispose method
            Dispose(true);
            // Called after Dispose(true), so the runtime will not run a finalizer for this object.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing,
        /// or resetting unmanaged resources.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        protected virtual void Dispose(bool disposing)
        {
            // Only an explicit Dispose raises Disposed, through the same local-copy pattern used
            // for the other events.
            if (disposing)
            {
                EventHandler handler = Disposed;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        #endregion
        #region OperacionBase.OperacionEntityData class

        /// <summary>
        /// The swappable state object. It holds the scalar columns as public fields, the related
        /// lists behind lazy getters, and the EntityState. BeginEdit, AcceptChanges and
        /// CancelChanges work by cloning or replacing it as a whole.
        /// </summary>
        [Serializable, EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public class OperacionEntityData : System.ICloneable, ICloneableEx
        {
            public System.Int32 IdOperacion;
			/// <summary>
			/// A separate column kept next to IdOperacion. The IdOperacion setter does not touch
			/// it.
			/// </summary>
			public System.Int32 OriginalIdOperacion;
            public System.String Operacion = null;
            public System.String DescripcionOperacion = null;
            public System.Boolean IdSysInternal;
            /// <summary>
            /// Null means no stock movement type is set.
            /// </summary>
            public System.Int32? IdTipoMovimientoStock = null;
            public System.Boolean IntegracionERP;
            /// <summary>
            /// The related stock movement type object, held separately from the
            /// IdTipoMovimientoStock number.
            /// </summary>
            private TipoMovimientoStock _idTipoMovimientoStockSource = null;
            
			private TList<OrganizacionActivo> idNodeOrganizacionActivoCollectionFromOperacionNodo;
            /// <summary>
            /// Backing field for ConfiguracionCollection, despite its name.
            /// </summary>
            private TList<Configuracion> _configuracionIdOperacionAtencionTelefonica;
            private TList<ParteOF> _parteOFIdOperacion;
            private TList<OperacionTipoArticulo> _operacionTipoArticuloIdOperacion;
            private TList<ParametroOperacion> _parametroOperacionIdOperacion;
            private TList<GPTipoArticulo> idTipoArticuloGPTipoArticuloCollectionFromOperacionTipoArticulo;
            private TList<LineaOperacionOF> _lineaOperacionOFIdOperacion;
            private TList<OTM> _oTMIdOperacion;
            private TList<OperacionTipoParametro> _operacionTipoParametroIdOperacion;
            private TList<LineaOperacionFormula> _lineaOperacionFormulaIdOperacion;
            private TList<LineaOTM> _lineaOTMIdOperacion;
            private TList<LineaOF> _lineaOFIdOperacion;
            private TList<LineaParteOTM> _lineaParteOTMIdOperacion;
            private TList<TipoParametro> idTipoParametroTipoParametroCollectionFromOperacionTipoParametro;
            private TList<OperacionNodo> _operacionNodoIdOperacion;
            private TList<HistoricoLineaFormula> _historicoLineaFormulaIdOperacion;
            private TList<ParametroProduccionCliente> _parametroProduccionClienteIdOperacion;
            private TList<ParteOTM> _parteOTMIdOperacion;
            private TList<LineaFormula> _lineaFormulaIdOperacion;
			
			[XmlIgnore]
			[Browsable(false)]
			public virtual TipoMovimientoStock IdTipoMovimientoStockSource
			{
				// Plain storage, with no lazy creation.
				get { return _idTipoMovimientoStockSource; }
				set {  _idTipoMovimientoStockSource = value; }
			}
						
            /// <summary>
            /// Gets the IdNodeOrganizacionActivoCollection_From_OperacionNodo collection, lazy loaded.
            /// </summary>
			public TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_OperacionNodo
			{
				get
				{
					// The list is created on first read, so callers never get null from the
					// getter. Assigning null only resets it to a new empty list on the next read.
					if (idNodeOrganizacionActivoCollectionFromOperacionNodo == null) {
						idNodeOrganizacionActivoCollectionFromOperacionNodo = new TList<OrganizacionActivo>();
					}
					return idNodeOrganizacionActivoCollectionFromOperacionNodo;
				}
				set { idNodeOrganizacionActivoCollectionFromOperacionNodo = value; }
			}
            /// <summary>
            /// Gets the ConfiguracionCollection collection, lazy loaded.
            /// </summary>
			public TList<Configuracion> ConfiguracionCollection
			{
				get
				{
					// Lazy creation as above. Clone checks this field, not the getter, to tell
					// whether the list was ever created.
					if (_configuracionIdOperacionAtencionTelefonica == null) {
						_configuracionIdOperacionAtencionTelefonica = new TList<Configuracion>();
					}
					return _configuracionIdOperacionAtencionTelefonica;
				}
				set { _configuracionIdOperacionAtencionTelefonica = value; }
			}
            /// <summary>
            /// Gets the ParteOFCollection collection, lazy loaded.
            /// </summary>
			public TList<ParteOF> ParteOFCollection
			{
				get
				{
					if (_parteOFIdOperacion == null) {
						_parteOFIdOperacion = new TList<ParteOF>();
					}
					return _parteOFIdOperacion;
				}
				set { _parteOFIdOperacion = value; }
			}
            /// <summary>
            /// Gets the OperacionTipoArticuloCollection collection, lazy loaded.
            /// </summary>
			public TList<OperacionTipoArticulo> OperacionTipoArticuloCollection
			{
				get
				{
					if (_operacionTipoArticuloIdOperacion == null) {
						_operacionTipoArticuloIdOperacion = new TList<OperacionTipoArticulo>();
					}
					return _operacionTipoArticuloIdOperacion;
				}
				set { _operacionTipoArticuloIdOperacion = value; }
			}
            /// <summary>
            /// Gets the ParametroOperacionCollection collection, lazy loaded.
            /// </summary>
			public TList<ParametroOperacion> ParametroOperacionCollection
			{
				get
				{
					if (_parametroOperacionIdOperacion == null) {
						_parametroOperacionIdOperacion = new TList<ParametroOperacion>();
					}
					return _parametroOperacionIdOperacion;
				}
				set { _parametroOperacionIdOperacion = value; }
			}
            /// <summary>
            /// Gets the IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo collection, lazy loaded.
            /// </summary>
			public TList<GPTipoArticulo> IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo
			{
				get
				{
					if (idTipoArticuloGPTipoArticuloCollectionFromOperacionTipoArticulo == null) {
						idTipoArticuloGPTipoArticuloCollectionFromOperacionTipoArticulo = new TList<GPTipoArticulo>();
					}
					return idTipoArticuloGPTipoArticuloCollectionFromOperacionTipoArticulo;
				}
				set { idTipoArticuloGPTipoArticuloCollectionFromOperacionTipoArticulo = value; }
			}
            /// <summary>
            /// Gets the LineaOperacionOFCollection collection, lazy loaded.
            /// </summary>
			public TList<LineaOperacionOF> LineaOperacionOFCollection
			{
				get
				{
					if (_lineaOperacionOFIdOperacion == null) {
						_lineaOperacionOFIdOperacion = new TList<LineaOperacionOF>();
					}
					return _lineaOperacionOFIdOperacion;
				}
				set { _lineaOperacionOFIdOperacion = value; }
			}
            /// <summary>
            /// Gets the OTMCollection collection, lazy loaded.
            /// </summary>
			public TList<OTM> OTMCollection
			{
				get
				{
					if (_oTMIdOperacion == null) {
						_oTMIdOperacion = new TList<OTM>();
					}
					return _oTMIdOperacion;
				}
				set { _oTMIdOperacion = value; }
			}
            /// <summary>
            /// Gets the OperacionTipoParametroCollection collection, lazy loaded.
            /// </summary>
			public TList<OperacionTipoParametro> OperacionTipoParametroCollection
			{
				get
				{
					if (_operacionTipoParametroIdOperacion == null) {
						_operacionTipoParametroIdOperacion = new TList<OperacionTipoParametro>();
					}
					return _operacionTipoParametroIdOperacion;
				}
				set { _operacionTipoParametroIdOperacion = value; }
			}
            /// <summary>
            /// Gets the LineaOperacionFormulaCollection collection, lazy loaded.
            /// </summary>
			public TList<LineaOperacionFormula> LineaOperacionFormulaCollection
			{
				get
				{
					if (_lineaOperacionFormulaIdOperacion == null) {
						_lineaOperacionFormulaIdOperacion = new TList<LineaOperacionFormula>();
					}
					return _lineaOperacionFormulaIdOperacion;
				}
				set { _lineaOperacionFormulaIdOperacion = value; }
			}
            /// <summary>
            /// Gets the LineaOTMCollection collection, lazy loaded.
            /// </summary>
			public TList<LineaOTM> LineaOTMCollection
			{
				get
				{
					if (_lineaOTMIdOperacion == null) {
						_lineaOTMIdOperacion = new TList<LineaOTM>();
					}
					return _lineaOTMIdOperacion;
				}
				set { _lineaOTMIdOperacion = value; }
			}
            /// <summary>
            /// Gets the LineaOFCollection collection, lazy loaded.
            /// </summary>
			public TList<LineaOF> LineaOFCollection
			{
				get
				{
					if (_lineaOFIdOperacion == null) {
						_lineaOFIdOperacion = new TList<LineaOF>();
					}
					return _lineaOFIdOperacion;
				}
				set { _lineaOFIdOperacion = value; }
			}
            /// <summary>
            /// Gets the LineaParteOTMCollection collection, lazy loaded.
            /// </summary>
			public TList<LineaParteOTM> LineaParteOTMCollection
			{
				get
				{
					if (_lineaParteOTMIdOperacion == null) {
						_lineaParteOTMIdOperacion = new TList<LineaParteOTM>();
					}
					return _lineaParteOTMIdOperacion;
				}
				set { _lineaParteOTMIdOperacion = value; }
			}
            /// <summary>
            /// Gets the IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro collection, lazy loaded.
            /// </summary>
			public TList<TipoParametro> IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro
			{
				get
				{
					if (idTipoParametroTipoParametroCollectionFromOperacionTipoParametro == null) {
						idTipoParametroTipoParametroCollectionFromOperacionTipoParametro = new TList<TipoParametro>();
					}
					return idTipoParametroTipoParametroCollectionFromOperacionTipoParametro;
				}
				set { idTipoParametroTipoParametroCollectionFromOperacionTipoParametro = value; }
			}
            /// <summary>
            /// Gets the OperacionNodoCollection collection, lazy loaded.
            /// </summary>
			public TList<OperacionNodo> OperacionNodoCollection
			{
				get
				{
					if (_operacionNodoIdOperacion == null) {
						_operacionNodoIdOperacion = new TList<OperacionNodo>();
					}
					return _operacionNodoIdOperacion;
				}
				set { _operacionNodoIdOperacion = value; }
			}
            /// <summary>
            /// Gets the HistoricoLineaFormulaCollection collection, lazy loaded.
            /// </summary>
			public TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
			{
				get
				{
					if (_historicoLineaFormulaIdOperacion == null) {
						_historicoLineaFormulaIdOperacion = new TList<HistoricoLineaFormula>();
					}
					return _historicoLineaFormulaIdOperacion;
				}
				set { _historicoLineaFormulaIdOperacion = value; }
			}
            /// <summary>
            /// Gets the ParametroProduccionClienteCollection collection, lazy loaded.
            /// </summary>
			public TList<ParametroProduccionCliente> ParametroProduccionClienteCollection
			{
				get
				{
					if (_parametroProduccionClienteIdOperacion == null) {
						_parametroProduccionClienteIdOperacion = new TList<ParametroProduccionCliente>();
					}
					return _parametroProduccionClienteIdOperacion;
				}
				set { _parametroProduccionClienteIdOperacion = value; }
			}
            /// <summary>
            /// Gets the ParteOTMCollection collection, lazy loaded.
            /// </summary>
			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if (_parteOTMIdOperacion == null) {
						_parteOTMIdOperacion = new TList<ParteOTM>();
					}
					return _parteOTMIdOperacion;
				}
				set { _parteOTMIdOperacion = value; }
			}
            /// <summary>
            /// Gets the LineaFormulaCollection collection, lazy loaded.
            /// </summary>
			public TList<LineaFormula> LineaFormulaCollection
			{
				get
				{
					if (_lineaFormulaIdOperacion == null) {
						_lineaFormulaIdOperacion = new TList<LineaFormula>();
					}
					return _lineaFormulaIdOperacion;
				}
				set { _lineaFormulaIdOperacion = value; }
			}

            /// <summary>
            /// A copy without a map. It copies the columns and the state, and copies the source
            /// object and each related list only if it was already created. Unread lists stay unset
            /// in the copy, which then creates them on demand.
            /// </summary>
            public object Clone()
            {
                OperacionEntityData _tmp = new OperacionEntityData();
                _tmp.IdOperacion = this.IdOperacion;
				_tmp.OriginalIdOperacion = this.OriginalIdOperacion;
                _tmp.Operacion = this.Operacion;
                _tmp.DescripcionOperacion = this.DescripcionOperacion;
                _tmp.IdSysInternal = this.IdSysInternal;
                _tmp.IdTipoMovimientoStock = this.IdTipoMovimientoStock;
                _tmp.IntegracionERP = this.IntegracionERP;
				// MakeCopyOf without a map uses ICloneable.Clone, and throws if the object does
				// not implement it.
				if (this.IdTipoMovimientoStockSource != null)
					_tmp.IdTipoMovimientoStockSource = OperacionBase.MakeCopyOf(this.IdTipoMovimientoStockSource) as TipoMovimientoStock;
				// Checks the backing field so that a list never created in the source is not
				// created just to be copied.
				if (idNodeOrganizacionActivoCollectionFromOperacionNodo != null)
					_tmp.IdNodeOrganizacionActivoCollection_From_OperacionNodo = (TList<OrganizacionActivo>)OperacionBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_OperacionNodo);
				if (_configuracionIdOperacionAtencionTelefonica != null)
					_tmp.ConfiguracionCollection = (TList<Configuracion>)OperacionBase.MakeCopyOf(this.ConfiguracionCollection);
				if (_parteOFIdOperacion != null)
					_tmp.ParteOFCollection = (TList<ParteOF>)OperacionBase.MakeCopyOf(this.ParteOFCollection);
				if (_operacionTipoArticuloIdOperacion != null)
					_tmp.OperacionTipoArticuloCollection = (TList<OperacionTipoArticulo>)OperacionBase.MakeCopyOf(this.OperacionTipoArticuloCollection);
				if (_parametroOperacionIdOperacion != null)
					_tmp.ParametroOperacionCollection = (TList<ParametroOperacion>)OperacionBase.MakeCopyOf(this.ParametroOperacionCollection);
				if (idTipoArticuloGPTipoArticuloCollectionFromOperacionTipoArticulo != null)
					_tmp.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo = (TList<GPTipoArticulo>)OperacionBase.MakeCopyOf(this.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo);
				if (_lineaOperacionOFIdOperacion != null)
					_tmp.LineaOperacionOFCollection = (TList<LineaOperacionOF>)OperacionBase.MakeCopyOf(this.LineaOperacionOFCollection);
				if (_oTMIdOperacion != null)
					_tmp.OTMCollection = (TList<OTM>)OperacionBase.MakeCopyOf(this.OTMCollection);
				if (_operacionTipoParametroIdOperacion != null)
					_tmp.OperacionTipoParametroCollection = (TList<OperacionTipoParametro>)OperacionBase.MakeCopyOf(this.OperacionTipoParametroCollection);
				if (_lineaOperacionFormulaIdOperacion != null)
					_tmp.LineaOperacionFormulaCollection = (TList<LineaOperacionFormula>)OperacionBase.MakeCopyOf(this.LineaOperacionFormulaCollection);
				if (_lineaOTMIdOperacion != null)
					_tmp.LineaOTMCollection = (TList<LineaOTM>)OperacionBase.MakeCopyOf(this.LineaOTMCollection);
				if (_lineaOFIdOperacion != null)
					_tmp.LineaOFCollection = (TList<LineaOF>)OperacionBase.MakeCopyOf(this.LineaOFCollection);
				if (_lineaParteOTMIdOperacion != null)
					_tmp.LineaParteOTMCollection = (TList<LineaParteOTM>)OperacionBase.MakeCopyOf(this.LineaParteOTMCollection);
				if (idTipoParametroTipoParametroCollectionFromOperacionTipoParametro != null)
					_tmp.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro = (TList<TipoParametro>)OperacionBase.MakeCopyOf(this.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro);
				if (_operacionNodoIdOperacion != null)
					_tmp.OperacionNodoCollection = (TList<OperacionNodo>)OperacionBase.MakeCopyOf(this.OperacionNodoCollection);
				if (_historicoLineaFormulaIdOperacion != null)
					_tmp.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>)OperacionBase.MakeCopyOf(this.HistoricoLineaFormulaCollection);
				if (_parametroProduccionClienteIdOperacion != null)
					_tmp.ParametroProduccionClienteCollection = (TList<ParametroProduccionCliente>)OperacionBase.MakeCopyOf(this.ParametroProduccionClienteCollection);
				if (_parteOTMIdOperacion != null)
					_tmp.ParteOTMCollection = (TList<ParteOTM>)OperacionBase.MakeCopyOf(this.ParteOTMCollection);
				if (_lineaFormulaIdOperacion != null)
					_tmp.LineaFormulaCollection = (TList<LineaFormula>)OperacionBase.MakeCopyOf(this.LineaFormulaCollection);
                // The state travels with the data, so a backup or snapshot also restores the state
                // when it is swapped back in.
                _tmp.EntityState = this.EntityState;
                return _tmp;
            }

            /// <summary>
            /// A copy that uses the map. Unlike the one-argument Clone, it reads every related list
            /// through its getter. Any list not yet created is created empty in this source, and
            /// the copy always gets all the lists.
            /// </summary>
            public object Clone(IDictionary existingCopies)
            {
                if (existingCopies == null)
                    existingCopies = new Hashtable();
                OperacionEntityData _tmp = new OperacionEntityData();
                _tmp.IdOperacion = this.IdOperacion;
				_tmp.OriginalIdOperacion = this.OriginalIdOperacion;
                _tmp.Operacion = this.Operacion;
                _tmp.DescripcionOperacion = this.DescripcionOperacion;
                _tmp.IdSysInternal = this.IdSysInternal;
                _tmp.IdTipoMovimientoStock = this.IdTipoMovimientoStock;
                _tmp.IntegracionERP = this.IntegracionERP;
				// Reuses an existing copy of the source object from the map. Otherwise it copies
				// it and lets MakeCopyOf pass the map along.
				if (IdTipoMovimientoStockSource != null && existingCopies.Contains(IdTipoMovimientoStockSource))
					_tmp.IdTipoMovimientoStockSource = existingCopies[IdTipoMovimientoStockSource] as TipoMovimientoStock;
				else
					_tmp.IdTipoMovimientoStockSource = OperacionBase.MakeCopyOf(this.IdTipoMovimientoStockSource, existingCopies) as TipoMovimientoStock;
				_tmp.IdNodeOrganizacionActivoCollection_From_OperacionNodo = (TList<OrganizacionActivo>)OperacionBase.MakeCopyOf(this.IdNodeOrganizacionActivoCollection_From_OperacionNodo, existingCopies);
				_tmp.ConfiguracionCollection = (TList<Configuracion>)OperacionBase.MakeCopyOf(this.ConfiguracionCollection, existingCopies);
				_tmp.ParteOFCollection = (TList<ParteOF>)OperacionBase.MakeCopyOf(this.ParteOFCollection, existingCopies);
				_tmp.OperacionTipoArticuloCollection = (TList<OperacionTipoArticulo>)OperacionBase.MakeCopyOf(this.OperacionTipoArticuloCollection, existingCopies);
				_tmp.ParametroOperacionCollection = (TList<ParametroOperacion>)OperacionBase.MakeCopyOf(this.ParametroOperacionCollection, existingCopies);
				_tmp.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo = (TList<GPTipoArticulo>)OperacionBase.MakeCopyOf(this.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo, existingCopies);
				_tmp.LineaOperacionOFCollection = (TList<LineaOperacionOF>)OperacionBase.MakeCopyOf(this.LineaOperacionOFCollection, existingCopies);
				_tmp.OTMCollection = (TList<OTM>)OperacionBase.MakeCopyOf(this.OTMCollection, existingCopies);
				_tmp.OperacionTipoParametroCollection = (TList<OperacionTipoParametro>)OperacionBase.MakeCopyOf(this.OperacionTipoParametroCollection, existingCopies);
				_tmp.LineaOperacionFormulaCollection = (TList<LineaOperacionFormula>)OperacionBase.MakeCopyOf(this.LineaOperacionFormulaCollection, existingCopies);
				_tmp.LineaOTMCollection = (TList<LineaOTM>)OperacionBase.MakeCopyOf(this.LineaOTMCollection, existingCopies);
				_tmp.LineaOFCollection = (TList<LineaOF>)OperacionBase.MakeCopyOf(this.LineaOFCollection, existingCopies);
				_tmp.LineaParteOTMCollection = (TList<LineaParteOTM>)OperacionBase.MakeCopyOf(this.LineaParteOTMCollection, existingCopies);
				_tmp.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro = (TList<TipoParametro>)OperacionBase.MakeCopyOf(this.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro, existingCopies);
				_tmp.OperacionNodoCollection = (TList<OperacionNodo>)OperacionBase.MakeCopyOf(this.OperacionNodoCollection, existingCopies);
				_tmp.HistoricoLineaFormulaCollection = (TList<HistoricoLineaFormula>)OperacionBase.MakeCopyOf(this.HistoricoLineaFormulaCollection, existingCopies);
				_tmp.ParametroProduccionClienteCollection = (TList<ParametroProduccionCliente>)OperacionBase.MakeCopyOf(this.ParametroProduccionClienteCollection, existingCopies);
				_tmp.ParteOTMCollection = (TList<ParteOTM>)OperacionBase.MakeCopyOf(this.ParteOTMCollection, existingCopies);
				_tmp.LineaFormulaCollection = (TList<LineaFormula>)OperacionBase.MakeCopyOf(this.LineaFormulaCollection, existingCopies);
                // The state is copied as in the one-argument Clone.
                _tmp.EntityState = this.EntityState;
                return _tmp;
            }
            /// <summary>
            /// New entity data starts as Added, so setters on a fresh entity leave it Added until
            /// something sets Unchanged.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
            [Browsable(false)]
            [XmlIgnore]
            public EntityState EntityState 
            {
                get { return this.currentEntityState; }
                set { this.currentEntityState = value; }
            }
        }
        #endregion EntityData

        #region Accessor properties

        /// <summary>
        /// Gets the data in orginal form as it was pulled from the database.
        /// </summary>
        [Browsable(false)]
        public OperacionEntityData OriginalData
        {
            // Returns the snapshot object itself, not a copy, and null before the first
            // AcceptChanges.
            get { return this._originalData; }


        }

        #endregion


		#region EntityId Property
		
		/// <summary>
		/// Provides access to a unique identifying key associated with 
		/// this object.
		/// </summary>
		/// <value>The EntityId.</value>
		[XmlIgnore]
		public virtual OperacionKey EntityId
		{
            // The key is built on first read and cached. A null stored through the setter causes a
            // new key to be built on the next read.
            get
            {
                if (this._entityId == null)
                    this._entityId = new OperacionKey(this);

                return this._entityId;
            }

            set
            {
                // Points the key back at this entity before storing it. Storing null is allowed
                // and needs no back-link.
                if (value != null)
                    value.Entity = this;

                this._entityId = value;
            }
		}
		
		#endregion
		
		#region IsInternal Property
		
		[Browsable(false)]
		public override bool IsInternal
		{
			// The IdSysInternal column decides whether the entity counts as internal.
			get{ return this.IdSysInternal; }
		}
		
		#endregion

		#region EntityState Property
		
		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		/// <value>The state of the entity.</value>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
        {
            get
            {
                // The state lives inside the swappable entity data, not on this object.
                return entityData.EntityState;
            }
            set { entityData.EntityState = value; }
        }
		#endregion
		#region EntityTrackingKey Property

		/// <summary>
		/// Gets the entity tracking key.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
            get
            {
				// Built once, as "Operacion|" plus IdOperacion: an IdOperacion of 42 gives
				// "Operacion|42". It is then cached, so a later IdOperacion change does not alter
				// it.
				if ( (object)this.entityTrackingKey == null )
					this.entityTrackingKey = new StringBuilder("Operacion").Append("|").Append(this.IdOperacion.ToString()).ToString();

                return this.entityTrackingKey;
            }
            set
            {
                // A null assignment is ignored, so the cached key is kept.
                if ((object)value != null)
					this.entityTrackingKey = value;
            }
		}
		#endregion
		
		
		#region ToString Method
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// Placeholder 7 is the runtime type name and 6 is the line break. The output is the
			// type name on the first line, then one "- Name: value" line per column, each ending
			// in a line break. A null string or a null IdTipoMovimientoStock prints as nothing
			// after the colon.
			return string.Format(CultureInfo.InvariantCulture, "{7}{6}- IdOperacion: {0}{6}- Operacion: {1}{6}- DescripcionOperacion: {2}{6}- IdSysInternal: {3}{6}- IdTipoMovimientoStock: {4}{6}- IntegracionERP: {5}{6}", IdOperacion, Operacion == null ? String.Empty : Operacion.ToString(), DescripcionOperacion == null ? String.Empty : DescripcionOperacion.ToString(), IdSysInternal, !IdTipoMovimientoStock.HasValue ? String.Empty : IdTipoMovimientoStock.ToString(), IntegracionERP, System.Environment.NewLine, this.GetType());
		}
		#endregion ToString Method

		#region EntityEvents Code
        
        /// <summary>
        /// Fires the <see cref="E:Obvobex.Altrix.Model.IOperacion.ColumnChanging"/> event using the passed in parameters.
        /// </summary>
        /// <param name="column">The OperacionColumn constant.</param>
        public virtual void OnColumnChanging(OperacionColumn column)
        {
            // This overload passes null as the value.
            this.OnColumnChanging(column, null);
        }
        
        
        /// <summary>
        /// Fires the <see cref="E:Obvobex.Altrix.Model.IOperacion.ColumnChanged"/> event using the passed in parameters.
        /// </summary>
        /// <param name="column">The OperacionColumn constant.</param>
        public virtual void OnColumnChanged(OperacionColumn column)
        {
            // Passes null as the value. Like the two-argument form, it still notifies the parent
            // collection.
            this.OnColumnChanged(column, null);
        }
        
        /// <summary>
        /// Fires the <see cref="E:Obvobex.Altrix.Model.IOperacion.ColumnChanging"/> event using the passed in parameters.
        /// </summary>
        /// <param name="column">The OperacionColumn constant.</param>
        /// <param name="value">The value.</param>
        public virtual void OnColumnChanging(OperacionColumn column, object value)
        {
            // When entity events are suppressed, for example while Copy fills a new entity, no
            // handler runs.
            if (!SuppressEntityEvents)
            {
                OperacionEventHandler handler = ColumnChanging;
                if (handler != null)
                {
                    // Each call builds new event arguments holding the column and the value passed
                    // in. The property setters pass the old value here.
                    handler(this, new OperacionEventArgs(column, value));
                }
            }
        }
        
        /// <summary>
        /// Fires the <see cref="E:Obvobex.Altrix.Model.IOperacion.ColumnChanged"/> event using the passed in parameters.
        /// </summary>
        /// <param name="column">The OperacionColumn constant.</param>
        /// <param name="value">The value.</param>
        public virtual void OnColumnChanged(OperacionColumn column, object value)
        {
            // The setters pass the new value here, after the store.
            if (!SuppressEntityEvents)
            {
                OperacionEventHandler handler = ColumnChanged;
                if (handler != null)
                {
                    handler(this, new OperacionEventArgs(column, value));
                }
                
                // Runs after the handlers and only when events are not suppressed. OnEntityChanged
                // also skips the list notice while an edit is open.
                OnEntityChanged();
            }
        }
        
        #endregion EntityEvents Code
	}
}
