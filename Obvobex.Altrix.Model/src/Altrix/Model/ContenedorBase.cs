/*
 * Keeps one row of the Contenedor table as an editable, bindable entity whose column values,
 * related objects, child lists and EntityState all live in one nested ContenedorEntityData object,
 * so a whole state can be swapped or cloned at once. Each column setter skips equal values, raises
 * ColumnChanging with the old value, stores the new one, turns Unchanged into Changed, then raises
 * ColumnChanged (which also notifies the parent collection) and PropertyChanged.
 * IEditableObject.BeginEdit, CancelEdit and EndEdit keep a backup clone for a binding edit.
 * AcceptChanges stores a clone as the original snapshot, which IsPropertyChanged, HasDataChanged,
 * GetOriginalEntity and CancelChanges compare against or restore. Copy walks related objects and
 * child lists with a shared dictionary, so an object reached twice in one copy is copied only
 * once.
 */
#region Using Directives
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	#region ContenedorBase Class
	/// <summary>
	/// Encapsulates the 'Contenedor' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ContenedorBase : EntityBase, IContenedor, IEntityId<ContenedorKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// Current state read and written by every property; CancelEdit and CancelChanges replace
		/// this reference, which changes every column, related object, list and EntityState
		/// together.
		/// </summary>
		private ContenedorEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until then, and while it is null
		/// IsPropertyChanged and HasDataChanged return true and CancelChanges falls back to a fresh
		/// default data object.
		/// </summary>
		private ContenedorEntityData _originalData;
		/// <summary>
		/// Clone of entityData taken by the first BeginEdit and put back by CancelEdit; null
		/// whenever no edit is open.
		/// </summary>
		private ContenedorEntityData backupData;

		/// <summary>
		/// Cache for EntityTrackingKey; the getter builds it once, so a later IdSysContenedor
		/// change does not alter a key that was already read.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// The owning list is not serialized along with the entity.
		/// </summary>
		[NonSerialized]
		private TList<Contenedor> parentCollection;
		/// <summary>
		/// Backing field for EntityId; null until first read.
		/// </summary>
		private ContenedorKey _entityId;
		
		/// <summary>
		/// Occurs after Validation Rules are Added to the EntityRuleSet.
		/// Use this hook to Add any Custom Validation Rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion

		#region Events
		/// <summary>
		/// The field: target puts NonSerialized on the event's backing field, so attached handlers
		/// are not serialized with the entity.
		/// </summary>
		[field: NonSerialized]
		public event ContenedorEventHandler ColumnChanging;
		/// <summary>
		/// Raised with the new value after a column is stored; the same path then notifies the
		/// parent collection.
		/// </summary>
		[field: NonSerialized]
		public event ContenedorEventHandler ColumnChanged;
		#endregion

		#region IEditableObject Members
		/// <summary>
		/// True from IEditableObject.BeginEdit until EndEdit or CancelEdit. While true, a second
		/// BeginEdit keeps the first backup and OnEntityChanged does not notify the parent
		/// collection.
		/// </summary>
		private bool inTxn = false;
		#endregion

		#region Constructors
		/// <summary>
		/// Column values start at the ContenedorEntityData defaults and EntityState at Added, the
		/// data object's initial state.
		/// </summary>
		public ContenedorBase()
		{						
			entityData = new ContenedorEntityData();
			backupData = null;
		}
		
		
		/// <summary>
		/// Values go through the property setters, so a value equal to the default, such as 0 for
		/// IdSysContenedor or false for the flags, is skipped. EntityState stays Added because the
		/// setters only change an Unchanged state.
		/// </summary>
		public ContenedorBase(long _idSysContenedor, System.String _codigoContainer, System.String _codigoPrecintoContainer, System.Decimal? _capacidad, System.Boolean _descargado, System.Boolean _despachado, System.String _idUnidadBase, System.Int64 _idSysImportacion, System.String _tipoContenedor) 
		{			
			entityData = new ContenedorEntityData();
			backupData = null;
	
			this.IdSysContenedor = _idSysContenedor;
			this.CodigoContainer = _codigoContainer;
			this.CodigoPrecintoContainer = _codigoPrecintoContainer;
			this.Capacidad = _capacidad;
			this.Descargado = _descargado;
			this.Despachado = _despachado;
			this.IdUnidadBase = _idUnidadBase;
			this.IdSysImportacion = _idSysImportacion;
			this.TipoContenedor = _tipoContenedor;
		}
		/// <summary>
		/// Builds a Contenedor with the same setter sequence as the constructor, so it starts as
		/// Added. GetOriginalEntity uses it to rebuild an entity from the snapshot.
		/// </summary>
		public static Contenedor CreateContenedor(long _idSysContenedor, System.String _codigoContainer, System.String _codigoPrecintoContainer, System.Decimal? _capacidad, System.Boolean _descargado, System.Boolean _despachado, System.String _idUnidadBase, System.Int64 _idSysImportacion, System.String _tipoContenedor)
		{
			Contenedor newContenedor = new Contenedor();
			newContenedor.IdSysContenedor = _idSysContenedor;
			newContenedor.CodigoContainer = _codigoContainer;
			newContenedor.CodigoPrecintoContainer = _codigoPrecintoContainer;
			newContenedor.Capacidad = _capacidad;
			newContenedor.Descargado = _descargado;
			newContenedor.Despachado = _despachado;
			newContenedor.IdUnidadBase = _idUnidadBase;
			newContenedor.IdSysImportacion = _idSysImportacion;
			newContenedor.TipoContenedor = _tipoContenedor;
			return newContenedor;
		}
		#endregion 
		
		#region Entity Properties

		[DescriptionAttribute(""),BindableAttribute(BindableSupport.Yes)] 
		public virtual long IdSysContenedor
		{
			get
			{ 
				return entityData.IdSysContenedor; 
			}
			set
			{
				// Equal values return before any event or state change; for example setting 5 when
				// the value is already 5 leaves an Unchanged entity Unchanged.
				if (entityData.IdSysContenedor == value)
					return;

				// ColumnChanging is given the old value, read before it is overwritten.
				OnColumnChanging(ContenedorColumn.IdSysContenedor, entityData.IdSysContenedor);
				entityData.IdSysContenedor = value;
				// Keeps the key object in step with the column. Only this setter does so, and
				// reading EntityId creates the key if it does not exist yet.
				this.EntityId.IdSysContenedor = value;
                // Only Unchanged becomes Changed; any other state, such as Added for a new entity,
                // is kept.
                if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				// ColumnChanged is given the new value and, when events are not suppressed, also
				// notifies the parent collection through OnEntityChanged.
				OnColumnChanged(ContenedorColumn.IdSysContenedor, entityData.IdSysContenedor);
				OnPropertyChanged("IdSysContenedor");
			}
		}	
		
		/// <summary>
		/// This property will return the Orginal Value for the IdSysContenedor.
		/// This is typically used when you update a Primary Key Column therefore
		/// enabling you to know the value that you need to search on.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdSysContenedor
		{
			get
			{
				return entityData.OriginalIdSysContenedor;
			}
			// Plain store with no events and no state change; Copy and the data clones carry this
			// value across separately from IdSysContenedor.
			set
			{
				entityData.OriginalIdSysContenedor = value;
			}
		}
		
		
		[DescriptionAttribute(""),BindableAttribute(BindableSupport.Yes)] 
		public virtual string CodigoContainer
		{
			get
			{ 
				return entityData.CodigoContainer; 
			}
			set
			{
				// Strings are compared by value, so assigning an equal string raises nothing. The
				// steps match IdSysContenedor except for the key update.
				if (entityData.CodigoContainer == value)
					return;

				OnColumnChanging(ContenedorColumn.CodigoContainer, entityData.CodigoContainer);
				entityData.CodigoContainer = value;
                if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ContenedorColumn.CodigoContainer, entityData.CodigoContainer);
				OnPropertyChanged("CodigoContainer");
			}
		}	
		
		[DescriptionAttribute(""),BindableAttribute(BindableSupport.Yes)] 
		public virtual string CodigoPrecintoContainer
		{
			get
			{ 
				return entityData.CodigoPrecintoContainer; 
			}
			set
			{
				if (entityData.CodigoPrecintoContainer == value)
					return;

				OnColumnChanging(ContenedorColumn.CodigoPrecintoContainer, entityData.CodigoPrecintoContainer);
				entityData.CodigoPrecintoContainer = value;
                if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ContenedorColumn.CodigoPrecintoContainer, entityData.CodigoPrecintoContainer);
				OnPropertyChanged("CodigoPrecintoContainer");
			}
		}	
		
		[DescriptionAttribute(""),BindableAttribute(BindableSupport.Yes)] 
		public virtual decimal? Capacidad
		{
			get
			{ 
				return entityData.Capacidad; 
			}
			set
			{
				// Nullable comparison: null against null counts as equal and returns early, while
				// null against 0 is a change.
				if (entityData.Capacidad == value)
					return;

				OnColumnChanging(ContenedorColumn.Capacidad, entityData.Capacidad);
				entityData.Capacidad = value;
                if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ContenedorColumn.Capacidad, entityData.Capacidad);
				OnPropertyChanged("Capacidad");
			}
		}	
		
		[DescriptionAttribute(""),BindableAttribute(BindableSupport.Yes)] 
		public virtual bool Descargado
		{
			get
			{ 
				return entityData.Descargado; 
			}
			set
			{
				if (entityData.Descargado == value)
					return;

				OnColumnChanging(ContenedorColumn.Descargado, entityData.Descargado);
				entityData.Descargado = value;
                if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ContenedorColumn.Descargado, entityData.Descargado);
				OnPropertyChanged("Descargado");
			}
		}	
		
		[DescriptionAttribute(""),BindableAttribute(BindableSupport.Yes)] 
		public virtual bool Despachado
		{
			get
			{ 
				return entityData.Despachado; 
			}
			set
			{
				if (entityData.Despachado == value)
					return;

				OnColumnChanging(ContenedorColumn.Despachado, entityData.Despachado);
				entityData.Despachado = value;
                if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ContenedorColumn.Despachado, entityData.Despachado);
				OnPropertyChanged("Despachado");
			}
		}	
		
		[DescriptionAttribute(""),BindableAttribute(BindableSupport.Yes)] 
		public virtual string IdUnidadBase
		{
			get
			{ 
				return entityData.IdUnidadBase; 
			}
			set
			{
				if (entityData.IdUnidadBase == value)
					return;

				OnColumnChanging(ContenedorColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
                if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ContenedorColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}	
		
		[DescriptionAttribute(""),BindableAttribute(BindableSupport.Yes)] 
		public virtual long IdSysImportacion
		{
			get
			{ 
				return entityData.IdSysImportacion; 
			}
			set
			{
				if (entityData.IdSysImportacion == value)
					return;

				OnColumnChanging(ContenedorColumn.IdSysImportacion, entityData.IdSysImportacion);
				entityData.IdSysImportacion = value;
                if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ContenedorColumn.IdSysImportacion, entityData.IdSysImportacion);
				OnPropertyChanged("IdSysImportacion");
			}
		}	
		
		[DescriptionAttribute(""),BindableAttribute(BindableSupport.Yes)] 
		public virtual string TipoContenedor
		{
			get
			{ 
				return entityData.TipoContenedor; 
			}
			set
			{
				if (entityData.TipoContenedor == value)
					return;

				OnColumnChanging(ContenedorColumn.TipoContenedor, entityData.TipoContenedor);
				entityData.TipoContenedor = value;
                if (this.EntityState == EntityState.Unchanged)
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(ContenedorColumn.TipoContenedor, entityData.TipoContenedor);
				OnPropertyChanged("TipoContenedor");
			}
		}
		
		/// <summary>
		/// Holds the Related 'Importacion' using the 'FK_Contenedor_Importacion' foreign key
		/// </summary>
		/// <value>The Related 'Importacion'</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Importacion IdSysImportacionSource
		{
			get
			{
				return entityData.IdSysImportacionSource;
			}
			// Related objects are stored with no events and no EntityState change, so setting one
			// does not mark the entity changed.
			set
			{
				entityData.IdSysImportacionSource = value;
			}
		}
			
		/// <summary>
		/// Holds the Related 'Unidades' using the 'FK_Contenedor_Unidades' foreign key
		/// </summary>
		/// <value>The Related 'Unidades'</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get
			{
				return entityData.IdUnidadBaseSource;
			}
			// Stored the same way as IdSysImportacionSource, with no events and no state change.
			set
			{
				entityData.IdUnidadBaseSource = value;
			}
		}		


		/// <summary>
		/// Collection of 'Transporte'
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Transporte> TransporteCollection 
		{ 
			get 
			{ 
				// The data object creates an empty list on first read, so this getter never
				// returns null.
				return entityData.TransporteCollection; 
			}
			set
			{
				entityData.TransporteCollection = value;
			}
		}
		
		/// <summary>
		/// Collection of 'LineaContenedor'
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaContenedor> LineaContenedorCollection 
		{ 
			get 
			{ 
				return entityData.LineaContenedorCollection; 
			}
			set
			{
				entityData.LineaContenedorCollection = value;
			}
		}
		
		/// <summary>
		/// Collection of 'SGAPedidoEntrada'
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SGAPedidoEntrada> SGAPedidoEntradaCollection 
		{ 
			get 
			{ 
				return entityData.SGAPedidoEntradaCollection; 
			}
			set
			{
				entityData.SGAPedidoEntradaCollection = value;
			}
		}
		
		/// <summary>
		/// Collection of 'SGAPedidoSalida'
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SGAPedidoSalida> SGAPedidoSalidaCollection 
		{ 
			get 
			{ 
				return entityData.SGAPedidoSalidaCollection; 
			}
			set
			{
				entityData.SGAPedidoSalidaCollection = value;
			}
		}
		
		/// <summary>
		/// Collection of 'LineaDUA'
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaDUA> LineaDUACollection 
		{ 
			get 
			{ 
				return entityData.LineaDUACollection; 
			}
			set
			{
				entityData.LineaDUACollection = value;
			}
		}

		#endregion		
		
		#region Validation
		/// <summary>
		/// Validate this ContenedorBase object.
		/// </summary>
		protected override void AddValidationRules()
		{

            // Both code columns get a NotNull rule plus a 25-character limit; the data object
            // starts them as empty strings.
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("CodigoContainer", "Codigo Container"));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoContainer", "Codigo Container", 25));			 
			
            ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("CodigoPrecintoContainer", "Codigo Precinto Container"));
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPrecintoContainer", "Codigo Precinto Container", 25));			 
			
            // IdUnidadBase and TipoContenedor get only a 10-character limit and no NotNull rule,
            // and both start as null.
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));			 
			
            ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoContenedor", "Tipo Contenedor", 10));			 
			
			// Static event: one handler is called for every ContenedorBase whose rules are built,
			// after the standard rules, and gets this entity in its arguments.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
			
		#region Source Children Collections

		/// <summary>
		/// Returns the name of the Table
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// Fixed table name, the same text used at the start of EntityTrackingKey.
			get { return "Contenedor"; }
		}
			
		/// <summary>
		/// Returns the Columns for this table
		/// </summary>		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array on each read holding nine names, one per column property, in the
				// same order as the constructor parameters and ToString fields.
				return new string[] {				
"IdSysContenedor"
	,		
"CodigoContainer"
	,		
"CodigoPrecintoContainer"
	,		
"Capacidad"
	,		
"Descargado"
	,		
"Despachado"
	,		
"IdUnidadBase"
	,		
"IdSysImportacion"
	,		
"TipoContenedor"
			  };
			}
		}
		#endregion
		
		#region Changed event handler

		/// <summary>
		/// Handler type for CancelAddNew; it takes plain EventArgs.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the CancelAddNew event and cancels the current add operation.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while SuppressEntityEvents is set.
			if (! SuppressEntityEvents)
			{
				// The delegate is copied to a local before the null check, so the later call uses
				// exactly the handlers that were checked.
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion

        #region IEditableObject Members

        /// <summary>
        /// Only the first BeginEdit takes a backup; repeat calls are ignored, so CancelEdit
        /// restores the state from before the first call.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (! inTxn)
            {
                // Clone copies columns and state and copies any lists that exist, so changes to
                // the live lists after this point do not reach the backup.
                this.backupData = this.entityData.Clone() as ContenedorEntityData;
                inTxn = true;
            }
        }

        /// <summary>
        /// Does nothing unless a BeginEdit is open.
        /// </summary>
        void IEditableObject.CancelEdit()
        {

            if (inTxn)
            {
                // Puts the backup object back whole, restoring columns, related objects, lists and
                // EntityState together without raising any change events.
                this.entityData = this.backupData;
                this.backupData = null;
                inTxn = false;

                // When bindingIsNew is set, cancelling also removes this entity from its parent
                // collection, if it has one.
                if (this.bindingIsNew)
                {
                    if (this.parentCollection != null)
					    this.parentCollection.Remove((Contenedor)this);
                }
            }
            
        }

        /// <summary>
        /// Drops the backup and settles EntityState from IsDirty and bindingIsNew; it does nothing
        /// without an open BeginEdit.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                this.backupData = null;

                // Mark as Changed
                if (IsDirty)
                {
                    // An edited entity with bindingIsNew set becomes Added, whatever its state was
                    // before.
                    if (this.bindingIsNew)
                    {
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
                        this.bindingIsNew = false;
                    }
					else
					{
						// Do not overwrite New with Dirty.
						if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
							this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
					}
                }
                
                //Reset the State Flags.
                this.bindingIsNew = false;

                // Closing the edit lets OnEntityChanged forward later changes to the parent
                // collection again; changes made during the edit are not forwarded afterwards.
                inTxn = false;
            }            
        }
        #endregion		
		
		#region Parent Properties
		/// <summary>
		/// Gets the parent Typed EntityCollection. For example Employee.EmployeeCollection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{ 
				return this.parentCollection; 
			}
			set
			{
				// The 'as' cast turns any value that is not a TList<Contenedor> into null instead
				// of throwing.
				this.parentCollection = value as TList<Contenedor>;
			}
		}
		
		/// <summary>
		/// Called when an Entity's behavior dictates it should be raised to the top of the chain
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent collection is told only when events are not suppressed, no edit is open
			// and a parent collection is set.
			if (! SuppressEntityEvents)
			{
				if (! inTxn && this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Contenedor);
				}
			}
		}

		#endregion
						
		#region Copy Methods

		/// <summary>
		/// Creates a new <see cref="Contenedor"/> instance.
		/// </summary>
		protected virtual Contenedor Copy(IDictionary existingCopies)
		{
			// A null map starts a new copy. Recursive calls pass the same map, so an object met
			// twice in one copy is copied once.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			Contenedor copy = new Contenedor();
			// The copy is registered before related objects are walked, so any later lookup of
			// this entity in the same map gets the copy.
			if (! existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppressing events keeps the ColumnChanging and ColumnChanged paths silent while the
			// copy is filled, so it does not notify any handler or parent collection.
			copy.SuppressEntityEvents = true;
				copy.IdSysContenedor = this.IdSysContenedor;
			copy.OriginalIdSysContenedor = this.OriginalIdSysContenedor;
			copy.CodigoContainer = this.CodigoContainer;
			copy.CodigoPrecintoContainer = this.CodigoPrecintoContainer;
			copy.Capacidad = this.Capacidad;
			copy.Descargado = this.Descargado;
			copy.Despachado = this.Despachado;
			copy.IdUnidadBase = this.IdUnidadBase;
			copy.IdSysImportacion = this.IdSysImportacion;
			copy.TipoContenedor = this.TipoContenedor;
            // A related object already copied in this map is reused; otherwise it is copied with
            // the same map, and null stays null through MakeCopyOf.
            if (this.IdSysImportacionSource != null && existingCopies.Contains(this.IdSysImportacionSource))
                copy.IdSysImportacionSource = existingCopies[this.IdSysImportacionSource] as Importacion;
            else
                copy.IdSysImportacionSource = MakeCopyOf(this.IdSysImportacionSource, existingCopies) as Importacion;
			
            if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
                copy.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
            else
                copy.IdUnidadBaseSource = MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
			
			// Clone the Inherited Properties
			foreach (DictionaryEntry prop in this.CustomFields)
				copy.SetPropertyValue(prop.Key.ToString(), prop.Value);

			// Lists are copied with the shared map. The getters create empty lists on demand, so
			// the source passed here is never null.
			copy.TransporteCollection = (TList<Transporte>) MakeCopyOf(this.TransporteCollection, existingCopies);
			copy.LineaContenedorCollection = (TList<LineaContenedor>) MakeCopyOf(this.LineaContenedorCollection, existingCopies);
			copy.SGAPedidoEntradaCollection = (TList<SGAPedidoEntrada>) MakeCopyOf(this.SGAPedidoEntradaCollection, existingCopies);
			copy.SGAPedidoSalidaCollection = (TList<SGAPedidoSalida>) MakeCopyOf(this.SGAPedidoSalidaCollection, existingCopies);
			copy.LineaDUACollection = (TList<LineaDUA>) MakeCopyOf(this.LineaDUACollection, existingCopies);
			// EntityState is copied last, replacing the Added state the new copy started with, so
			// the copy reports the same state as the source.
			copy.EntityState = this.EntityState;
			// Events come back on only after every field is set.
			copy.SuppressEntityEvents = false;
			return copy;
		}        
		
		/// <summary>
		/// Creates a new <see cref="Contenedor"/> instance.
		/// </summary>
		public virtual Contenedor Copy()
        {
            // Starts a new copy with no shared map.
            return this.Copy((IDictionary)null);
		}
		
		/// <summary>
		/// Clone
		/// </summary>
		public object Clone()
		{
			// ICloneable entry point; gives the same result as Copy().
			return this.Copy((IDictionary)null);
		}
		
		/// <summary>
		/// CloneEx - needed where property hiding occurs in inherited classes.
		/// </summary>		
		public object Clone(IDictionary existingCopies)
		{
			// Map-aware entry point: MakeCopyOf calls this when another object is being copied, so
			// this entity joins that caller's map.
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Static Copy method.
		/// </summary>        
        public static object MakeCopyOf(object x)
        {
			// Copy without a map: null gives null, an ICloneable gives its Clone(), and anything
			// else throws NotSupportedException.
			if(x == null)
				return null;
				
            else if (x is ICloneable)
            {
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///  Static Copy method.
		/// </summary>
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {           
			// ICloneableEx is checked before ICloneable, so an object with both, such as this
			// entity, gets the map-aware Clone; a plain ICloneable falls back to Clone() and drops
			// the map.
			if (x == null)
				return null;
			
			else if (x is ICloneableEx)
            {
				return((ICloneableEx) x).Clone(existingCopies);
			}
            else if (x is ICloneable)
            {
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		
		/// <summary>
		/// Performs a Deep Copy of the object graph for this Entity.
		/// </summary>
		public virtual Contenedor DeepCopy()
		{
			// Copies through EntityHelper.Clone rather than through Copy.
			return EntityHelper.Clone<Contenedor>(this as Contenedor);
		}
		#endregion

		#region exposed IEntity methods
		/// <summary>
		/// Cancels the current user changes.
		/// </summary>
		public override void CancelChanges()
		{
			// Any open binding edit is cancelled first. The data it restores is then replaced by
			// the snapshot or by defaults.
			IEditableObject obj = this;
			obj.CancelEdit();
			entityData = null;
			if (this._originalData != null)
            {
				// A clone is restored, so later edits leave the snapshot itself untouched and
				// CancelChanges can be used again.
				entityData = this._originalData.Clone() as ContenedorEntityData;
			}
			else
            {
				// default init
				entityData = new ContenedorEntityData();
			}
		}

		/// <summary>
		/// Accepts all current changes and commits them.
		/// </summary>
		public override void AcceptChanges()
		{
			// Run base code first
			base.AcceptChanges();

			// Clear 
			this._originalData = null;
			// Stores a clone, not the live object, so the snapshot stays fixed while editing
			// continues; base.AcceptChanges runs before the snapshot is taken.
			this._originalData = entityData.Clone() as ContenedorEntityData;
		}
		
		/// <summary>
		/// Determines if the specified property has been changed.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns><c>True</c> if changed; otherwise <c>false</c>.</returns>
		public bool IsPropertyChanged(ContenedorColumn column)
		{
			if (_originalData == null)
				return true;
			// Each case compares the current value with the snapshot. Strings compare by value and
			// Capacidad by nullable value, so null against null counts as unchanged.
			switch (column)
			{
				case ContenedorColumn.IdSysContenedor:
					// _originalData is only set by AcceptChanges, so before any AcceptChanges
					// every column counts as changed.
					return entityData.IdSysContenedor != _originalData.IdSysContenedor;
				case ContenedorColumn.CodigoContainer:
					return entityData.CodigoContainer != _originalData.CodigoContainer;
				case ContenedorColumn.CodigoPrecintoContainer:
					return entityData.CodigoPrecintoContainer != _originalData.CodigoPrecintoContainer;
				case ContenedorColumn.Capacidad:
					return entityData.Capacidad != _originalData.Capacidad;
				case ContenedorColumn.Descargado:
					return entityData.Descargado != _originalData.Descargado;
				case ContenedorColumn.Despachado:
					return entityData.Despachado != _originalData.Despachado;
				case ContenedorColumn.IdUnidadBase:
					return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case ContenedorColumn.IdSysImportacion:
					return entityData.IdSysImportacion != _originalData.IdSysImportacion;
				case ContenedorColumn.TipoContenedor:
					return entityData.TipoContenedor != _originalData.TipoContenedor;
				// A column value with no case here reports unchanged.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if data has been changed.
		/// </summary>
		/// <returns><c>True</c> if changed; otherwise <c>false</c>.</returns>
		public bool HasDataChanged()
		{
			// Same nine comparisons as IsPropertyChanged, joined with OR; once one differs the
			// remaining ones are skipped. Related objects and lists are not compared.
			if (_originalData == null)
				return true;
			bool retVal = false;
			retVal = retVal || entityData.IdSysContenedor != _originalData.IdSysContenedor;
			retVal = retVal || entityData.CodigoContainer != _originalData.CodigoContainer;
			retVal = retVal || entityData.CodigoPrecintoContainer != _originalData.CodigoPrecintoContainer;
			retVal = retVal || entityData.Capacidad != _originalData.Capacidad;
			retVal = retVal || entityData.Descargado != _originalData.Descargado;
			retVal = retVal || entityData.Despachado != _originalData.Despachado;
			retVal = retVal || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			retVal = retVal || entityData.IdSysImportacion != _originalData.IdSysImportacion;
			retVal = retVal || entityData.TipoContenedor != _originalData.TipoContenedor;
			return retVal;
		}
		
		/// <summary>
		/// Gets the Original Entity with Original Values
		/// </summary>
		public Contenedor GetOriginalEntity()
		{
			// With a snapshot, a new entity is built from its column values, in state Added and
			// without related objects or lists. Without a snapshot, a full clone of the current
			// entity is returned, keeping its state.
			if (this._originalData != null)
				return CreateContenedor(_originalData.IdSysContenedor, _originalData.CodigoContainer, _originalData.CodigoPrecintoContainer, _originalData.Capacidad, _originalData.Descargado, _originalData.Despachado, _originalData.IdUnidadBase, _originalData.IdSysImportacion, _originalData.TipoContenedor);
			return (Contenedor)this.Clone();
		}
		#endregion
		
		#region Misc

		/// <summary>
		/// Compares 2 Objects.
		/// <remarks>
		/// This is a Value Comparison - it compares the values not the Reference.
		/// </remarks>
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>True if Values are Equal</returns>
		public override bool Equals(object Object1)
		{
			// null, DBNull and objects that are not ContenedorBase compare unequal. Any
			// ContenedorBase with the same nine column values compares equal, whatever its exact
			// type.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ContenedorBase)
				return ValueEquals(this, (ContenedorBase)Object1);
			return false;
		}
		
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <returns>The hash code.</returns>
		public override int GetHashCode()
		{
			// CodigoContainer, CodigoPrecintoContainer and the nullable columns are first turned
			// into empty strings when null.
			return
				this.IdSysContenedor.GetHashCode() ^
				(this.CodigoContainer == null ? string.Empty : this.CodigoContainer.ToString()).GetHashCode() ^
				(this.CodigoPrecintoContainer == null ? string.Empty : this.CodigoPrecintoContainer.ToString()).GetHashCode() ^
				(!this.Capacidad.HasValue ? string.Empty : this.Capacidad.ToString()).GetHashCode() ^
				this.Descargado.GetHashCode() ^
				this.Despachado.GetHashCode() ^
				(this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^
				this.IdSysImportacion.GetHashCode() ^
				(this.TipoContenedor == null ? string.Empty : this.TipoContenedor.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified object is equal to this instance.
		/// </summary>
		/// <param name="toObject">The object to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified object is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(ContenedorBase toObject)
		{
			// Typed overload with the same value comparison; null is unequal.
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Value Equality
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		/// <returns></returns>
		public static bool ValueEquals(ContenedorBase Object1, ContenedorBase Object2)
		{
			// Two nulls are equal and one null is unequal. After that all nine columns are checked
			// and equal only changes to false, so every column must match; related objects and
			// lists are ignored.
			if ((Object1 == null && Object2 == null))
				return true;
				
			if ((Object1 == null ^ Object2 == null))
				return false;
				
			bool equal = true;	
			if (Object1.IdSysContenedor != Object2.IdSysContenedor)
				equal = false;
			
			if (Object1.CodigoContainer != Object2.CodigoContainer)
				equal = false;
			
			if (Object1.CodigoPrecintoContainer != Object2.CodigoPrecintoContainer)
				equal = false;
			
			// Both set: values are compared. Exactly one set: unequal. Both null: equal. For
			// example 10 against null is unequal, and null against null leaves equal unchanged.
			if (Object1.Capacidad.HasValue && Object2.Capacidad.HasValue)
			{
				if (Object1.Capacidad != Object2.Capacidad)
					equal = false;
			}
			else if(!Object1.Capacidad.HasValue ^ !Object2.Capacidad.HasValue)
			{
				equal = false;
			}
			if (Object1.Descargado != Object2.Descargado)
				equal = false;
			
			if (Object1.Despachado != Object2.Despachado)
				equal = false;
			
			// Same null handling as Capacidad: two nulls count as equal and one null as unequal.
			if (Object1.IdUnidadBase != null && Object2.IdUnidadBase != null)
			{
				if (Object1.IdUnidadBase != Object2.IdUnidadBase)
					equal = false;
			}
			else if((Object1.IdUnidadBase == null) ^ (Object2.IdUnidadBase == null))
			{
				equal = false;
			}
			if (Object1.IdSysImportacion != Object2.IdSysImportacion)
				equal = false;
			
			if (Object1.TipoContenedor != null && Object2.TipoContenedor != null)
			{
				if (Object1.TipoContenedor != Object2.TipoContenedor)
					equal = false;
			}
			else if((Object1.TipoContenedor == null) ^ (Object2.TipoContenedor == null))
			{
				equal = false;
			}

			return equal;
		}
        #endregion

		#region ISite Members
		/// <summary>
		/// Gets or sets the site of the component.
		/// </summary>
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site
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
		/// The Site var.
		/// </summary>
		private ISite _site = null;
		#endregion

		#region IDisposable Members
		/// <summary>
		/// Raised from Dispose(true) to anyone who subscribed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Releases all resources used by the entity.
		/// </summary>
		public virtual void Dispose()
		{
			// Removes the Entity from the Parent
			this.parentCollection = null;
			
			// With parentCollection cleared first, OnEntityChanged can no longer reach the old
			// list after disposal.
			Dispose(true);
			// Tells the runtime not to finalize this object, since disposal has already run.
			GC.SuppressFinalize(this);
		}
        
		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(bool disposing)
		{
			// Free Up Resources
			if (disposing)
			{
				// Disposed is raised only on the disposing path.
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region Data Properties
		/// <summary>
		/// Gets or sets the entity key.
		/// </summary>
		[XmlIgnore]
		public virtual ContenedorKey EntityId
		{
			get
			{
				// Created on first read and linked to this entity; the IdSysContenedor setter
				// writes into it.
				if (this._entityId == null)
				{
					this._entityId = new ContenedorKey(this);
				}
				return this._entityId;
			}
			set
			{
				// A non-null key is linked to this entity before it is stored. Null clears the
				// field, and the next read creates a fresh key.
				if (value != null)
				{
					value.Entity = this;
				}
				this._entityId = value;
			}
		}
		#endregion
		#region IEntity members

		/// <summary>
		/// Gets or sets the entity's state.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			// State lives in entityData, so swapping entityData swaps the state too; for example,
			// CancelChanges with no snapshot resets it to Added.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets or sets the entity key that for internal use.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Format is the table name, a bar and the key; IdSysContenedor 42 gives
				// "Contenedor|42". It is built once and then cached.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Contenedor")
						.Append("|").Append( this.IdSysContenedor.ToString()).ToString();
				return this.entityTrackingKey;
			}
			set
			{
                // Null is ignored, so this setter can replace the cached key but cannot clear it.
                if (value != null)
				    this.entityTrackingKey = value;
			}
		}

		#endregion
		
		#region ToString Method
		/// <summary>
		/// Generates a string representation of this instance based on the current property values.
		/// </summary>
		public override string ToString()
		{			
			// {10} is the runtime type and {9} is Environment.NewLine, so the output is the type
			// name on its own line followed by one "- Name: value" line per column. Null strings
			// and an empty Capacidad print as empty text.
			return string.Format(CultureInfo.InvariantCulture, "{10}{9}- IdSysContenedor: {0}{9}- CodigoContainer: {1}{9}- CodigoPrecintoContainer: {2}{9}- Capacidad: {3}{9}- Descargado: {4}{9}- Despachado: {5}{9}- IdUnidadBase: {6}{9}- IdSysImportacion: {7}{9}- TipoContenedor: {8}{9}", 
				this.IdSysContenedor
				, this.CodigoContainer
				, this.CodigoPrecintoContainer
				, (!this.Capacidad.HasValue ? string.Empty : this.Capacidad.ToString())
				, this.Descargado
				, this.Despachado
				, (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString())
				, this.IdSysImportacion
				, (this.TipoContenedor == null ? string.Empty : this.TipoContenedor.ToString())
				, Environment.NewLine, this.GetType());
		}
		#endregion
		
		#region Custom Event Caller

		/// <summary>
		/// Call When Setting ColumnName (NotifyParent is false for this operation)
		/// </summary>
		public virtual void OnColumnChanging(ContenedorColumn column)
		{
			// Passes null as the value.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Call When Setting ColumnName (NotifyParent is false for this operation)
		/// </summary>
		public virtual void OnColumnChanged(ContenedorColumn column)
		{
			// Passes null as the value; the parent collection is still notified through the full
			// overload.
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the 'ColumnChanging' event.
		/// </summary>
		public virtual void OnColumnChanging(ContenedorColumn column, object value)
		{
			// Silent while SuppressEntityEvents is set.
			if (!SuppressEntityEvents)
			{
				ContenedorEventHandler handler = ColumnChanging;
				if(handler != null) 
				{
					handler(this, new ContenedorEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the 'ColumnChanged' event.
		/// </summary>
		public virtual void OnColumnChanged(ContenedorColumn column, object value)
		{
			// When events are not suppressed, OnEntityChanged runs even if ColumnChanged has no
			// subscribers.
			if (! SuppressEntityEvents)
			{
				ContenedorEventHandler handler = ColumnChanged;
				if(handler != null) 
				{
					handler(this,  new ContenedorEventArgs(column, value));
				}

				// Called when an Entity's behavior dictates it should be raised to the top of the chain
				OnEntityChanged();
			}
		}
		#endregion
	
		#region OriginalData
		/// <summary>
		/// Returns the AcceptChanges snapshot object itself, not a copy, so changing it changes
		/// what the change checks compare against; null before AcceptChanges.
		/// </summary>
		[Browsable(false)]
		public ContenedorEntityData OriginalData { get { return this._originalData; } }
		#endregion

		#region Inner class to Track Entity Property Changes

		/// <summary>
		/// ContenedorEntityData class.
		/// <remarks>This class is a container of all the property backing fields</remarks>
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class ContenedorEntityData : ICloneable, ICloneableEx
		{
			#region Data Properties
			/// <summary>
			/// Defaults: the two codes start as empty strings, IdUnidadBase and TipoContenedor as
			/// null, Capacidad as null, the flags as false and the numbers as 0.
			/// </summary>
			public long IdSysContenedor;
			public string CodigoContainer = string.Empty;
			public string CodigoPrecintoContainer = string.Empty;
			public decimal? Capacidad = (decimal?)null;
			public bool Descargado = false;
			public bool Despachado = false;
			public string IdUnidadBase = null;
			public long IdSysImportacion = (long)0;
			public string TipoContenedor = null;		
			/// <summary>
			/// Plain value with no link to IdSysContenedor; it holds only what callers assign to
			/// it.
			/// </summary>
			public long OriginalIdSysContenedor;
			/// <summary>
			/// Related objects, copied by both Clone methods but ignored by the equality and change
			/// checks.
			/// </summary>
			private Importacion _idSysImportacionSource = null;		
			private Unidades _idUnidadBaseSource = null;		
			#endregion		
		
			#region Source Children Collections
			/// <summary>
			/// Null until first read through the matching property. Clone() checks these fields
			/// directly, so a list that was never read is not created in the copy.
			/// </summary>
			private TList<Transporte> _transporteIdSysContenedor;
			private TList<LineaContenedor> _lineaContenedorIdSysContenedor;
			private TList<SGAPedidoEntrada> _sGAPedidoEntradaIdSysContenedor;
			private TList<SGAPedidoSalida> _sGAPedidoSalidaIdSysContenedor;
			private TList<LineaDUA> _lineaDUAIdSysContenedor;
			#endregion
     
			#region Properties

			/// <summary>
			/// Holds the Related 'Importacion' using the 'FK_Contenedor_Importacion' foreign key
			/// </summary>
			/// <value>The 'Importacion' for this object.</value>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Importacion IdSysImportacionSource
			{
				get { return this._idSysImportacionSource; }
				set { this._idSysImportacionSource = value; }
			}

			/// <summary>
			/// Holds the Related 'Unidades' using the 'FK_Contenedor_Unidades' foreign key
			/// </summary>
			/// <value>The 'Unidades' for this object.</value>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return this._idUnidadBaseSource; }
				set { this._idUnidadBaseSource = value; }
			}
			#endregion

			#region Children Collections
			public TList<Transporte> TransporteCollection
			{ 
				get
				{
					// Created on first read, so the property never returns null.
					if( _transporteIdSysContenedor == null)
					{
						_transporteIdSysContenedor = new TList<Transporte>();
					}
					return _transporteIdSysContenedor;
				}
				
				set { _transporteIdSysContenedor = value; }
			}

			public TList<LineaContenedor> LineaContenedorCollection
			{ 
				get
				{
					if( _lineaContenedorIdSysContenedor == null)
					{
						_lineaContenedorIdSysContenedor = new TList<LineaContenedor>();
					}
					return _lineaContenedorIdSysContenedor;
				}
				
				set { _lineaContenedorIdSysContenedor = value; }
			}

			public TList<SGAPedidoEntrada> SGAPedidoEntradaCollection
			{ 
				get
				{
					if( _sGAPedidoEntradaIdSysContenedor == null)
					{
						_sGAPedidoEntradaIdSysContenedor = new TList<SGAPedidoEntrada>();
					}
					return _sGAPedidoEntradaIdSysContenedor;
				}
				
				set { _sGAPedidoEntradaIdSysContenedor = value; }
			}

			public TList<SGAPedidoSalida> SGAPedidoSalidaCollection
			{ 
				get
				{
					if( _sGAPedidoSalidaIdSysContenedor == null)
					{
						_sGAPedidoSalidaIdSysContenedor = new TList<SGAPedidoSalida>();
					}
					return _sGAPedidoSalidaIdSysContenedor;
				}
				
				set { _sGAPedidoSalidaIdSysContenedor = value; }
			}

			public TList<LineaDUA> LineaDUACollection
			{ 
				get
				{
					if( _lineaDUAIdSysContenedor == null)
					{
						_lineaDUAIdSysContenedor = new TList<LineaDUA>();
					}
					return _lineaDUAIdSysContenedor;
				}
				
				set { _lineaDUAIdSysContenedor = value; }
			}

			#endregion

			#region ICloneable Members

			public object Clone()
			{
				// Copy without a map: columns are copied directly, while related objects and lists
				// go through single-argument MakeCopyOf, so nothing links the copies of objects
				// shared between them.
				ContenedorEntityData _tmp = new ContenedorEntityData();
				_tmp.IdSysContenedor = this.IdSysContenedor;
				_tmp.OriginalIdSysContenedor = this.OriginalIdSysContenedor;
				_tmp.CodigoContainer = this.CodigoContainer;
				_tmp.CodigoPrecintoContainer = this.CodigoPrecintoContainer;
				_tmp.Capacidad = this.Capacidad;
				_tmp.Descargado = this.Descargado;
				_tmp.Despachado = this.Despachado;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IdSysImportacion = this.IdSysImportacion;
				_tmp.TipoContenedor = this.TipoContenedor;
				
				// Clone any child objects in the composition
				if(this.IdSysImportacionSource != null)
                    _tmp.IdSysImportacionSource = ContenedorBase.MakeCopyOf(this.IdSysImportacionSource) as Importacion;
                if (this.IdUnidadBaseSource != null)
                    _tmp.IdUnidadBaseSource = ContenedorBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				// Checks the field, not the property, so a list that was never created stays null
				// in the copy.
				if(this._transporteIdSysContenedor != null)
                    _tmp.TransporteCollection = (TList<Transporte>)ContenedorBase.MakeCopyOf(this.TransporteCollection);
				if(this._lineaContenedorIdSysContenedor != null)
                    _tmp.LineaContenedorCollection = (TList<LineaContenedor>)ContenedorBase.MakeCopyOf(this.LineaContenedorCollection);
				if(this._sGAPedidoEntradaIdSysContenedor != null)
                    _tmp.SGAPedidoEntradaCollection = (TList<SGAPedidoEntrada>)ContenedorBase.MakeCopyOf(this.SGAPedidoEntradaCollection);
				if(this._sGAPedidoSalidaIdSysContenedor != null)
                    _tmp.SGAPedidoSalidaCollection = (TList<SGAPedidoSalida>)ContenedorBase.MakeCopyOf(this.SGAPedidoSalidaCollection);
				if(this._lineaDUAIdSysContenedor != null)
                    _tmp.LineaDUACollection = (TList<LineaDUA>)ContenedorBase.MakeCopyOf(this.LineaDUACollection);
				// State is copied too, so a backup put back by CancelEdit brings back the state
				// from BeginEdit.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Map-aware copy used from Copy. Unlike Clone(), it reads the lists through their
			/// properties, so every list, empty if needed, is created in the source and copied.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				// A null map starts a new one, as in Copy.
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				ContenedorEntityData _tmp = new ContenedorEntityData();
				_tmp.IdSysContenedor = this.IdSysContenedor;
				_tmp.OriginalIdSysContenedor = this.OriginalIdSysContenedor;
				_tmp.CodigoContainer = this.CodigoContainer;
				_tmp.CodigoPrecintoContainer = this.CodigoPrecintoContainer;
				_tmp.Capacidad = this.Capacidad;
				_tmp.Descargado = this.Descargado;
				_tmp.Despachado = this.Despachado;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IdSysImportacion = this.IdSysImportacion;
				_tmp.TipoContenedor = this.TipoContenedor;
				// Clone any child objects in the composition				
                if (this.IdSysImportacionSource != null && existingCopies.Contains(this.IdSysImportacionSource))
                    _tmp.IdSysImportacionSource = existingCopies[this.IdSysImportacionSource] as Importacion;
                else
                    _tmp.IdSysImportacionSource = ContenedorBase.MakeCopyOf(this.IdSysImportacionSource, existingCopies) as Importacion;

                if (this.IdUnidadBaseSource != null && existingCopies.Contains(this.IdUnidadBaseSource))
                    _tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
                else
                    _tmp.IdUnidadBaseSource = ContenedorBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;

                _tmp.TransporteCollection = (TList<Transporte>)ContenedorBase.MakeCopyOf(this.TransporteCollection , existingCopies);
                _tmp.LineaContenedorCollection = (TList<LineaContenedor>)ContenedorBase.MakeCopyOf(this.LineaContenedorCollection , existingCopies);
                _tmp.SGAPedidoEntradaCollection = (TList<SGAPedidoEntrada>)ContenedorBase.MakeCopyOf(this.SGAPedidoEntradaCollection , existingCopies);
                _tmp.SGAPedidoSalidaCollection = (TList<SGAPedidoSalida>)ContenedorBase.MakeCopyOf(this.SGAPedidoSalidaCollection , existingCopies);
                _tmp.LineaDUACollection = (TList<LineaDUA>)ContenedorBase.MakeCopyOf(this.LineaDUACollection , existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region entityState
			
			/// <summary>
			/// Every new data object starts as Added.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
			    get { return this.currentEntityState; }
			    set { this.currentEntityState = value; }
            }
            #endregion
		}
		#endregion
        
        [Browsable(false)]
        public override bool IsInternal
        {
            // Fixed false for this entity.
            get { return false; }
        }
	}
	#endregion	
}
