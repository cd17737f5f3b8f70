#region Using Directives
using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{	
	#region OrigenesTortaArticulosBase		
	
	/// <summary>
	/// This class is the base class for the OrigenesTortaArticulos and OrigenesTortaArticulosMock classes. 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class OrigenesTortaArticulosBase : EntityBase, IOrigenesTortaArticulos, IEntityId<OrigenesTortaArticulosKey>
	{
		#region Variable Declarations
        /// <summary>
        /// Current column values; property getters and setters read and write this instance, and
        /// CancelEdit swaps it for backupData.
        /// </summary>
        OrigenesTortaArticulosEntityData entityData;
        /// <summary>
        /// Snapshot taken by AcceptChanges; until the first AcceptChanges it is null, and
        /// IsPropertyChanged and HasDataChanged count the entity as changed.
        /// </summary>
        OrigenesTortaArticulosEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by BeginEdit, held only while inTxn is true, and restored by
		/// CancelEdit.
		/// </summary>
		OrigenesTortaArticulosEntityData backupData;
		
		string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until one is assigned
		/// again.
		/// </summary>
		[NonSerialized]private TList<OrigenesTortaArticulos> parentCollection;
		private OrigenesTortaArticulosKey _entityId;
		
		public static new event EntityEventHandler AfterAddValidationRules;
		
		
		#endregion
		
		#region Events
        /// <summary>
		/// Occurs before a column value is changed
		/// </summary>
		[field: NonSerialized]
        public event OrigenesTortaArticulosEventHandler ColumnChanging;
        
        /// <summary>
		/// Occurs after a column value is changed
		/// </summary>
		[field: NonSerialized]
        public event OrigenesTortaArticulosEventHandler ColumnChanged;
        #endregion
   
		#region Entity State (In Transit) Region
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while set, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		bool inTxn = false;
		#endregion

		private ISite _site = null;

		#region Constructors
        public OrigenesTortaArticulosBase()
        {
            entityData = new OrigenesTortaArticulosEntityData();
            backupData = null;
        }

        public OrigenesTortaArticulosBase(long _idOrigenArticulo, string _idOrigenTorta, long _idSysArticulo, decimal _porcentaje)
        {
            entityData = new OrigenesTortaArticulosEntityData();
            backupData = null;

            this.IdOrigenArticulo = _idOrigenArticulo;
            this.IdOrigenTorta = _idOrigenTorta;
            this.IdSysArticulo = _idSysArticulo;
            this.Porcentaje = _porcentaje;
		}
		
		public static OrigenesTortaArticulos CreateOrigenesTortaArticulos(long _idOrigenArticulo, string _idOrigenTorta, long _idSysArticulo, decimal _porcentaje)
        {
            OrigenesTortaArticulos newOrigenesTortaArticulos = new OrigenesTortaArticulos();
            newOrigenesTortaArticulos.IdOrigenArticulo = _idOrigenArticulo;
            newOrigenesTortaArticulos.IdOrigenTorta = _idOrigenTorta;
            newOrigenesTortaArticulos.IdSysArticulo = _idSysArticulo;
            newOrigenesTortaArticulos.Porcentaje = _porcentaje;
            return newOrigenesTortaArticulos;
        }
		#endregion
		
		#region Entity Methods

		#region Properties	
			
        ///<summary>
		/// 
		///</summary>
		[System.ComponentModel.Description("")]		
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
        public virtual long IdOrigenArticulo
        {
            get
            {
                return entityData.IdOrigenArticulo;
            }
            set
            {
                // Assigning the same value returns early, so no events fire and EntityState does
                // not move to Changed.
                if (entityData.IdOrigenArticulo == value)
                    return;
                
                OnColumnChanging(OrigenesTortaArticulosColumn.IdOrigenArticulo, entityData.IdOrigenArticulo);
                entityData.IdOrigenArticulo = value;
                // Keeps the cached key in step with the column; the EntityId getter creates the
                // key from this entity if none exists yet.
                EntityId.IdOrigenArticulo = value;
                // Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state
                // when edited.
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnColumnChanged(OrigenesTortaArticulosColumn.IdOrigenArticulo, entityData.IdOrigenArticulo);
// Runs after OnColumnChanged, so ColumnChanged handlers see the new value before property-change
// listeners do.
OnPropertyChanged("IdOrigenArticulo");
            }
        }
		
		/// <summary>
		/// 	
		/// </summary>
		[Browsable(false)]		
        public virtual long OriginalIdOrigenArticulo
        {
            get
            {
                return entityData.OriginalIdOrigenArticulo;
            }
            set
            {
                entityData.OriginalIdOrigenArticulo = value;
            }
        }	
			
        ///<summary>
		/// 
		///</summary>
		[System.ComponentModel.Description("")]		
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
        public virtual string IdOrigenTorta
        {
            get
            {
                return entityData.IdOrigenTorta;
            }
            set
            {
                // String comparison is by value, so assigning an equal string raises no events.
                if (entityData.IdOrigenTorta == value)
                    return;
                
                OnColumnChanging(OrigenesTortaArticulosColumn.IdOrigenTorta, entityData.IdOrigenTorta);
                entityData.IdOrigenTorta = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnColumnChanged(OrigenesTortaArticulosColumn.IdOrigenTorta, entityData.IdOrigenTorta);
OnPropertyChanged("IdOrigenTorta");
            }
        }	
			
        ///<summary>
		/// 
		///</summary>
		[System.ComponentModel.Description("")]		
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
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
                
                OnColumnChanging(OrigenesTortaArticulosColumn.IdSysArticulo, entityData.IdSysArticulo);
                entityData.IdSysArticulo = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnColumnChanged(OrigenesTortaArticulosColumn.IdSysArticulo, entityData.IdSysArticulo);
OnPropertyChanged("IdSysArticulo");
            }
        }	
			
        ///<summary>
		/// 
		///</summary>
		[System.ComponentModel.Description("")]		
		[System.ComponentModel.Bindable(BindableSupport.Yes)]
        public virtual decimal Porcentaje
        {
            get
            {
                return entityData.Porcentaje;
            }
            set
            {
                if (entityData.Porcentaje == value)
                    return;
                
                OnColumnChanging(OrigenesTortaArticulosColumn.Porcentaje, entityData.Porcentaje);
                entityData.Porcentaje = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
                OnColumnChanged(OrigenesTortaArticulosColumn.Porcentaje, entityData.Porcentaje);
OnPropertyChanged("Porcentaje");
            }
        }	
		#endregion
		
		#region Source Properties
			
	
		
		/// <summary>
		/// 	
		/// </summary>
		[XmlIgnore]	
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdSysArticuloSource
		{
            get {return entityData.IdSysArticuloSource; }
            set {entityData.IdSysArticuloSource = value;}
		}
		
		/// <summary>
		/// 	
		/// </summary>
		[XmlIgnore]	
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Origen IdOrigenTortaSource
		{
            get {return entityData.IdOrigenTortaSource; }
            set {entityData.IdOrigenTortaSource = value;}
		}
		
		#endregion

		#region Validation Methods
		
        protected override void AddValidationRules()
        {
					 // IdOrigenTorta must be non-null and at most 20 characters.
					 ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdOrigenTorta", "Id Origen Torta"));
         ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOrigenTorta", "Id Origen Torta", 20));
            

            // Lets outside code add rules after the built-in ones; this static event applies to
            // every instance.
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
        }
        
		#endregion		


        #region Table Members
        /// <summary>
        /// Returns table name associated with this entity
        /// </summary>
		[Browsable(false)]
        [XmlIgnore]
        public override string TableName
        {
            get { return "OrigenesTortaArticulos"; }
        }

        /// <summary>
        /// Returns an array of clumn names for table associated with this entity
        /// </summary>
		[Browsable(false)]
        [XmlIgnore]
        public override string[] TableColumns
        {
            get
            {
                return new string[]{
                                       "IdOrigenArticulo"					
                                       , "IdOrigenTorta"					
                                       , "IdSysArticulo"					
                                       , "Porcentaje"									
					
				};
            }
        }
		#endregion
		
		#region ICloneableEx Members
		
        protected virtual OrigenesTortaArticulos Copy(System.Collections.IDictionary existingCopies)
        {
			// A null map starts a fresh object graph; the map ties each original object to its
			// copy so shared references are copied once.
			if(existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}

			OrigenesTortaArticulos copy = new OrigenesTortaArticulos();
            // Registered before the sources are copied, so a source that points back to this
            // entity reuses this copy instead of recursing.
            if (!existingCopies.Contains(this))
                existingCopies.Add(this, copy);
			// Events stay off while the setters run, so copying does not raise ColumnChanging,
			// ColumnChanged or parent-collection notifications.
			copy.SuppressEntityEvents = true;
				copy.IdOrigenArticulo = this.IdOrigenArticulo;
				// Copies the original key separately because the IdOrigenArticulo setter does not
				// set it.
				copy.OriginalIdOrigenArticulo = this.OriginalIdOrigenArticulo;
				copy.IdOrigenTorta = this.IdOrigenTorta;
				copy.IdSysArticulo = this.IdSysArticulo;
				copy.Porcentaje = this.Porcentaje;
				
	        // A source already copied in this graph is reused so the copy keeps the same sharing
	        // as the original.
	        if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
	            copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Articulos;
	        else
	            copy.IdSysArticuloSource = MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Articulos;
	        if (this.IdOrigenTortaSource != null && existingCopies.Contains(this.IdOrigenTortaSource))
	            copy.IdOrigenTortaSource = existingCopies[this.IdOrigenTortaSource] as Origen;
	        else
	            copy.IdOrigenTortaSource = MakeCopyOf(this.IdOrigenTortaSource, existingCopies) as Origen;
			// Custom fields are copied by name, in addition to the four columns.
			foreach(DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			// Set last because the setters above move the state of the new copy; this restores the
			// source's state exactly.
			copy.EntityState = this.EntityState;
			
			copy.SuppressEntityEvents = false;
			return copy;
        }

        /// <summary>
        /// Returns a copy of this object.
        /// </summary>
        /// <returns>Copy of object.</returns>
        public virtual OrigenesTortaArticulos Copy()
        {			
			return this.Copy(null);
        }
        
        #region ICloneable Members

        public object Clone()
        {
            return this.Copy(null);
        }

        #endregion

        #region ICloneable<OrigenesTortaArticulosBase> Members

        public object Clone(System.Collections.IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }

        public static object MakeCopyOf(object x)
        {
            if (x == null)
                return null;
            else if (x is ICloneable)
            {
                return ((ICloneable) x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

        /// <summary>
        /// Prefers ICloneableEx so the copy map passes down; plain ICloneable loses
        /// shared-reference tracking, and anything else throws NotSupportedException.
        /// </summary>
        public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
        {
            if (x == null)
                return null;
            else if (x is ICloneableEx)
            {
                return ((ICloneableEx) x).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
                return ((ICloneable) x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
        #endregion

        /// <summary>
        /// Returns a deep copy of this object.
        /// </summary>
        /// <returns>Deep copy of object.</returns>
        public virtual OrigenesTortaArticulos DeepCopy()
        {
            return EntityHelper.Clone<OrigenesTortaArticulos>(this as OrigenesTortaArticulos);
        }
        
        #endregion
        
		#region object overrides
		
        #region object Members

        /// <summary>
        /// Determines whether the specified object is equal to the current entity.
        /// </summary>
        public override bool Equals(object Object1)
        {
	        // A DBNull or any other type compares unequal; a subclass instance is compared by
	        // column values.
	        if (Object1 != null && Object1 != DBNull.Value && Object1 is OrigenesTortaArticulosBase)
		        return ValueEquals(this, (OrigenesTortaArticulosBase)Object1);
	        else
		        return false;
        }
        
        /// <summary>
        /// Serves as a hash function for this entity.
        /// </summary>
        public override int GetHashCode()
        {
            // Built from the same four columns that ValueEquals compares, so equal entities hash
            // alike; changing a column changes the hash, so do not edit an entity while it is a
            // key in a hash table.
            return this.IdOrigenArticulo.GetHashCode() ^ (this.IdOrigenTorta == null ? 0 : this.IdOrigenTorta.GetHashCode()) ^ this.IdSysArticulo.GetHashCode() ^ this.Porcentaje.GetHashCode();
        }
        
        /// <summary>
        /// Returns true if this entity is the same as toObject
        /// </summary>
        /// <param name="toObject"></param>
        public virtual bool Equals(OrigenesTortaArticulosBase toObject)
        {
            if (toObject == null)
                return false;
            else
                return ValueEquals(this, toObject);
        }
        
        /// <summary>
        /// Determines whether two entities hold the same column values.
        /// </summary>
        public static bool ValueEquals(OrigenesTortaArticulosBase Object1, OrigenesTortaArticulosBase Object2)
        {
            // Two nulls are equal; exactly one null is unequal.
            if (Object1 == null && Object2 == null)
                return true;
            else if (Object1 == null ^ Object2 == null)
                return false;
            else
            {
                bool equal = true;
                if (Object1.IdOrigenArticulo != Object2.IdOrigenArticulo)
                    equal = false;
                if (Object1.IdOrigenTorta != Object2.IdOrigenTorta)
                    equal = false;
                if (Object1.IdSysArticulo != Object2.IdSysArticulo)
                    equal = false;
                if (Object1.Porcentaje != Object2.Porcentaje)
                    equal = false;
                return equal;
            }
        }
        
        #endregion
		#endregion
		
		
		
		#region Changed Methods

		/// <summary>
		/// Discards the changes and restores the original values.
		/// </summary>
		public override void CancelChanges()
		{
			// Ends any open grid edit first, which may remove a new row from its parent
			// collection, before the columns are reset.
			IEditableObject obj = this;
			obj.CancelEdit();

			entityData = null;
			if (this._originalData != null)
			{
				// Works on a clone so later edits do not change the snapshot; with no snapshot the
				// columns reset to their defaults.
				entityData = this._originalData.Clone() as OrigenesTortaArticulosEntityData;
			}
			else
			{
				entityData = new OrigenesTortaArticulosEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes and makes the current values the original ones.
		/// </summary>
		public override void AcceptChanges()
		{
			// Base state handling runs first, then the current values become the new originals.
			base.AcceptChanges();

			this._originalData = null;
			// Cloned so further edits leave the snapshot unchanged.
			this._originalData = this.entityData.Clone() as OrigenesTortaArticulosEntityData;
		}
			
		/// <summary>
		/// Check if the specified column value has been modified
		/// </summary>
		public bool IsPropertyChanged(OrigenesTortaArticulosColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case OrigenesTortaArticulosColumn.IdOrigenArticulo:
					// Counts the entity as changed if AcceptChanges has never run. An unknown
					// column counts as unchanged.
					return !(entityData.IdOrigenArticulo == _originalData.IdOrigenArticulo);
				case OrigenesTortaArticulosColumn.IdOrigenTorta:
					return entityData.IdOrigenTorta != _originalData.IdOrigenTorta;
				case OrigenesTortaArticulosColumn.IdSysArticulo:
					return !(entityData.IdSysArticulo == _originalData.IdSysArticulo);
				case OrigenesTortaArticulosColumn.Porcentaje:
					return entityData.Porcentaje != _originalData.Porcentaje;
				default:
				    return false;
			}
		}

		/// <summary>
		/// Check whether any column has been modified
		/// </summary>
		public bool HasDataChanged()
		{
            bool hasDataChanged = false;
            if (_originalData == null)
                return true;
            // Also counts the entity as changed while _originalData is null; the result is true
            // once any one column differs.
            hasDataChanged = hasDataChanged || (entityData.IdOrigenArticulo != _originalData.IdOrigenArticulo);
            hasDataChanged = hasDataChanged || (entityData.IdOrigenTorta != _originalData.IdOrigenTorta);
            hasDataChanged = hasDataChanged || (entityData.IdSysArticulo != _originalData.IdSysArticulo);
            hasDataChanged = hasDataChanged || (entityData.Porcentaje != _originalData.Porcentaje);
            return hasDataChanged;
		}

		/// <summary>
		/// Return a clone of the current entity with it's original values.
		/// </summary>
		public OrigenesTortaArticulos GetOriginalEntity()
		{
		    // With no snapshot this returns a copy of the current values, since nothing older is
		    // recorded.
		    if (this._originalData != null)
		        return OrigenesTortaArticulos.CreateOrigenesTortaArticulos(this._originalData.IdOrigenArticulo, this._originalData.IdOrigenTorta, this._originalData.IdSysArticulo, this._originalData.Porcentaje);
		    else
		        return (OrigenesTortaArticulos) this.Clone();
        }

		#endregion

		#region Bind Properties

        /// <summary>
        /// </summary>	
		/// <remarks>
		/// This event is raised when the CancelEdit method is called by the consuming
		/// code.  This allows us to deal with the possibility of un-doing an Add New operation
		/// by removing the entity from it's parent collection when the transaction is cancelled.
		/// This is because when calling AddNew to add a new item to a databound list, ADO.NET
		/// should InvokeCommit or CancelCommit depending on whether someone "presses escape" or 
		/// not to cancel the Add New request.  But CancelCommit doesn't seem to be called by ADO.NET
		/// so we don't really have a way of knowing if the add new operation should be cancelled
		/// and the placeholder item removed from the parent collection.  On databinding scenarios,
		/// if the user would hit the escape key on a new row, then we wouldn't have a way of 
		/// supporting Undo on the AddNew operation so the placeholder row is removed from the
		/// databound list.
		/// One drawback of this approach right now is that since the BeginNew, EndNew and CancelNew 
		/// methods from IBindingList are not implemented, "hitting escape" doesn't cancel the  
		/// AddNew operation.  I haven't seen a way to play nice with ADO.NET and support cancelling 
		/// the addnew operation.
		/// </remarks>
        [field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// 
		/// </summary>
		public void OnCancelAddNew()
		{
            // Fires only when events are not suppressed; the handler is copied to a local so an
            // unsubscribe between test and call cannot cause a null call.
            if (!SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = CancelAddNew;
                if(handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }		    
		}
		
		/// <summary>
		/// Starts an edit on the entity.
		/// </summary>		
		void IEditableObject.BeginEdit()
		{
            // Nested BeginEdit calls are ignored, so CancelEdit always returns to the state from
            // the first BeginEdit.
            if (!inTxn)
            {
                backupData = entityData.Clone() as OrigenesTortaArticulosEntityData;
                inTxn = true;
            }
		}
        
        /// <summary>
        /// Discards changes made since the last <see cref="IEditableObject.BeginEdit"/> call.
        /// </summary>
		void IEditableObject.CancelEdit()
		{
            if (inTxn)
            {
                // Restores the backup instance itself rather than a copy; backupData is cleared so
                // the two never share.
                entityData = backupData;
                backupData = null;
                inTxn = false;
                
                // A row added through the grid and then cancelled is taken out of its parent
                // collection.
                if (this.bindingIsNew)
                {
                    if(parentCollection != null)
                        parentCollection.Remove((OrigenesTortaArticulos)this);
                }
            }
		}
		
        /// <summary>
        /// Pushes changes since the last <see cref="IEditableObject.BeginEdit"/> or <see cref="IBindingList.AddNew"/> call into the underlying object.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                backupData = null;
                // The state changes only if IsDirty; a new grid row with no edits is not marked
                // Added.
                if (IsDirty)
                {
                    if (this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        bindingIsNew = false;
                    }
                    else if (this.EntityState == EntityState.Unchanged)
                        this.EntityState = EntityState.Changed;
                }
                // Cleared even when nothing changed, so a later CancelEdit does not remove a
                // committed row.
                bindingIsNew = false;
                inTxn = false;
            }
        }
		#endregion

		#region ParentCollection
        
		/// <summary>
		/// Gets / Sets the parent collection for the entity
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
			    // Any value that is not a TList of this entity type is stored as null.
			    parentCollection = value as TList<OrigenesTortaArticulos>;
			}
		}

        private void OnEntityChanged()
        {
            // Notifies the collection only outside an edit and with events on; changes made during
            // an edit send no notification, including at EndEdit.
            if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
            {
                this.parentCollection.EntityChanged(this as OrigenesTortaArticulos);
            }
        }
		#endregion

		#region EntityId
		
		/// <summary>
		/// Gets / Sets the entity key associated with this entity
		/// </summary>
        [XmlIgnore]
		public virtual OrigenesTortaArticulosKey EntityId
		{
			get
			{
				 // Created lazily from the current IdOrigenArticulo and tied to this entity.
				 if(_entityId == null)
				 {
					  _entityId = new OrigenesTortaArticulosKey(this);
				 }
				 return _entityId;
			}
			set
			{
			    if (value != null)
                {
				    // Linking the key to this entity makes later key edits write IdOrigenArticulo
				    // back to the entity.
				    value.Entity = this;
                }
				_entityId = value;
			}
		}
		#endregion
		
		#region Database Persistence Helpers

		/// <summary>
        /// Gets / Sets the internal state (i.e. Changed/Added/UnChanged/Deleted) of the entity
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
		/// Gets / Sets an unique key assigned to this entity for tracking purpose
		/// </summary>
        [XmlIgnore]
		public override String EntityTrackingKey
		{
			get
			{
				// Built once and cached; a later change to IdOrigenArticulo does not update it.
				// With id 42 the key is "OrigenesTortaArticulos|42".
				if(null == entityTrackingKey)			
					 entityTrackingKey = new StringBuilder("OrigenesTortaArticulos").Append("|").Append( this.IdOrigenArticulo.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				 // A null assignment is ignored and the cached key stays.
				 if(value != null)
                    entityTrackingKey = value;
			}
		}
		#endregion
		
		#region String Functions
		
		/// <summary>
		/// Return a string containing the entity's type and column data, one column per line.
		/// </summary>
		public override string ToString()
		{
			// Format 5 is the type name and 4 is the newline, so each column goes on its own line
			// after the type.
			return String.Format(CultureInfo.InvariantCulture,
@"{5}{4}- IdOrigenArticulo: {0}{4}- IdOrigenTorta: {1}{4}- IdSysArticulo: {2}{4}- Porcentaje: {3}{4}"
				, this.IdOrigenArticulo
				, this.IdOrigenTorta
				, this.IdSysArticulo
				, this.Porcentaje				, Environment.NewLine
				, this.GetType()			);
		}
		#endregion

		#region IComponent Members

		/// <summary>
		/// Gets / Sets the site of the component.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

        [field: NonSerialized]
		public event EventHandler Disposed;
		

		/// <summary>
		/// Called to dispose the entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed handlers run.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Disposes the entity.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                EventHandler handler = this.Disposed;
                if (handler != null)
                    handler (this, EventArgs.Empty);
            }		
        }
        #endregion
        
        /// <summary>
        /// Raises the <see cref="OrigenesTortaArticulosBase.ColumnChanging"/> event.
        /// </summary>
        /// <param name="column">The column that changed.</param>
        public virtual void OnColumnChanging(OrigenesTortaArticulosColumn column)
        {
            // The value passed to handlers is null in this overload.
            this.OnColumnChanging(column, null);
        }
        
        /// <summary>
        /// Raises the <see cref="OrigenesTortaArticulosBase.ColumnChanged"/> event.
        /// </summary>
        /// <param name="column">The column that changed.</param>
        public virtual void OnColumnChanged(OrigenesTortaArticulosColumn column)
        {
            this.OnColumnChanged(column, null);
        }
        
        /// <summary>
        /// Raises the <see cref="OrigenesTortaArticulosBase.ColumnChanging"/> event.
        /// </summary>
        /// <param name="column">The column that changed.</param>
        /// <param name="value">The column's value.</param>
        public virtual void OnColumnChanging(OrigenesTortaArticulosColumn column, object value)
        {
            if (!SuppressEntityEvents)
            {
                OrigenesTortaArticulosEventHandler handler = this.ColumnChanging;
                if(handler != null)
                {
                    handler(this, new OrigenesTortaArticulosEventArgs(column, value));
                }
            }            
        }
        
        /// <summary>
        /// Raises the <see cref="OrigenesTortaArticulosBase.ColumnChanged"/> event.
        /// </summary>
        /// <param name="column">The column that changed.</param>
        /// <param name="value">The column's value.</param>
        public virtual void OnColumnChanged(OrigenesTortaArticulosColumn column, object value)
        {
            if (!SuppressEntityEvents)
            {
                OrigenesTortaArticulosEventHandler handler = this.ColumnChanged;
                if (handler != null)
                {
                    handler(this, new OrigenesTortaArticulosEventArgs(column, value));
                }
			    

                // The parent collection is told only after ColumnChanged handlers have run, and
                // only when events are on.
                this.OnEntityChanged();


            }
        }
		#region Properties
		/// <summary>
		/// Returns the data used to track entity original values..
		/// </summary>
        [Browsable(false)]
        public OrigenesTortaArticulosEntityData OriginalData
		{
			get { return _originalData; }
		}

        /// <summary>
        /// Gets whether the current entity is a child of another entity.
        /// </summary>
		[Browsable(false)]
        public override bool IsInternal
        {
            get { return false; }
        }
		#endregion

		#region OrigenesTortaArticulosEntityData class
		/// <summary>
		/// Encapsulates the column data for OrigenesTortaArticulos.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class OrigenesTortaArticulosEntityData : ICloneable, ICloneableEx
		{
			#region Private Members
		
			
		/// <summary>
		/// Defaults for a new entity: ids 0, an empty IdOrigenTorta string and a Porcentaje of 0.
		/// </summary>
		public long IdOrigenArticulo =  0;		
				
		public long OriginalIdOrigenArticulo = 0;

		#region Source Variables
				
			
				private Articulos _idSysArticuloSource = null;			
				private Origen _idOrigenTortaSource = null;		
			
		[XmlIgnore]
        [Browsable(false)]
		public virtual Articulos IdSysArticuloSource
		{
            get { return _idSysArticuloSource; }
            set { _idSysArticuloSource = value; }
		}
		
		[XmlIgnore]
        [Browsable(false)]
		public virtual Origen IdOrigenTortaSource
		{
            get { return _idOrigenTortaSource; }
            set { _idOrigenTortaSource = value; }
		}
		#endregion

		
		public String IdOrigenTorta = String.Empty;		
					
		public long IdSysArticulo = 0;		
					
		public decimal Porcentaje = 0.0M;		
			
			
			#endregion
	
			public OrigenesTortaArticulosEntityData()
			{
			}

			#region ICloneable Members

			/// <summary>
			/// Related source objects are cloned without a copy map, so references shared between
			/// them are not preserved.
			/// </summary>
			public object Clone()
			{
		        OrigenesTortaArticulosEntityData copy = new OrigenesTortaArticulosEntityData();

	            copy.IdOrigenArticulo = this.IdOrigenArticulo;
	            copy.OriginalIdOrigenArticulo = this.OriginalIdOrigenArticulo;
                copy.IdOrigenTorta = this.IdOrigenTorta;
                copy.IdSysArticulo = this.IdSysArticulo;
                copy.Porcentaje = this.Porcentaje;

	            if (this.IdSysArticuloSource != null)
	                copy.IdSysArticuloSource = OrigenesTortaArticulosBase.MakeCopyOf(this.IdSysArticuloSource) as Articulos;
	            if (this.IdOrigenTortaSource != null)
	                copy.IdOrigenTortaSource = OrigenesTortaArticulosBase.MakeCopyOf(this.IdOrigenTortaSource) as Origen;

				// Copied last so the clone reports the same Added, Changed, Unchanged or Deleted
				// state.
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion
						
            #region ICloneable<OrigenesTortaArticulosBase> Members

            public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A null map starts a new one, so a top-level call still keeps sharing within this
				// copy.
				if(existingCopies == null)
					existingCopies = new System.Collections.Hashtable();

		        OrigenesTortaArticulosEntityData copy = new OrigenesTortaArticulosEntityData();

	            copy.IdOrigenArticulo = this.IdOrigenArticulo;
	            copy.OriginalIdOrigenArticulo = this.OriginalIdOrigenArticulo;
                copy.IdOrigenTorta = this.IdOrigenTorta;
                copy.IdSysArticulo = this.IdSysArticulo;
                copy.Porcentaje = this.Porcentaje;

	            if (this.IdSysArticuloSource != null && existingCopies.Contains(this.IdSysArticuloSource))
	                copy.IdSysArticuloSource = existingCopies[this.IdSysArticuloSource] as Articulos;
	            else
	                copy.IdSysArticuloSource = OrigenesTortaArticulosBase.MakeCopyOf(this.IdSysArticuloSource, existingCopies) as Articulos;
	            if (this.IdOrigenTortaSource != null && existingCopies.Contains(this.IdOrigenTortaSource))
	                copy.IdOrigenTortaSource = existingCopies[this.IdOrigenTortaSource] as Origen;
	            else
	                copy.IdOrigenTortaSource = OrigenesTortaArticulosBase.MakeCopyOf(this.IdOrigenTortaSource, existingCopies) as Origen;

				copy.EntityState = this.EntityState;
				return copy;
			}
			
			#endregion
			
			#region EntityState
			/// <summary>
			/// Fresh data starts as Added, so a new entity counts as an insert until its state is
			/// changed.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Gets / Sets the internal state (Changed/Added/UnChanged/Deleted) for the entity
			/// </summary>
            [Browsable(false)]
            [XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion			
		}
		#endregion

        #region CancelAddNewEventHandler Handler
        /// <summary>
        /// Represents the method that will handle the <see cref="OrigenesTortaArticulosBase.CancelAddNew"/> 
        /// event of a <see cref="OrigenesTortaArticulos"/>.
        /// </summary>        
        public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
        #endregion
		#endregion
	}
	#endregion

	#region OrigenesTortaArticulosEventArgs
    /// <summary>
	/// Provides data for the <see cref="OrigenesTortaArticulosBase.ColumnChanging"/> and <see cref="OrigenesTortaArticulosBase.ColumnChanged"/> events.
	/// </summary>
	public class OrigenesTortaArticulosEventArgs : System.EventArgs
	{
        OrigenesTortaArticulosColumn column;
        object value;

        /// <summary>
        /// Initialize a new <see cref="OrigenesTortaArticulosEventArgs"/> instance.
        /// </summary>
        /// <param name="column">Column that changed.</param>
		public OrigenesTortaArticulosEventArgs(OrigenesTortaArticulosColumn column)
		{
            this.column = column;
		}
		
		
		/// <summary>
        /// Initialize a new <see cref="OrigenesTortaArticulosEventArgs"/> instance.
        /// </summary>
        /// <param name="column">Column that changed.</param>
        /// <param name="value">Column's value.</param>
		public OrigenesTortaArticulosEventArgs(OrigenesTortaArticulosColumn column, object value)
		{
            this.column = column;
            this.value = value;
		}
		
		/// <summary>
		/// Gets the column that changed.
		/// </summary>
		public OrigenesTortaArticulosColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// Gets the value of column that changed.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
	#endregion

	#region OrigenesTortaArticulosComparer
	/// <summary>
    /// Provides entity comparisons based on a specified column.
	/// </summary>
	public class OrigenesTortaArticulosComparer : IComparer<OrigenesTortaArticulos>
	{
		/// <summary>
		/// Specifies which column to be used for comparison.
		/// </summary>
		OrigenesTortaArticulosColumn whichComparison;
		
		/// <summary>
        /// Initialize a new 
		/// </summary>
		public OrigenesTortaArticulosComparer() 
		{		
			whichComparison = (OrigenesTortaArticulosColumn)Enum.GetValues(typeof(OrigenesTortaArticulosColumn)).GetValue(0);
		}
		
		public OrigenesTortaArticulosComparer(OrigenesTortaArticulosColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Equality here means equal on the chosen column only, while GetHashCode uses all four
		/// columns.
		/// </summary>
		public bool Equals(OrigenesTortaArticulos a, OrigenesTortaArticulos b)
		{
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(OrigenesTortaArticulos entity)
		{				
			return entity.GetHashCode();
		}
		
		public int Compare(OrigenesTortaArticulos a, OrigenesTortaArticulos b)
		{
		    // Compares by the property whose name equals the enum member, so members must match
		    // property names.
		    EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
		    return comparer.Compare(a, b);
		}
		
		public OrigenesTortaArticulosColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion	
	
	#region OrigenesTortaArticulosKey Class

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="OrigenesTortaArticulosBase"/> class.
	/// </summary> 
	[Serializable]
	[CLSCompliant(true)]
	public class OrigenesTortaArticulosKey: EntityKeyBase
	{
	   #region Member Variables
        private OrigenesTortaArticulosBase _entity;

		private long _idOrigenArticulo;
		#endregion

		#region Constructors

		public OrigenesTortaArticulosKey()
		{
		}
		
		public OrigenesTortaArticulosKey(OrigenesTortaArticulosBase entity)
		{
		    // Entity is set before the id so the id setter writes back the entity's own value,
		    // leaving it unchanged.
		    Entity = entity;
            if (entity != null)
            {
                this.IdOrigenArticulo = entity.IdOrigenArticulo;
            }
		}
		
		public OrigenesTortaArticulosKey
		(
			long _idOrigenArticulo
		)
		{
			this.IdOrigenArticulo = _idOrigenArticulo;
		}
		#endregion Constructors
		
		#region Source Property	
        /// <summary>
        /// </summary>
        public OrigenesTortaArticulosBase Entity 
        { 
            get { return _entity; }
            set { _entity = value; }
        }	
		#endregion					

		#region Properties
		
		#region IdOrigenArticulo
		/// <summary>
		/// 
		/// </summary>
		public long IdOrigenArticulo
		{
			get { return _idOrigenArticulo; }
			set
			{
			    // A key attached to an entity pushes id changes into it, which in turn runs that
			    // entity's change events.
			    if (this.Entity != null)
				    this.Entity.IdOrigenArticulo = value;
				_idOrigenArticulo = value;
			}
		}
		#endregion IdOrigenArticulo
		#endregion	
	
		#region Method Used To Load Key
        /// <summary>
        /// Method used to load a key from a dictionary object.
        /// </summary>
        /// <param name="values"></param>
        public override void Load(IDictionary values)
        {
            if (values != null)
            {  
                // A missing or null entry loads 0; other values are converted to long.
                this.IdOrigenArticulo = (values["IdOrigenArticulo"] != null) ? (long)EntityUtil.ChangeType(values["IdOrigenArticulo"], typeof(long)) : (long)0;
            }
        }
        #endregion
        
        #region Method Used To Convert To Dictionary
		public override IDictionary ToDictionary()
		{
            IDictionary values = new Hashtable();
			
				values.Add("IdOrigenArticulo", IdOrigenArticulo);
			
			return values;
		}
		#endregion
		
		#region ToString Method
		public override string ToString()
		{
			return string.Format("IdOrigenArticulo: {0}{1}", this.IdOrigenArticulo, Environment.NewLine);
		}
		#endregion
	}
	#endregion
}
