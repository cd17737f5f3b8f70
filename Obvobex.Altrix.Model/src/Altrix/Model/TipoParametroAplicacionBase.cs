#region using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using System.Text;

#endregion

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'TipoParametroAplicacion' table. [No description found]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TipoParametroAplicacionBase
		: Obvobex.Altrix.Model.EntityBase, ITipoParametroAplicacion, IEntityId<TipoParametroAplicacionKey>
	{
	
	
		#region Variable Declarations
		/// <summary>
		/// Current field values and state. Every property reads and writes here, so swapping this
		/// reference (undo, cancel) replaces all values at once.
		/// </summary>
		private TipoParametroAplicacionEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges runs, and
		/// CancelChanges falls back to a fresh data object while it is null.
		/// </summary>
		private TipoParametroAplicacionEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit and restored by CancelEdit. It is non-null only while an edit is
		/// open.
		/// </summary>
		private TipoParametroAplicacionEntityData backupData;
		private String entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity is detached from any list until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized] private TList<TipoParametroAplicacion> parentCollection;
		private TipoParametroAplicacionKey _entityId;
		#endregion
        
        #region Extended Properties 
		
		#endregion
        
        #region Events
		/// <summary>
		/// Static, so a handler added here runs for every instance whenever that instance builds
		/// its validation rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// field:NonSerialized keeps subscribers out of the serialized graph. Handlers must be
		/// attached again after deserialization.
		/// </summary>
		[field:NonSerialized]
        public event TipoParametroAplicacionEventHandler ColumnChanging;
		[field:NonSerialized]
        public event TipoParametroAplicacionEventHandler ColumnChanged;
		#endregion
		
		#region Constructors
		/// <summary>
		/// A new entity starts in the Added state, because that is the default of its data object.
		/// </summary>
		public TipoParametroAplicacionBase()
		{
			this.entityData = new TipoParametroAplicacionEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Values go through the property setters, so ColumnChanging and ColumnChanged fire for
		/// each non-empty value given, with the entity still Added.
		/// </summary>
		public TipoParametroAplicacionBase(System.String _nombreTipoParametro, System.String _esquemaParametro)
		{
			this.entityData = new TipoParametroAplicacionEntityData();
			this.backupData = null;

			this.NombreTipoParametro = _nombreTipoParametro;
			this.EsquemaParametro = _esquemaParametro;
		}
		
		/// <summary>
		/// Leaves the id at 0 and the state Added. A null or empty argument equals the initial
		/// empty string and is skipped by the setter's early return.
		/// </summary>
		public static TipoParametroAplicacion CreateTipoParametroAplicacion(System.String _nombreTipoParametro, System.String _esquemaParametro)
		{
			TipoParametroAplicacion newTipoParametroAplicacion = new TipoParametroAplicacion();
			newTipoParametroAplicacion.NombreTipoParametro = _nombreTipoParametro;
			newTipoParametroAplicacion.EsquemaParametro = _esquemaParametro;
			return newTipoParametroAplicacion;
		}

		#endregion
				
		#region Properties	

		[ReadOnlyAttribute(false)]
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int64 IdTipoParametroAplicacion
		{
			get
			{   
				return this.entityData.IdTipoParametroAplicacion;
			}        
			set
			{
				// Assigning the current value is a no-op: no events fire and the state is left
				// alone.
				if (this.entityData.IdTipoParametroAplicacion == value)
					return;               
				
				// The event receives the old value, so handlers can still see what is about to be
				// replaced.
				OnColumnChanging(TipoParametroAplicacionColumn.IdTipoParametroAplicacion, this.entityData.IdTipoParametroAplicacion);
				this.entityData.IdTipoParametroAplicacion = value;
				// Keeps the key object in step with the id. The key's setter writes back to this
				// property, but the equality check above stops that from looping.
				this.EntityId.IdTipoParametroAplicacion = value;
                // Only Unchanged moves to Changed. Added and other states stay as they are, so a
                // new entity is still inserted rather than updated.
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				// Unlike ColumnChanging, this event receives the new value.
				OnColumnChanged(TipoParametroAplicacionColumn.IdTipoParametroAplicacion, this.entityData.IdTipoParametroAplicacion);
				OnPropertyChanged("IdTipoParametroAplicacion");
			}
		}
	
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String NombreTipoParametro
		{
			get
			{   
				return this.entityData.NombreTipoParametro;
			}        
			set
			{
				// Uses string equality, so null and empty count as different values and either one
				// can mark the entity Changed.
				if (this.entityData.NombreTipoParametro == value)
					return;
				
				OnColumnChanging(TipoParametroAplicacionColumn.NombreTipoParametro, this.entityData.NombreTipoParametro);
				this.entityData.NombreTipoParametro = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoParametroAplicacionColumn.NombreTipoParametro, this.entityData.NombreTipoParametro);
				OnPropertyChanged("NombreTipoParametro");
			}
		}
	
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual System.String EsquemaParametro
		{
			get
			{   
				return this.entityData.EsquemaParametro;
			}        
			set
			{
				if (this.entityData.EsquemaParametro == value)
					return;
				
				OnColumnChanging(TipoParametroAplicacionColumn.EsquemaParametro, this.entityData.EsquemaParametro);
				this.entityData.EsquemaParametro = value;
                if (this.EntityState == EntityState.Unchanged)
                    this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoParametroAplicacionColumn.EsquemaParametro, this.entityData.EsquemaParametro);
				OnPropertyChanged("EsquemaParametro");
			}
		}
	
		/// <summary>	
		/// Holds information about foreign key relationship with ParametroAplicacion	
		///</summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.ParametroAplicacion ParametroAplicacion
		{
			get
			{
				return this.entityData.ParametroAplicacion;
			}
			
			// Sets only the navigation reference. It raises no events and leaves EntityState
			// alone.
			set
			{				
				this.entityData.ParametroAplicacion = value;
			}
		}

		#endregion
		
		#region Data Properties
        
        #region Validation
        
        /// <summary>
        ///  Adds the validation rules for this object
        /// </summary>
		/// <remarks>
		/// The validation rules can be accessed by calling the ValidationRules.GetRuleViolations()
		/// Call the ValidationRules.HasViolations to check if there is any validation Errors
		/// </remarks>
		protected override void AddValidationRules() 
		{
			// Rules are evaluated later through ValidationRules. Adding them here does not check
			// current values.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NombreTipoParametro", "Nombre Tipo Parametro"));
			// Length limit of 150 characters for the name, alongside the not-null rule.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NombreTipoParametro", "Nombre Tipo Parametro", 150));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("EsquemaParametro", "Esquema Parametro"));
			// The schema text allows up to 4000 characters.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("EsquemaParametro", "Esquema Parametro", 4000));
 			// Runs after the built-in rules, so external handlers can add further rules for this
 			// instance.
 			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
        #endregion
		
		#region Table Meta Data
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TipoParametroAplicacion"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// Column order matches the property declaration order. A new array is built on
				// every read, so callers may change it freely.
				return new string[]
				{
					"IdTipoParametroAplicacion",
					"NombreTipoParametro",
					"EsquemaParametro"
				};
			}
		}

		#endregion
        #region Events trigger
		/// <summary>
		/// Occurs when an 'Add New' is canceled.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
        
		/// <summary>
		/// This raises the CancelAddNew event, which is typically done when an Entity
		/// that is in a 'temp' state (created through AddNew) is discarded because the user canceled
		/// adding the Entity before actually saving the Entity permanently in the database.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed events also silence CancelAddNew. Copy turns suppression on while it
			// fills a new object.
			if (!SuppressEntityEvents)
			{
				// Copied to a local so a handler removed on another thread between the check and
				// the call cannot cause a null invocation.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
		#region Editable Object

		private bool inTxn = false;

		/// <summary>
    	/// Begins an edit on a business object.
    	/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the values from the
			// first call of the current edit.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as TipoParametroAplicacionEntityData;
				inTxn = true;
			}
		}
        
		/// <summary>
		/// Discards changes since the last <see cref="BeginEdit"/> call.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot by reference. The values edited since BeginEdit are
				// dropped, including EntityState, which lives in the same data object.
				this.entityData = this.backupData;
				this.backupData = null;
                inTxn = false;
                
                // An entity that came from the binding list's AddNew and is cancelled is removed
                // from that list.
                if(this.bindingIsNew)
                {
                    if(this.parentCollection != null)
				        this.parentCollection.Remove((TipoParametroAplicacion)this);
                }
			}
		}

		/// <summary>
		/// Pushes changes since the last <see cref="BeginEdit"/> or <see cref="IBindingList.AddNew"/> call into the underlying object.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				// Changes are kept by dropping the backup. The current data object is already the
				// edited one.
				this.backupData = null;
				
				//only flag as dirty if there is actual changes
				if (this.IsDirty)
				{
                    // A new entity confirmed through binding becomes Added. An existing Unchanged
                    // entity with changes becomes Changed.
                    if(this.bindingIsNew)
                    {
					    this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so a later CancelEdit will not remove an
				// entity whose add was already confirmed.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		#region Parent Container Property
    
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection 
		{
			get { return this.parentCollection; }
			// Any value that is not a TList of this type sets the field to null instead of
			// throwing.
			set { this.parentCollection = value as TList<TipoParametroAplicacion>; }
		}
		#endregion
		#region OnEntityChanged
		private void OnEntityChanged()
		{
            if (!SuppressEntityEvents)
            {
    			// List notifications are held back while an edit is open, so the list is not told
    			// about intermediate values.
    			if (!this.inTxn && this.parentCollection != null)
				    this.parentCollection.EntityChanged(this as TipoParametroAplicacion);
            }
		}
		#endregion
		#region Copy Methods

		/// <summary>
		/// Creates a new <see cref="TipoParametroAplicacion"/> object.
		/// </summary>
		/// <param name="existingCopies">IDictionary that maintains which objects have already been copied, passed between objects when doing a deep-copy</param>
		protected virtual TipoParametroAplicacion Copy(IDictionary existingCopies)
		{
			// A fresh table on each top-level copy records originals already copied, which stops
			// endless recursion on cyclic references.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TipoParametroAplicacion copy = new TipoParametroAplicacion();
            // Registered before related objects are copied, so a reference that leads back to this
            // entity resolves to this copy.
            if(!existingCopies.Contains(this))
                existingCopies.Add(this, copy);
			// Events are suppressed so that filling the copy does not notify anyone. State is
			// copied last, because the setters above would otherwise change it.
			copy.SuppressEntityEvents = true;
				copy.IdTipoParametroAplicacion = this.IdTipoParametroAplicacion;
				copy.NombreTipoParametro = this.NombreTipoParametro;
				copy.EsquemaParametro = this.EsquemaParametro;
			foreach (DictionaryEntry de in CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
				// The related object is copied through the shared table rather than shared by
				// reference.
				copy.ParametroAplicacion = (ParametroAplicacion)MakeCopyOf(this.ParametroAplicacion, existingCopies);
				// Overrides any state the setters set, so the copy reports the same state as the
				// source.
				copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new <see cref="TipoParametroAplicacion"/> object.
		/// </summary>
		public virtual TipoParametroAplicacion Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Clones the current object.
		/// </summary>
		/// <returns>returns a copy of the current object as an object type</returns>
		public new object Clone() 
		{
			return this.Copy(null);
		}
		
		/// <summary>
		///  This is a copy constructor to create an object from an existing one's property values
		/// </summary>
		/// <param name="existingCopies">IDictionary that maintains which objects have already been copied, passed between objects when doing a deep-copy</param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
				
			// Clone with no tracking table, used by the data object's own Clone.
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
				
			// Prefers the overload that takes the table of existing copies, so shared or cyclic
			// references are copied only once.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// This method performs a 'deep-copy' as opposed to the 'shallow-copy' returned by the Copy method.
		/// </summary>
		/// <returns>Returns a deep copy of the existing object</returns>
		public virtual TipoParametroAplicacion DeepCopy()
		{
			return EntityHelper.Clone<TipoParametroAplicacion>(this as TipoParametroAplicacion);
		}
        #endregion
		#region Methods
		/// <summary>
		///  Cancels the changes made to the object since the last time the object was created, or since it was reloaded from the database, or updated.
		/// </summary>
		public override void CancelChanges()
		{
			// Closes any open binding edit first, which may restore the backup and remove a new
			// entity from its list.
			IEditableObject me = (IEditableObject)this;
			me.CancelEdit();
			entityData = null;
			
			// Don't check first just reload original data because it might have changed
			if (_originalData != null)
			{
				// Cloned rather than assigned, so later edits do not alter the saved original.
				entityData = _originalData.Clone() as TipoParametroAplicacionEntityData;
			}
            else
            {
				// With no accepted snapshot, the entity goes back to empty values and the Added
				// state.
				entityData = new TipoParametroAplicacionEntityData();
            }
		}		
		
		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// It's important to note that the AcceptChanges does not resets all the data member variables,
		/// that are kept unchange for tracking purpose.
		/// After accepting the changes, 
		/// 1. the Original values members are updated with the changes, so that the IsDirty flag is turned off.
		/// 2. the EntityState is changed to Unchanged.
		/// </remarks>		
		public override void AcceptChanges()
		{
			// The base call runs first, so the state reset it performs is included in the snapshot
			// taken below.
			base.AcceptChanges();
			this._originalData = null;
			// The snapshot becomes the reference point for IsPropertyChanged and HasDataChanged.
			// It is a clone, so further edits leave it untouched.
			this._originalData = this.entityData.Clone() as TipoParametroAplicacionEntityData;
		}
		#endregion

		#region IsXXXChanged

		///<summary>
		/// Gets a value indicating whether the given column's value has been changed.
		///</summary>
		public bool IsPropertyChanged(TipoParametroAplicacionColumn column)
		{
			if (this._originalData == null)
				return true;
			// Compares against the snapshot from AcceptChanges. Columns not listed report false.
			switch (column)
			{
				case TipoParametroAplicacionColumn.IdTipoParametroAplicacion:
					return !(this.entityData.IdTipoParametroAplicacion == this._originalData.IdTipoParametroAplicacion);
				case TipoParametroAplicacionColumn.NombreTipoParametro:
					return (this.entityData.NombreTipoParametro != this._originalData.NombreTipoParametro);
				case TipoParametroAplicacionColumn.EsquemaParametro:
					return (this.entityData.EsquemaParametro != this._originalData.EsquemaParametro);
				default:
					return false;
			}
		} 
        
        /// <summary>
		/// Returns true if the current object is different than its original value
        /// </summary>
		public bool HasDataChanged()
		{
			if (this._originalData == null)
				return true;
			bool _hasDataChanged = false;
			// Short-circuits once a difference is found. All three stored columns count, but the
			// related object does not.
			_hasDataChanged = _hasDataChanged || !(this.entityData.IdTipoParametroAplicacion == this._originalData.IdTipoParametroAplicacion);
			_hasDataChanged = _hasDataChanged || (this.entityData.NombreTipoParametro != this._originalData.NombreTipoParametro);
			_hasDataChanged = _hasDataChanged || (this.entityData.EsquemaParametro != this._originalData.EsquemaParametro);
			return _hasDataChanged;
		}
        
		/// <summary>
		/// Returns a readonly, unmodifiable instance of the original object
		/// </summary>
		public TipoParametroAplicacion GetOriginalEntity()
		{
            // Rebuilt from the two text values only. The id is not carried over, so it stays 0 on
            // the returned object.
            if(this._originalData != null)
			    return CreateTipoParametroAplicacion(this._originalData.NombreTipoParametro, this._originalData.EsquemaParametro);
            else
                return (TipoParametroAplicacion) this.Clone();
		}
		#endregion			
			
		#region Object Overrides
		#region Equals Method

		/// <summary>
		/// Compare two  <see cref="TipoParametroAplicacion"/> class objects. If those objects have same values for data properties, then they are equal.
		/// </summary>
		/// <param name="Object1">The object to compare with the current object.</param>
		/// <returns>True, if they are equal; false, otherwise</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and unrelated types count as unequal rather than throwing.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TipoParametroAplicacionBase)
				return ValueEquals(this, (TipoParametroAplicacionBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. <see cref="Object.GetHashCode"/> 
		/// </summary>
		/// <returns>Returns a hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// Combines the same three values that ValueEquals compares, so entities that compare
			// equal get equal hashes.
			return 
				this.IdTipoParametroAplicacion.GetHashCode() ^
				(this.NombreTipoParametro == null ? 0 : this.NombreTipoParametro.GetHashCode()) ^
				(this.EsquemaParametro == null ? 0 : this.EsquemaParametro.GetHashCode());
		}
		
		/// <summary>
		/// Tests value equality of the current object and the supplied object.
		/// </summary>
		public virtual bool Equals(TipoParametroAplicacionBase toObject)
		{
			if (toObject == null)
				return false;

			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Provides a method that allows us to test the value equality of the TipoParametroAplicacionBase objects passed as parameter to this method.
		/// </summary>
		/// <param name="Object1">TipoParametroAplicacionBase object to test for equality</param>
		/// <param name="Object2">TipoParametroAplicacionBase object to test for equality</param>
		public static bool ValueEquals(TipoParametroAplicacionBase Object1, TipoParametroAplicacionBase Object2)
		{
			// Two nulls count as equal. Exactly one null (the XOR) counts as unequal.
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;

			bool Equal = true;
		
			// All three columns are checked. EntityState and the related object play no part in
			// equality.
			if (!(Object1.IdTipoParametroAplicacion == Object2.IdTipoParametroAplicacion))
			{
				Equal = false;
			}
			if (Object1.NombreTipoParametro != Object2.NombreTipoParametro)
			{
				Equal = false;
			}
			if (Object1.EsquemaParametro != Object2.EsquemaParametro)
			{
				Equal = false;
			}
			return Equal;
		}
		#endregion

		#region ISite Members

		private ISite _site = null;

		/// <summary>
		/// Gets or sets a field to hold the site object associated with the component.
		/// </summary>
		/// <returns>The site object associated with the component. Implementations should always return a valid ISite implementation when requested.</returns>
		[XmlIgnore, SoapIgnore]
		[Browsable(false)]
		public ISite Site 
		{
			get { return _site; }
			set { _site = value; }
		}
		#endregion
		#region Dispose

		[field:NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{	
			// Detaches from the list before raising Disposed, so handlers see an entity no longer
			// tied to a collection.
			this.parentCollection = null;
			
			this.Dispose(true);			
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
        /// Raises the <see cref="Disposed"/> event when called with <paramref name="disposing"/> set to true.
        /// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed fires only on the explicit path, never from finalization.
			if (disposing)
            {                
                if(Disposed != null)
                    Disposed(this, EventArgs.Empty);
            }   
        }
        #endregion
        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the EntityKey for this entity
        /// </summary>
        /// <value>The entity key.</value>
        [XmlIgnore]
        public virtual TipoParametroAplicacionKey EntityId
		{
			get
			{
				// Created on first access and bound to this entity, so setting the key's id later
				// updates the entity.
				if (_entityId == null)
				{
					_entityId = new TipoParametroAplicacionKey(this);
				}
				
				return _entityId;
			}
			set
			{
				// Binds the key to this entity, so the key and the entity's id stay in step.
				if(value != null)
				{
					value.Entity = this;
				}
				
				_entityId = value;
			}
		}
        /// <summary>
        /// Gets and sets the <see cref="EntityState"/> for this Entity
        /// </summary>
        [Browsable(false), XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			// The state lives in the data object, so undo, cancel and cloning carry it along with
			// the values.
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		
		/// <summary>
		/// Provides a unique TrackingKey to be used for Change-Tracking for this Type
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the id, for example "TipoParametroAplicacion|42". It is not
				// rebuilt if the id changes later.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TipoParametroAplicacion").Append("|").Append( this.IdTipoParametroAplicacion.ToString()).ToString();
				return this.entityTrackingKey;
			}

			set
			{
				// Null is ignored, so the key cannot be reset through this setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}

		/// <summary>
		/// Gets the original data of this entity as it was last accepted.
		/// </summary>
		[Browsable(false)]
		public TipoParametroAplicacionEntityData OriginalData
		{
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
        #endregion
        
        #region ToString Method
        /// <summary>
        /// Creates and returns a string representation of the current entity.
        /// </summary>
        /// <remarks>
        ///  Creates and returns a string representation of the current entity.
        /// </remarks>
        /// <returns>Returns the pure class name and its values that are part of the primary keys
        /// if the entity has no primary keys it returns the data values
        /// </returns>
        public override string ToString()
        {
            // Invariant culture keeps number formatting stable. The type name comes first,
            // followed by one line per column.
            return String.Format(CultureInfo.InvariantCulture, "{4}{3}- IdTipoParametroAplicacion: {0}{3}- NombreTipoParametro: {1}{3}- EsquemaParametro: {2}{3}",
								IdTipoParametroAplicacion, NombreTipoParametro, EsquemaParametro, Environment.NewLine, this.GetType());
		}
        #endregion
        
        #region On Entity Change Events
		public virtual void OnColumnChanging(TipoParametroAplicacionColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		public virtual void OnColumnChanged(TipoParametroAplicacionColumn column)
		{
			OnColumnChanged(column, null);
		}
        
		public virtual void OnColumnChanging(TipoParametroAplicacionColumn column, object value)
		{
			// Suppression also skips the entity-changed notice to the parent list.
			if (!SuppressEntityEvents)
			{
				TipoParametroAplicacionEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TipoParametroAplicacionEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(TipoParametroAplicacionColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TipoParametroAplicacionEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TipoParametroAplicacionEventArgs(column, value));
				}
				// Runs after the handlers, so the list learns of the change only after every
				// column listener has seen it.
				OnEntityChanged();
			}
		}
        #endregion
		
		#region TipoParametroAplicacionEntityData class
		/// <summary>
		/// Holds the data values of a <see cref="TipoParametroAplicacion"/> object.
		/// </summary>
		[Serializable, EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class TipoParametroAplicacionEntityData : ICloneable, ICloneableEx
		{
		    #region Data Properties			
			
			public System.Int64 IdTipoParametroAplicacion;

			/// <summary>
			/// Starts as an empty string, not null.
			/// </summary>
			public System.String NombreTipoParametro = string.Empty;

			public System.String EsquemaParametro = string.Empty;

			#endregion

			#region Extended Data Properties			

			private ParametroAplicacion _parametroAplicacionIdParametroAplicacion;			
			
			#endregion			
			#region Related Properties			
	
			/// <summary>
			/// Contains all the properties of a <see cref="ParametroAplicacion"/> associated with this object through a parent-child relationship in the object model.
			/// </summary>
			/// <remarks>
			/// This property provides navigation for Foreign-Key relationships in a relational database.
			/// </remarks>
			public ParametroAplicacion ParametroAplicacion
			{
				get {	return this._parametroAplicacionIdParametroAplicacion; }
				set {	this._parametroAplicacionIdParametroAplicacion = value; }
			}
			#endregion

			#region ICloneable Members

			/// <summary>
			/// Clones the actual object data.
			/// </summary>
			public object Clone()
			{
				TipoParametroAplicacionEntityData _tmp = new TipoParametroAplicacionEntityData();
				_tmp.IdTipoParametroAplicacion = this.IdTipoParametroAplicacion;
				_tmp.NombreTipoParametro = this.NombreTipoParametro;
				_tmp.EsquemaParametro = this.EsquemaParametro;
				// The related object is cloned only when present, so a missing one stays null in
				// the clone.
				if (this._parametroAplicacionIdParametroAplicacion != null)
					_tmp.ParametroAplicacion = (ParametroAplicacion)TipoParametroAplicacionBase.MakeCopyOf(this.ParametroAplicacion);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// This is a copy constructor to create an object from an existing one's property values
			/// </summary>
			/// <param name="existingCopies">IDictionary that maintains which objects have already been copied, passed between objects when doing a deep-copy</param>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				TipoParametroAplicacionEntityData _tmp = new TipoParametroAplicacionEntityData();
				_tmp.IdTipoParametroAplicacion = this.IdTipoParametroAplicacion;
				_tmp.NombreTipoParametro = this.NombreTipoParametro;
				_tmp.EsquemaParametro = this.EsquemaParametro;
				// Passes the shared table, so an object reached twice in one deep copy is copied
				// only once.
				_tmp.ParametroAplicacion = (ParametroAplicacion)TipoParametroAplicacionBase.MakeCopyOf(this.ParametroAplicacion, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			#region EntityState

			[Browsable(false), XmlIgnore]			
			public EntityState EntityState
			{
			  set { this.currentEntityState = value; }
			  get { return this.currentEntityState; }
			}

			/// <summary>
			/// New data defaults to Added, so a freshly built entity is treated as new until
			/// AcceptChanges.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;


			#endregion


		} //End class EntityData
		#endregion
		#region CancelAddNewEventHandler
		/// <summary>
		/// Represents the method that will handle if an 'Add New' was canceled.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
        #endregion
	} // End class
		
	#region TipoParametroAplicacionEventArgs
		/// <summary>
	/// Provides data for the column changed events.
	/// </summary>
	public class TipoParametroAplicacionEventArgs : EventArgs
	{
		private TipoParametroAplicacionColumn column;
		private object value;
	
		public TipoParametroAplicacionEventArgs(TipoParametroAplicacionColumn column)
		{
			this.column = column;
		}
	
		public TipoParametroAplicacionEventArgs(TipoParametroAplicacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	
		public TipoParametroAplicacionColumn Column
		{
			get { return this.column; }
		}
		
		public object Value
		{
			get { return this.value; }
		}
	}
		#endregion	

	#region TipoParametroAplicacionComparer
	
	/// <summary>
	/// IComparer implementation for a Collection of TipoParametroAplicacion instances 
	/// </summary>
	public class TipoParametroAplicacionComparer : System.Collections.Generic.IComparer<TipoParametroAplicacion>
	{
		TipoParametroAplicacionColumn whichComparison;	

	
		/// <summary>
		/// Default constructor
		/// </summary>
		public TipoParametroAplicacionComparer()
		{
			whichComparison = (TipoParametroAplicacionColumn)Enum.GetValues(typeof(TipoParametroAplicacionColumn)).GetValue(0);
		}

		/// <summary>
		/// Use this constructor to create a specific comparison function
		/// </summary>
		public TipoParametroAplicacionComparer(TipoParametroAplicacionColumn column)
		{
			// With the default constructor this field keeps the enum's first (lowest) defined member.
			whichComparison = column;
		}
		
		public bool Equals(TipoParametroAplicacion a, TipoParametroAplicacion b)
		{
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(TipoParametroAplicacion entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(TipoParametroAplicacion a, TipoParametroAplicacion b)
		{
			// Compares by the property whose name matches the column name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		public TipoParametroAplicacionColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}		
	} // End Comparer
		#endregion
		
	#region TipoParametroAplicacionKey
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TipoParametroAplicacionBase"/> object.
	/// </summary>
	/// <remarks>
	/// The generated code customizes the signature for each domain based on how many columns
	/// that are a part of the 'Primary Key'.
	/// </remarks>
	[Serializable, CLSCompliant(true)]
	public class TipoParametroAplicacionKey : EntityKeyBase
	{
		#region Constructors

		public TipoParametroAplicacionKey()
		{
		}
		
		public TipoParametroAplicacionKey(TipoParametroAplicacionBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdTipoParametroAplicacion = entity.IdTipoParametroAplicacion;
			}
		}
        
		public TipoParametroAplicacionKey(System.Int64 _idTipoParametroAplicacion)
		{
			this.IdTipoParametroAplicacion = _idTipoParametroAplicacion;
		}

		#endregion

		#region Properties

		public TipoParametroAplicacionBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		
		/// <summary>
		/// Setting the key also sets the id on the bound entity, which writes back here with the
		/// same value.
		/// </summary>
		public System.Int64 IdTipoParametroAplicacion
		{
			get{ return _idTipoParametroAplicacion; }

			set
			{
				if (this.Entity != null)
					this.Entity.IdTipoParametroAplicacion = value;																	
			
				_idTipoParametroAplicacion = value;
				
			}
		}
		#endregion
		
		#region Methods

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads 0. Other values are converted to a 64-bit integer.
				IdTipoParametroAplicacion = (values["IdTipoParametroAplicacion"] != null) ? (System.Int64) EntityUtil.ChangeType(values["IdTipoParametroAplicacion"], typeof(System.Int64)) : (long)0;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
				values.Add("IdTipoParametroAplicacion", IdTipoParametroAplicacion);
			return values;
		}
		
		/// <summary>
		/// Creates and returns a string representation of the EntityKey.
		/// </summary>
        /// <remarks>Creates and returns a string representation of the EntityKey.</remarks>
		/// <returns>Returns the pure class name and its values that are part of the primary keys</returns>
		public override string ToString()
		{
			return String.Format("IdTipoParametroAplicacion: {0}{1}",IdTipoParametroAplicacion,Environment.NewLine);
		}
		#endregion

		#region Instance Fields
		private TipoParametroAplicacionBase _entity;	
		private System.Int64 _idTipoParametroAplicacion;

		#endregion
	}	
	#endregion	
} // end namespace
