/*
 * Backs an entity with four columns, Campo and IdSysRelObject forming its key, by keeping every
 * current value and the entity state in a nested CamposEntityData object. Each property setter
 * skips unchanged values and otherwise raises ColumnChanging, stores the value, keeps the
 * composite key in step, promotes Unchanged to Changed, and raises ColumnChanged and
 * PropertyChanged. BeginEdit, EndEdit and CancelEdit work on a backup snapshot of that data
 * object, while AcceptChanges stores a second snapshot that IsPropertyChanged, HasDataChanged,
 * GetOriginalEntity and CancelChanges compare against or restore. Copy threads a dictionary of
 * originals to copies through related entities so that a graph with cycles is copied once per
 * object.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Globalization;
using System.Xml.Serialization;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// The base class for <see cref="Campos"/> that is mapped to the 'Campos' table.
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public abstract class CamposBase : EntityBase, ICampos, IEntityId<CamposKey>, ICloneable, ICloneableEx, IEditableObject, IComponent
    {	

		#region Variable Declarations
		/// <summary>
		/// Not serialized; only set through ParentCollection, and used by CancelEdit to remove a
		/// newly added row and by OnEntityChanged to notify the list.
		/// </summary>
		[NonSerialized]
		private TList<Campos> parentCollection;

		/// <summary>
		/// Holds all current column values, related entities and the entity state, so replacing
		/// this object (CancelEdit, CancelChanges) also replaces the state.
		/// </summary>
		private CamposEntityData entityData;
        /// <summary>
        /// Snapshot taken by AcceptChanges; while it is null, IsPropertyChanged and HasDataChanged
        /// report true and CancelChanges falls back to empty data.
        /// </summary>
        private CamposEntityData _originalData;
		/// <summary>
		/// Snapshot taken by the first BeginEdit and put back by CancelEdit; null outside an edit.
		/// </summary>
		private CamposEntityData backupData;
		

		/// <summary>
		/// Cached by the EntityTrackingKey getter the first time it is read.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Created lazily by the EntityId getter from the entity's current key values.
		/// </summary>
		private CamposKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while true, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		private System.ComponentModel.ISite _site = null;

		#endregion
		
		#region Events
		/// <summary>
		/// The field: target keeps subscribers out of serialization along with the delegate field.
		/// </summary>
		[field: NonSerialized]
		public event CamposEventHandler ColumnChanging;

		[field: NonSerialized]
		public event CamposEventHandler ColumnChanged;
		
	    /// <summary>
	    /// Static, so one subscription applies to every instance; it is raised at the end of each
	    /// instance's AddValidationRules.
	    /// </summary>
	    public static event EntityEventHandler  AfterAddValidationRules;
				

		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="Campos"/> class.
		/// </summary>
		public CamposBase()
		{
			// A new data object starts in EntityState.Added, so the setters' Unchanged-to-Changed
			// promotion does not apply to a fresh entity.
			this.entityData = new CamposEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Values go through the property setters, so change events fire and the key is created and
		/// kept in sync.
		/// </summary>
		public CamposBase(System.String _campo, System.Int64 _idSysRelObject, System.String _valorCampo, System.Int32? _idCampo)
		{
			this.entityData = new CamposEntityData();
			this.backupData = null;

			this.Campo = _campo;
			this.IdSysRelObject = _idSysRelObject;
			this.ValorCampo = _valorCampo;
			this.IdCampo = _idCampo;
		}		
	 
		/// <summary>
		/// Same assignments as the four-argument constructor, but builds the concrete Campos type.
		/// </summary>
		public static Campos CreateCampos(System.String _campo, System.Int64 _idSysRelObject, System.String _valorCampo, System.Int32? _idCampo)
		{
			Campos entity = new Campos();			
			entity.Campo = _campo;
			entity.IdSysRelObject = _idSysRelObject;
			entity.ValorCampo = _valorCampo;
			entity.IdCampo = _idCampo;
			return entity;
		}

		#endregion

		#region Public Properties 
	
		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.String Campo
		{
			get { return entityData.Campo; }
			set
			{				
				// Equal values return before any event or state change; string equality here
				// compares content.
				if ( entityData.Campo == value)
					return;
					
				// The changing event carries the old value, the changed event below carries the
				// new one.
				OnColumnChanging(CamposColumn.Campo, entityData.Campo);
							
				entityData.Campo = value;
				
		        // Must follow the store above: the key's Campo setter writes back to this
		        // property, and that re-entry returns early only because the value already
		        // matches.
		        this.EntityId.Campo = value;
		        			
				// Only Unchanged is promoted; Added or any other state is left as is.
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(CamposColumn.Campo, entityData.Campo);
				OnPropertyChanged("Campo");
			}
		} 
		
		/// <summary>
		/// Writes straight to the data object, with no events and no state change; Copy uses it to
		/// carry the value across.
		/// </summary>
		[Browsable(false)]
		public virtual System.String OriginalCampo
		{
			get{ return entityData.OriginalCampo; }
			set{ entityData.OriginalCampo = value;}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.Int64 IdSysRelObject
		{
			get { return entityData.IdSysRelObject; }
			set
			{				
				// Same pattern as Campo: skip equal values, notify, store, sync the key, then
				// promote the state.
				if ( entityData.IdSysRelObject == value)
					return;
					
				OnColumnChanging(CamposColumn.IdSysRelObject, entityData.IdSysRelObject);
							
				entityData.IdSysRelObject = value;
				
		        this.EntityId.IdSysRelObject = value;
		        			
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(CamposColumn.IdSysRelObject, entityData.IdSysRelObject);
				OnPropertyChanged("IdSysRelObject");
			}
		} 
		
		[Browsable(false)]
		public virtual System.Int64 OriginalIdSysRelObject
		{
			get{ return entityData.OriginalIdSysRelObject; }
			set{ entityData.OriginalIdSysRelObject = value;}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.String ValorCampo
		{
			get { return entityData.ValorCampo; }
			set
			{				
				// ValorCampo is not a key column, so no EntityId update is needed here.
				if ( entityData.ValorCampo == value)
					return;
					
				OnColumnChanging(CamposColumn.ValorCampo, entityData.ValorCampo);
							
				entityData.ValorCampo = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(CamposColumn.ValorCampo, entityData.ValorCampo);
				OnPropertyChanged("ValorCampo");
			}
		} 
	
		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.Int32? IdCampo
		{
			get { return entityData.IdCampo; }
			set
			{				
				// Nullable comparison: setting null over null returns early, and null against a
				// number counts as a change.
				if ( entityData.IdCampo == value)
					return;
					
				OnColumnChanging(CamposColumn.IdCampo, entityData.IdCampo);
							
				entityData.IdCampo = value;
				
				if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged) this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				OnColumnChanged(CamposColumn.IdCampo, entityData.IdCampo);
				OnPropertyChanged("IdCampo");
			}
		} 
		
		#endregion 
		#region Source Properties
		/// <summary>
		/// Source for CampoIdSysRelObject which relates to Campos.Campo
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Campos CampoIdSysRelObjectSource
		{
			// Related entities live on the data object, so snapshots and CancelEdit replace them
			// together with the column values.
			get { return entityData.CampoIdSysRelObjectSource; }
			set { entityData.CampoIdSysRelObjectSource = value; }
		}
		
		/// <summary>
		/// Source for IdCampo which relates to Campo.IdCampo
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Campo IdCampoSource
		{
			get { return entityData.IdCampoSource; }
			set { entityData.IdCampoSource = value; }
		}
		[Bindable(BindableSupport.No)]
        public virtual Campos Campos
        {
          get { return entityData.Campos; }
          set { entityData.Campos = value; }
        }

		#endregion
		
		#region Validation
	    /// <summary>
		/// Add validation rules 
		/// </summary>
		protected override void AddValidationRules()
		{

			// Campo is required and at most 100 characters; ValorCampo may be null but at most
			// 255; the two numeric columns get no rules here.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Campo", "Campo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Campo", "Campo", 100));
				
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorCampo", "Valor Campo", 255));
						
            // Lets outside code add extra rules for every instance after the built-in ones.
            if (null != CamposBase.AfterAddValidationRules)
				CamposBase.AfterAddValidationRules(this, new EntityEventArgs(this));
				
		}


		#endregion
		
		#region Source/Foreign Key Property
		[Browsable(false), XmlIgnore]
		public override String TableName
		{
			get { return "Campos"; }
		}
	

		[Browsable(false), XmlIgnore]
		public override String[] TableColumns
		{
			get {
					// Column names in table order; a new array is built on each read.
					return new String[]{
						"Campo"
						,"IdSysRelObject"
						,"ValorCampo"
						,"IdCampo"
				};
			}
		}
		#endregion

		
		#region Cancel Add / Edit
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Honours SuppressEntityEvents; the handler is copied to a local so an unsubscribe between
		/// the null check and the call cannot leave it null.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = this.CancelAddNew;
				if(handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		/// <summary>
		/// Nested BeginEdit calls are ignored, so the backup always reflects the state at the first
		/// call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				this.backupData = entityData.Clone() as CamposEntityData;
				inTxn = true;
			}
		}
	
		
		void IEditableObject.CancelEdit()
		{
			if(this.inTxn)
			{
				// Restores the backup, including its EntityState; a row added through binding is
				// also removed from its parent list.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((Campos)this);
				}
			}
		}
	
		/// <summary>
		/// Drops the backup; if the entity is dirty, a new binding row becomes Added and an
		/// Unchanged row becomes Changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				this.backupData = null;
				if(this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				// Cleared whether or not the entity was dirty, so a later CancelEdit no longer
				// removes the row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion
		
		#region Parent Property
		
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get {return this.parentCollection;}
			// Any value that is not a TList<Campos> leaves the field null.
			set {this.parentCollection =	value as TList<Campos>;} 
		}

		/// <summary>
		/// Called after each ColumnChanged; skipped when events are suppressed or an edit is open,
		/// so the list hears of edits only after they end.
		/// </summary>
		private void OnEntityChanged()
		{
			if(!this.SuppressEntityEvents && !this.inTxn)
			{
				if(this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as Campos);
				}
			}
		}
		#endregion

		#region ICloneable Members
		
		/// <summary>
		/// A protected implementation of Clone
		/// </summary>
		/// <param name="existingCopies">the objects already copied, keyed by their originals</param>
		protected  virtual Campos Copy(IDictionary existingCopies)
		{			
			//shallow copy entity
			if(existingCopies == null)
			{
				// A fresh map starts a new copy graph when none is passed in.
				existingCopies = new Hashtable();
			}
			Campos copy = new Campos();
			// Registers this entity before copying related ones, so a cycle back to it resolves to
			// this same copy; e.g. A and B pointing at each other yield copies A' and B' that
			// point at each other.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Suppressed while assigning so the copy raises no change events and does not notify
			// any list.
			copy.SuppressEntityEvents = true;				
			copy.Campo = this.Campo;				
			copy.OriginalCampo = this.OriginalCampo;				
			copy.IdSysRelObject = this.IdSysRelObject;				
			copy.OriginalIdSysRelObject = this.OriginalIdSysRelObject;				
			copy.ValorCampo = this.ValorCampo;
			copy.IdCampo = this.IdCampo;
				
			//Shallow copy the entities in this object graph
			if(this.CampoIdSysRelObjectSource != null && existingCopies.Contains(this.CampoIdSysRelObjectSource))
				copy.CampoIdSysRelObjectSource = existingCopies[this.CampoIdSysRelObjectSource] as Campos; 
			else
				copy.CampoIdSysRelObjectSource = CamposBase.MakeCopyOf(this.CampoIdSysRelObjectSource, existingCopies) as Campos;
			if(this.IdCampoSource != null && existingCopies.Contains(this.IdCampoSource))
				copy.IdCampoSource = existingCopies[this.IdCampoSource] as Campo; 
			else
				copy.IdCampoSource = CamposBase.MakeCopyOf(this.IdCampoSource, existingCopies) as Campo;

			// Each custom field entry is copied onto the copy by its key name.
			foreach (DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			
		    copy.Campos = (Campos) CamposBase.MakeCopyOf(this.Campos, existingCopies);
			
			
			// The copy takes the source's state, replacing the Added state it was created with.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;

						
			
			return copy;
		}
		
		public virtual Campos Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new Campos object.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new Campos object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			// Null gives null and a non-cloneable object throws; no copy map is passed, so shared
			// references are not tracked.
			if(x == null) return null;
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw(new NotSupportedException("Object Does Not Implement the ICloneable Interface."));
		}	
		
		/// <summary>
		/// Handles null checking and cloning via the ICloneableEx interface
		/// </summary>
		/// <param name="x">Original Object</param>
		/// <returns>One of the following: null, ICloneableEx.Clone(existingCopies), ICloneable.Clone() or throw a NotSupportedException</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;
			// Prefers ICloneableEx so the copy map reaches the nested copy and shared or cyclic
			// references stay shared.
			if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw(new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface."));
		}
		
		/// <summary>
		/// Performs a deep copy of all properties that are instantiated on the Entity.
		/// </summary>
		public virtual Campos DeepCopy()
		{
			return EntityHelper.Clone<Campos>(this as Campos);
		}

		#endregion	

		

		#region Changed Column Values / Reset
        public override void CancelChanges()
        {
            // reset our values

            ((IEditableObject)this).CancelEdit();
            // The open edit is cancelled first; then data is rebuilt from a clone of the
            // AcceptChanges snapshot, or from fresh data in Added state if there is none.
            this.entityData = null;
            if(this._originalData != null)
            {
                this.entityData = this._originalData.Clone() as CamposEntityData;
            }
            else
            {
                this.entityData = new CamposEntityData();
            }
        }
        public override void AcceptChanges()
        {
            // The snapshot is taken after the base call, so any state that call sets on entityData
            // is captured too.
            base.AcceptChanges();
            this._originalData = null;
            this._originalData = this.entityData.Clone() as CamposEntityData;
        }
		public bool IsPropertyChanged(CamposColumn column)
		{
			// Without a snapshot every column counts as changed; with one, an unknown column
			// reports false.
			if(_originalData == null) return true;
			switch(column)
			{
				case CamposColumn.Campo:
					return entityData.Campo != _originalData.Campo;
				case CamposColumn.IdSysRelObject:
					return entityData.IdSysRelObject != _originalData.IdSysRelObject;
				case CamposColumn.ValorCampo:
					return entityData.ValorCampo != _originalData.ValorCampo;
				case CamposColumn.IdCampo:
					return entityData.IdCampo != _originalData.IdCampo;
				default:
					return false;
			}
		}
		
		public bool HasDataChanged()
		{
			// True if any column differs; e.g. a snapshot matching in all but ValorCampo returns
			// true.
			if(_originalData == null) return true;
			bool hasDataChanged = false;
            hasDataChanged = hasDataChanged || ( entityData.Campo != _originalData.Campo );
            hasDataChanged = hasDataChanged || ( entityData.IdSysRelObject != _originalData.IdSysRelObject );
            hasDataChanged = hasDataChanged || ( entityData.ValorCampo != _originalData.ValorCampo );
            hasDataChanged = hasDataChanged || ( entityData.IdCampo != _originalData.IdCampo );

			return hasDataChanged;
		}
    
		public Campos GetOriginalEntity()
		{
            if(this._originalData != null)
            {
                // Builds a new entity from the snapshot's four values only, so it starts in Added
                // state with no related entities or Original values.
                return CamposBase.CreateCampos(this._originalData.Campo, this._originalData.IdSysRelObject, this._originalData.ValorCampo, this._originalData.IdCampo);
            }
            // With no snapshot the current entity is copied instead.
            return (Campos)this.Clone();
		}			
		#endregion
	
		#region Object Member Overrides
		public override bool Equals(Object Object1)
		{
			// Null, DBNull and objects of other types are never equal; otherwise only the four
			// column values are compared.
			if(Object1 != null && Object1 != System.DBNull.Value && Object1 is CamposBase)
			{
				return CamposBase.ValueEquals(this, (CamposBase)Object1);
			}
			else
			{	
				return	false;
			}
		}
		
		public override Int32 GetHashCode()
		{
			// XORs the hashes of the four values, using an empty string for nulls; IdCampo is
			// hashed through its text, so 5 hashes as "5".
			return ((this.Campo == null) ? String.Empty : this.Campo).GetHashCode() ^ IdSysRelObject.GetHashCode() ^ ((this.ValorCampo == null) ? String.Empty : this.ValorCampo.ToString()).GetHashCode() ^ (!this.IdCampo.HasValue ? String.Empty : this.IdCampo.ToString()).GetHashCode();
		}
		

		/// <summary>
		/// Compare the column values of objects.
		/// </summary>
		/// <param name="toObject">
		/// Returns true if the column values of both the objects are same else returns false.
		/// </param>
		public virtual Boolean Equals(CamposBase toObject)
		{
			// Only null is rejected here; the column comparison is shared with Equals(object).
			if(toObject == null)
			{
				return false;
			}
			return CamposBase.ValueEquals(this, (CamposBase)toObject);
		}	

		/// <summary>
		/// Compares the Equality of the passes objects. returns true if the column values of both Objects are same
		/// </summary>
		public static new bool ValueEquals(CamposBase Object1, CamposBase Object2)
        {
            // Both entities are null
            if(Object1 == null && Object2 == null)
                return true;

            //XOR - If one is null and not the either return false
            if( ( Object1 == null ) ^ ( Object2 == null ) )
            {
                return false;
            }

			// Entity state, related entities and Original values are ignored; e.g. ValorCampo null
			// against an empty string is unequal through the XOR branch.
			Boolean areEqual = true;			
				if(Object1.Campo != Object2.Campo)
				    areEqual = false;								    
				if(Object1.IdSysRelObject != Object2.IdSysRelObject)
				    areEqual = false;								    
				if(Object1.ValorCampo != null && Object2.ValorCampo != null)
				{
					if(Object1.ValorCampo != Object2.ValorCampo)
				    	areEqual = false;
				}
				else if(Object1.ValorCampo == null ^ Object2.ValorCampo == null)
				{
				    areEqual = false;								
				}				    
				// Two null IdCampo values are equal; exactly one null, or two different numbers,
				// makes the entities unequal.
				if((Object1.IdCampo.HasValue && Object2.IdCampo.HasValue && Object1.IdCampo != Object2.IdCampo) || ( !Object1.IdCampo.HasValue ^ !Object2.IdCampo.HasValue))
				    areEqual = false;								    
			return areEqual;
		}
		#endregion

		#region IComponent Members
		[XmlIgnore()]
		[SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get {return _site;}
			set {_site = value;}
		}
		#endregion

        #region IDisposable Members
        [field: NonSerialized]
        public event EventHandler Disposed;

		/// <summary>
		/// Releases the resources used by the component that inherits from Component.
		/// </summary>
		public virtual void Dispose()
		{
			// Detaches from the parent list before raising Disposed.
			this.parentCollection = null;
            this.Dispose(true);
            GC.SuppressFinalize(this);
		}

        /// <summary>
        /// Releases the resources used by the component that inherits from Component.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Invoke the Disposed method
            if (disposing && this.Disposed != null) this.Disposed(this, EventArgs.Empty);
        }
		#endregion

		#region EntityId
		
		[XmlIgnore()]
		public virtual CamposKey EntityId
		{
			get
			{
                // Built from this entity's current Campo and IdSysRelObject on first read, or
                // again after the key is set to null.
                if(this._entityId == null)
                {
                    this._entityId = new CamposKey(this);
                }
				return this._entityId;
			}
			set
			{
                if(value != null)
                {
                    // Binds an assigned key to this entity so later key edits flow back into the
                    // columns.
                    value.Entity = this;
                }
				this._entityId = value;
			}
		}

		
		#endregion // End Of EntityId
		
		#region Extended Properties 
		#region EntityState
		/// <summary>
		/// Simpler alias of the EntityState property.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get
			{
				// Reads from the data object, so the state travels with backups, snapshots and
				// copies.
				return this.entityData.EntityState;
			}
			set
			{			
				this.entityData.EntityState = value;
			}
		}
		#endregion
		#region EntityTrackingKey
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once, e.g. Campo "X" and IdSysRelObject 7 give "Campos|X|7"; later key
				// changes do not rebuild it.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("Campos").Append("|")				
								.Append(this.Campo.ToString()).Append("|")				
								.Append(this.IdSysRelObject.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key is never cleared this way.
				if(value != null) this.entityTrackingKey = value;
			}
		}
		#endregion

		// ToString		
public override string ToString()
{
    // The type name comes first, then each column on its own line; null ValorCampo and IdCampo
    // print as empty.
    return String.Format(CultureInfo.InvariantCulture,"{5}{4}- Campo: {0}{4}- IdSysRelObject: {1}{4}- ValorCampo: {2}{4}- IdCampo: {3}{4}", this.Campo, this.IdSysRelObject, (this.ValorCampo == null) ? String.Empty : this.ValorCampo.ToString(), Convert.ToString(this.IdCampo == null ? String.Empty : this.IdCampo.ToString()), System.Environment.NewLine, this.GetType());
}
		
		
		#region CancelAddNew Event
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
		
		#region MyRegion

        /// <summary>
        /// Raises the ColumnChanging event.
        /// </summary>
        /// <param name="column"></param>
        public virtual void OnColumnChanging(CamposColumn column)
        {
            // Passes no value, so handlers receive null in CamposEventArgs.Value.
            OnColumnChanging(column, null);
        }
        /// <summary>
        /// Raises the ColumnChanged event.
        /// </summary>
        /// <param name="column"></param>
        public virtual void OnColumnChanged(CamposColumn column)
        {
            OnColumnChanged(column, null);
        }
        /// <summary>
        /// Raises the ColumnChanging event.
        /// </summary>
        /// <param name="column"></param>
        /// <param name="value"></param>
        public virtual void OnColumnChanging(CamposColumn column, object value)
        {
			if(!this.SuppressEntityEvents)
			{
	            // Local copy guards against the handler list changing between the check and the
	            // call.
	            CamposEventHandler handler = this.ColumnChanging;
	            if ( handler != null )
	            {
	                handler(this, new CamposEventArgs(column, value));
	            }
			}
        }
        /// <summary>
        /// Raises the ColumnChanged event.
        /// </summary>
        /// <param name="column"></param>
        /// <param name="value"></param>
        public virtual void OnColumnChanged(CamposColumn column, object value)
        {
			if(!this.SuppressEntityEvents)
			{
	            CamposEventHandler handler = this.ColumnChanged;
	            if ( handler != null )
	            {
	                handler(this, new CamposEventArgs(column, value));
	            }
				// The parent collection is notified only after the changed event, and only when
				// events are not suppressed.
				OnEntityChanged();
			}
        }
		#endregion
		#region Originals
        /// <summary>
        /// The original copy of the current entity contained in a separate object.
        /// </summary>
        [Browsable(false)]
        public CamposEntityData OriginalData
        {
            // Returns the snapshot object itself, so changes made to it alter what CancelChanges
            // restores and what comparisons see.
            get { return this._originalData; }
        }
		#endregion
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion

		#region EntityData Class
		/// <summary>
		/// Plain field container; the entity reads and writes these fields directly, and snapshots
		/// are clones of it.
		/// </summary>
		[Serializable(), EditorBrowsable(EditorBrowsableState.Never)]
		public class CamposEntityData: ICloneable, ICloneableEx
		{
		
			#region Variable Declarations
            public System.String Campo;
            public System.String OriginalCampo;
            public System.Int64 IdSysRelObject;
            public System.Int64 OriginalIdSysRelObject;
            public System.String ValorCampo = default(System.String);
            public System.Int32? IdCampo = default(System.Int32?);
			#endregion

			#region Source/Foreign Key Properties
            /// <summary>
            /// Related entities; they are not compared by ValueEquals or HasDataChanged.
            /// </summary>
            private Campos _campoIdSysRelObjectSource = null;
            private Campo _idCampoSource = null;
  			private Campos _camposCampoIdSysRelObject;

            /// <summary>
            /// Source for CampoIdSysRelObject which relates to Campos.Campo
            /// </summary>
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Campos CampoIdSysRelObjectSource
            {
                get { return this._campoIdSysRelObjectSource; }
                set { this._campoIdSysRelObjectSource = value; }
            }
            /// <summary>
            /// Source for IdCampo which relates to Campo.IdCampo
            /// </summary>
            [XmlIgnore()]
            [Browsable(false)]
            public virtual Campo IdCampoSource
            {
                get { return this._idCampoSource; }
                set { this._idCampoSource = value; }
            }
            public Campos Campos
            {
                get { return this._camposCampoIdSysRelObject; }
                set { this._camposCampoIdSysRelObject = value; }
            }

			#endregion


			#region ICloneable Members

            /// <summary>
            /// Creates a new object that is a copy of the current instance.
            /// </summary>
            /// <returns>A new object that is a copy of this instance.</returns>
            public object Clone()
			{
                // Copies values and state; related entities go through the map-less MakeCopyOf, so
                // snapshots hold new copies of them rather than the same instances.
                CamposEntityData entityData = new CamposEntityData();
				entityData.Campo = this.Campo;
				entityData.OriginalCampo = this.OriginalCampo;
				entityData.IdSysRelObject = this.IdSysRelObject;
				entityData.OriginalIdSysRelObject = this.OriginalIdSysRelObject;
				entityData.ValorCampo = this.ValorCampo;
				entityData.IdCampo = this.IdCampo;
				if(this.CampoIdSysRelObjectSource != null)
					entityData.CampoIdSysRelObjectSource = CamposBase.MakeCopyOf(this.CampoIdSysRelObjectSource) as Campos;
				if(this.IdCampoSource != null)
					entityData.IdCampoSource = CamposBase.MakeCopyOf(this.IdCampoSource) as Campo;
	
				if(this._camposCampoIdSysRelObject != null)
				    entityData.Campos = (Campos)CamposBase.MakeCopyOf(this.Campos);
															
				
				entityData.EntityState = this.EntityState;
				return entityData;
			}		
			/// <summary>
			/// Creates a copy of this instance, reusing the copies already made in existingCopies.
			/// </summary>
			/// <param name="existingCopies">the objects already copied, keyed by their originals</param>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// Same field copy as Clone(), but related entities already in the map are reused
				// instead of copied again.
				if(existingCopies == null)
					existingCopies = new Hashtable();
				CamposEntityData entityData = new CamposEntityData();
				entityData.Campo = this.Campo;
				entityData.OriginalCampo = this.OriginalCampo;
				entityData.IdSysRelObject = this.IdSysRelObject;
				entityData.OriginalIdSysRelObject = this.OriginalIdSysRelObject;
				entityData.ValorCampo = this.ValorCampo;
				entityData.IdCampo = this.IdCampo;
				if(this.CampoIdSysRelObjectSource != null && existingCopies.Contains(this.CampoIdSysRelObjectSource))
					entityData.CampoIdSysRelObjectSource = existingCopies[this.CampoIdSysRelObjectSource] as Campos; 
				else
					entityData.CampoIdSysRelObjectSource = CamposBase.MakeCopyOf(this.CampoIdSysRelObjectSource, existingCopies) as Campos;
				if(this.IdCampoSource != null && existingCopies.Contains(this.IdCampoSource))
					entityData.IdCampoSource = existingCopies[this.IdCampoSource] as Campo; 
				else
					entityData.IdCampoSource = CamposBase.MakeCopyOf(this.IdCampoSource, existingCopies) as Campo;
				
			    entityData.Campos = (Campos) CamposBase.MakeCopyOf(this.Campos, existingCopies); 
				entityData.EntityState = this.EntityState;	
				return entityData;
			}
			#endregion

		
			#region CurrentState

			[Browsable(false), XmlIgnore()]
			public EntityState EntityState
			{
				get
				{
					return currentEntityState;
				}
				set
				{
					currentEntityState = value;
				}
			}
			/// <summary>
			/// Starts in Added, which is the state every new entity and every CancelChanges without
			/// a snapshot begins with.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		
		
			#endregion
			
            public CamposEntityData()
			{
			}
		}
		#endregion
		
	}
}
