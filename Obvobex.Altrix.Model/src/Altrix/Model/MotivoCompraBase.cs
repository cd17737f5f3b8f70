/*
 * Keeps an entity's current values, state and child list in a nested data object, entityData,
 * which every property reads and writes; edit sessions, snapshots and copies all work by cloning
 * or swapping that object. Property setters raise ColumnChanging with the old value, store the new
 * one, move Unchanged to Changed, then raise ColumnChanged and notify the parent collection.
 * AcceptChanges stores a clone as the snapshot that IsPropertyChanged, HasDataChanged,
 * CancelChanges and GetOriginalEntity compare against or restore from; with no snapshot they
 * report a change or fall back to a fresh or cloned record. The IEditableObject methods let a
 * binding list back up and roll back an edit, and the id is mirrored in a lazily built key object.
 */
#region Using Directives
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;

using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{	
	#region MotivoCompraBase Class
	/// <summary>
	///		This is the Entity Base class which provides the basic implementation of <see cref="IMotivoCompra"/>.
	///	</summary>
	///	<remarks>
	///		All custom Entities should inherit from this class.
	///	</remarks>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class MotivoCompraBase : EntityBase, IMotivoCompra, IEntityId<MotivoCompraKey>
	{
        /// <summary>
        /// Static, so a handler added here runs at the end of AddValidationRules for every instance
        /// and can add more rules.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules;
		#region Variable Declarations
		/// <summary>
		/// Live values, EntityState and child list; replaced as a whole by CancelEdit and
		/// CancelChanges.
		/// </summary>
		private MotivoCompraEntityData entityData;
		/// <summary>
		/// Snapshot taken only by AcceptChanges; stays null until then, which the change checks
		/// read as "everything changed".
		/// </summary>
		private MotivoCompraEntityData _originalData;
		/// <summary>
		/// Clone taken by BeginEdit and consumed by CancelEdit or dropped by EndEdit; null outside
		/// an edit session.
		/// </summary>
		private MotivoCompraEntityData backupData;
		/// <summary>
		/// Built from the id on first read of EntityTrackingKey and kept after that.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Excluded from serialization, so a deserialized entity has no parent collection until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<MotivoCompra> parentCollection;
		
		
		/// <summary>
		/// Created on demand by the EntityId getter; the IdMotivoCompra setter writes through it.
		/// </summary>
		private MotivoCompraKey _entityId;
		
		

		#endregion
		
		#region Events
		[field:NonSerialized]
	    public event MotivoCompraEventHandler ColumnChanging;
		
		[field:NonSerialized]
		public event MotivoCompraEventHandler  ColumnChanged;
		
		#endregion
		
		
		#region Constructors
		/// <summary>
		/// A new entityData starts in the Added state with an empty MotivoCompra text, so a fresh
		/// entity is not Unchanged.
		/// </summary>
		public MotivoCompraBase()
		{
			entityData = new MotivoCompraEntityData();
			backupData = null;
		}
		
		/// <summary>
		/// Goes through the property setters, so events fire, but the state stays Added because
		/// only Unchanged is moved to Changed.
		/// </summary>
		public MotivoCompraBase(int _idMotivoCompra, string _motivoCompra)
		{
			entityData = new MotivoCompraEntityData();
			backupData = null;
IdMotivoCompra = _idMotivoCompra;
			this.MotivoCompra = _motivoCompra;
		
		}
		#endregion
		

		#region Public Methods

		/// <summary>
		/// Built through the setters like the two-argument constructor; the result is in the Added
		/// state with an empty child list.
		/// </summary>
		public static MotivoCompra CreateMotivoCompra(int _idMotivoCompra, string _motivoCompra)
		{
			MotivoCompra newInstance = new MotivoCompra();
			newInstance.IdMotivoCompra = _idMotivoCompra;
			newInstance.MotivoCompra = _motivoCompra;
			
			return newInstance;
		}

		#endregion

		#region Public Properties		
		
	    [Description("")]
 	    [Bindable(BindableSupport.Yes)]
		public virtual int IdMotivoCompra
		{
			get
			{
				return entityData.IdMotivoCompra;
			}
			
			set
			{
				// Equal values return early, which also stops the write-back that comes from the
				// key object.
				if (entityData.IdMotivoCompra == value)
				{
					return;
				}
				
				// The event carries the value before the change; ColumnChanged below carries the
				// new one.
				OnColumnChanging(MotivoCompraColumn.IdMotivoCompra, entityData.IdMotivoCompra);
				// Must come before the key update: the key's setter calls this setter again, and
				// only because entityData already holds the value does that call return at the
				// equality check instead of recursing.
				entityData.IdMotivoCompra = value;
				EntityId.IdMotivoCompra = value;
				
				// Added and Deleted states are left alone; only an Unchanged entity becomes
				// Changed.
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
					
				OnColumnChanged(MotivoCompraColumn.IdMotivoCompra, entityData.IdMotivoCompra);
				OnPropertyChanged("IdMotivoCompra");
			}
		}

        /// <summary>
        /// Plain storage: setting it raises no events and does not change EntityState.
        /// </summary>
        [Browsable(false)]
		public virtual int OriginalIdMotivoCompra
		{
			get
			{
				return entityData.OriginalIdMotivoCompra;
			}
			
			set
			{
				entityData.OriginalIdMotivoCompra = value;
			}
		}
		
	    [Description("")]
 	    [Bindable(BindableSupport.Yes)]
		public virtual string MotivoCompra
		{
			get
			{
				return entityData.MotivoCompra;
			}
			
			set
			{
				// Ordinal string comparison; a null and an empty text count as different, so
				// switching between them raises both events.
				if (entityData.MotivoCompra == value)
				{
					return;
				}
				
				OnColumnChanging(MotivoCompraColumn.MotivoCompra, entityData.MotivoCompra);
				entityData.MotivoCompra = value;
				
				if (this.EntityState == EntityState.Unchanged)
					EntityState = EntityState.Changed;
					
				OnColumnChanged(MotivoCompraColumn.MotivoCompra, entityData.MotivoCompra);
				OnPropertyChanged("MotivoCompra");
			}
		}

	    
				
		
		#region Source Foreign Key Property
				
	    /// <summary>
		///	Collection of MotivoCompraId_LineasPedidosCompra.
		/// </summary>
	    [Bindable(BindableSupport.No)]
		public virtual TList<LineasPedidosCompra> LineasPedidosCompraCollection
		{
			// The data object creates an empty list on first read, so this getter does not return
			// null.
			get { return entityData.LineasPedidosCompraCollection; }
			set { entityData.LineasPedidosCompraCollection = value; }
		}
		
		#endregion
		
		///<summary>
		/// The underlying data of the entity.
		///</summary>
		[Browsable(false)]
		public MotivoCompraEntityData OriginalData
		{
			// Null until AcceptChanges has run once.
			get { return this._originalData; }
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		// Helper Methods
		/// <summary>
		/// Add Validation Rules
		/// </summary>
		protected override void AddValidationRules()
		{
			// Requires a non-null MotivoCompra of at most 150 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs(MotivoCompraColumn.MotivoCompra.ToString(), "Motivo Compra"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,  new CommonRules.MaxLengthRuleArgs(MotivoCompraColumn.MotivoCompra.ToString(), "Motivo Compra", 150));

            // Runs after the built-in rules, so handlers can add further rules.
            if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion	
		
		#region Public Properties
		
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns 
		{
			get 
			{
				// A new array on each read, so callers may change it freely.
				return new string[] {"IdMotivoCompra", "MotivoCompra"};
			}
		}
		
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			 get { return "MotivoCompra"; }
		}
		#endregion
				
		#region Cancel Add New Item Event/Triggers
		
		/// <summary>
		/// Handler for Cancel AddNew Event.
		/// </summary>
		[field:NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Tirgger the Cancel Add New Delegation
		/// </summary>
		public void OnCancelAddNew()
		{
			// Nothing is raised while SuppressEntityEvents is set, for example on a copy being
			// filled in by Copy.
			if (SuppressEntityEvents == false)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#endregion

		#region IEditableObject Methods
		/// <summary>
		/// A second BeginEdit during an open session is ignored, so the backup keeps the values
		/// from the first call.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
		    if (!inTxn)
		    {
		    	// The backup also holds EntityState, which a cancel therefore restores as well.
		    	this.backupData = this.entityData.Clone() as MotivoCompraEntityData;
		    	inTxn = true;
		    }
		}
		
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
		    if (inTxn)
		    {   
		    	// Puts back the whole data object, so values, state and child list all return to
		    	// their state at BeginEdit.
		    	this.entityData = this.backupData;
		    	this.backupData = null;
		    	
		        inTxn = false;

				// Remove this object from the Tracking Collection
				if (this.bindingIsNew)
				{
					// An item added through binding and then cancelled is taken out of the list
					// that holds it.
					if (this.parentCollection != null)
					{
						parentCollection.Remove(this as MotivoCompra);
					}
				}
		    }
		}
		
		/// <summary>
		/// Closes the session and drops the backup; the state is set only when IsDirty reports
		/// changes.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
		    if (inTxn)
		    {
		    	this.backupData = null;
					
		    	if (IsDirty)
		    	{
		    		// A new binding item that was edited becomes Added; one that existed and was
		    		// Unchanged becomes Changed.
		    		if (this.bindingIsNew)
		    		{
		    			this.EntityState = EntityState.Added;
		    			this.bindingIsNew = false;
		    		}
		    		else if (this.EntityState == EntityState.Unchanged)
		    		{
		    			this.EntityState = EntityState.Changed;
		    		}
		    	    
		    	}
		    	
		    	// Cleared even when nothing was dirty, so a later CancelEdit does not remove the
		    	// item from its list.
		    	bindingIsNew = false;
		        inTxn = false;
		    }
		}
		
		#endregion
		
		#region IBindingList Members
		
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; OnEntityChanged sends nothing to the
		/// parent while it is set.
		/// </summary>
		bool inTxn  = false;
		
		#endregion
	
		#region Parent Property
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
				// Anything that is not a TList<MotivoCompra> is stored as null.
				this.parentCollection = value as TList<MotivoCompra>;
			}
		}
		#endregion
		
		#region EntityChanged Event Handler
		/// <summary>
		/// Called from OnColumnChanged. During an edit session nothing is sent, so the parent hears
		/// only about edits made outside a session.
		/// </summary>
		private void OnEntityChanged()
		{
			// Anytime our entity changes we can notify our Parent
			if (this.SuppressEntityEvents == false && inTxn == false && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as MotivoCompra);
			}
		}
		#endregion


		#region Copy Methods

		/// <summary>
		/// Protected - Only used to create a deep copy.
		/// </summary>
		protected virtual MotivoCompra Copy(IDictionary existingCopies)	
		{
			// The map from source object to its copy is shared with the child list copy, so one
			// object met again during a deep copy can map to one copy.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			MotivoCompra copy = new MotivoCompra();
			// Registered before the child list is copied, so nested copies find this entity's copy
			// in the map.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Events are muted while the copy is filled in, so its setters notify no listeners and
			// no parent.
			copy.SuppressEntityEvents = true;
				copy.IdMotivoCompra = this.IdMotivoCompra;
			copy.OriginalIdMotivoCompra = this.OriginalIdMotivoCompra;
			copy.MotivoCompra = this.MotivoCompra;
		foreach ( System.Collections.DictionaryEntry item in CustomFields )
				copy.SetPropertyValue( item.Key.ToString(), item.Value );
				// Copied through the same map, preferring ICloneableEx so shared objects keep one
				// copy.
				copy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) Obvobex.Altrix.Model.MotivoCompraBase.MakeCopyOf(LineasPedidosCompraCollection, existingCopies);
		
			// Set last, so the copy ends in the source's state rather than the Added state a new
			// object starts in.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of the object.
		/// </summary>
		public virtual MotivoCompra Copy()
		{
			return this.Copy(null);
		}
		
		#region ICloneable Members
			
		/// <summary>
		/// ICloneable.Clone() Member - returns a (deep) copy of the object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// ICloneable.Clone() Member - returns a (deep) copy of the object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		#endregion
		
		/// <summary>
		/// Null gives null; anything that is not ICloneable throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;
			// Prefers the map-aware clone; a plain ICloneable is cloned without the map.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// Goes through EntityHelper.Clone rather than the Copy methods above.
		/// </summary>
		public virtual MotivoCompra DeepCopy()
		{
			return EntityHelper.Clone<MotivoCompra>(this as MotivoCompra);
		}
		#endregion
		
		///<summary>
		///	Cancels out any changes made to the item.
		///</summary>
		public override void CancelChanges()
		{
			((IEditableObject)this).CancelEdit();

			entityData = null;
			// Restores a clone, so later edits leave the snapshot untouched; with no snapshot the
			// entity resets to id 0, empty text, Added state and an empty child list.
			if (_originalData != null)
			{
				entityData = _originalData.Clone() as MotivoCompraEntityData;
			}
			else
			{
				entityData = new MotivoCompraEntityData();
			}
		}

		
		///<summary>
		///	Copies the current values to the original values and sets the 
		///	Entity to unchanged.
		///</summary>
		public override void AcceptChanges()
		{
			// The snapshot is taken after the base call, so it records entityData as that call
			// leaves it, EntityState included.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as MotivoCompraEntityData;
		}
		
		public bool IsPropertyChanged(MotivoCompraColumn column)
		{
			// With no snapshot every column counts as changed.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case MotivoCompraColumn.IdMotivoCompra:
					// If AcceptChanges has never been called, the check above has already
					// reported a change.
					return !(entityData.IdMotivoCompra == _originalData.IdMotivoCompra);
				case MotivoCompraColumn.MotivoCompra:
					return entityData.MotivoCompra != _originalData.MotivoCompra;
			}
			// A column value not listed above is reported as unchanged.
			return false;
		}
        public bool HasDataChanged()
        {
            if (_originalData == null)
                return true;
            bool result = false;
			// Same rule: with no snapshot from AcceptChanges it reports a change.
			result = result || !(entityData.IdMotivoCompra == _originalData.IdMotivoCompra);
				result = result || this.entityData.MotivoCompra != this._originalData.MotivoCompra;
						
			return result;
        }

		///<summary>
		///	Returns the changed data.
		///</summary>
		public MotivoCompra GetOriginalEntity()
		{
			// Built only from the snapshot's two values, so the result is in the Added state and
			// has an empty child list.
			if (_originalData != null)
				return CreateMotivoCompra(_originalData.IdMotivoCompra, _originalData.MotivoCompra);

			// With no snapshot a deep copy of the current entity is returned.
			return (MotivoCompra) Clone();
		}
				
        public override bool Equals(object Object1)
        {
			// DBNull and other types are never equal; otherwise both fields are compared as
			// values, not by reference.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is MotivoCompraBase)
				return MotivoCompraBase.ValueEquals(this, (MotivoCompraBase)Object1);
			else
				return false;
        }

        public override int GetHashCode()
        {
            // A null MotivoCompra hashes as zero. The hash changes when either field changes.
            return IdMotivoCompra.GetHashCode() ^ (this.MotivoCompra == null ? 0 : this.MotivoCompra.GetHashCode());
        }

        public virtual bool Equals(MotivoCompraBase toObject)
        {
            if (toObject == null) 
			    return false;
			    
            return MotivoCompraBase.ValueEquals(this, toObject);
        }
        
        public static bool ValueEquals(MotivoCompraBase Object1, MotivoCompraBase Object2)
        {
            // Two nulls are equal; exactly one null is not.
            if(Object1 == null && Object2 == null) return true;
            else if(Object1 == null ^ Object2 == null) return false;
			
                        bool result = true;
            	
				
				// Both fields must match; MotivoCompra is compared as an ordinal string, so case
				// counts.
				if (!(Object1.IdMotivoCompra == Object2.IdMotivoCompra)) 
					result = false;
				
				if (Object1.MotivoCompra != Object2.MotivoCompra)
					result = false;
			
			return result;
		}
		
		#region Extended Properties

		private System.ComponentModel.ISite _site = null;
				
		/// <summary>
		/// The component site.
		/// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
		[Browsable(false)]
		public System.ComponentModel.ISite Site 
		{
			get 
			{ 
				return this._site; 
			}
			set 
			{ 
				this._site = value; 
			}
		}


		/// <summary>
		/// Occurs when the component is disposed by a call to the System.ComponentModel.Component.Dispose()
		/// method.
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Dispose()
		/// </summary>
		public virtual void Dispose()
		{
			// Drops the parent link before the Disposed event fires.
			this.parentCollection = null;
			
			// Call our helper method
			// Specifying true means we are calling it from Dispose, so
			// it is safe to work with other reference type member variables.
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
			
		/// <summary>
		/// Dispose Method (True)
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// The event is raised only for the true path, which Dispose() uses.
			if(disposing)
			{
				// Call the Disposed event.
				EventHandler handler = this.Disposed;
					
				if(handler != null) 
					handler(this, EventArgs.Empty);
			}
		}
		
		/// <summary>
		///	Gets or sets the EntityKey for this Entity.
		/// </summary>
		[XmlIgnore]
		public virtual MotivoCompraKey EntityId
        {
            get 
            { 
                // Built from this entity, which links the key back and copies the current id into
                // it.
                if (this._entityId == null)
                {
                    this._entityId = new MotivoCompraKey(this);
                }
                return this._entityId;
            }
            
            set
            {
                // Only links the key to this entity; neither id is copied, so the two can differ
                // until one of them is set.
                if (value != null)
                {
                    value.Entity = this;
                }
                this._entityId = value;
            }
        }
		

	    /// <summary>
	    ///	Gets or sets the current <see cref="EntityState" /> for the Entity.
	    /// </summary>
    	
    	[Browsable(false)]
	    [XmlIgnore]
	    public override EntityState EntityState
	    {
		    get
		    {
			    // Kept in entityData, so swapping that object swaps the state too.
			    return this.entityData.EntityState;
		    }
		    set
		    {
			    this.entityData.EntityState = value;
		    }
	    }
	    
		/// <summary>
	    /// Gets the TEntity Tracking Key.  (Default = TableName|PrimaryKey)
	    /// </summary>
    	[XmlIgnore]
	    public override string EntityTrackingKey
	    {
		    get
		    {
			    // With id 7 this gives "MotivoCompra|7"; the text is kept, so later id changes do
			    // not alter it.
			    if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("MotivoCompra")
						.Append("|").Append( this.IdMotivoCompra.ToString()).ToString();
				return this.entityTrackingKey;
		    }
		    set
		    {
			    // A null value is ignored and the stored key is kept.
			    if (value != null)
					this.entityTrackingKey = value;
		    }
	    }
		
		#endregion				
		
		public override string ToString()
		{
			// With id 5 and text "Precio" this prints the runtime type name, then "-
			// IdMotivoCompra: 5" and "- MotivoCompra: Precio", each followed by a newline.
			return String.Format(System.Globalization.CultureInfo.InvariantCulture,"{3}{2}- IdMotivoCompra: {0}{2}- MotivoCompra: {1}{2}", IdMotivoCompra, MotivoCompra, Environment.NewLine, this.GetType());
		}
		
		
        /// <summary>
        ///	Used to raise events.
        /// </summary>
		public virtual void OnColumnChanging(MotivoCompraColumn column)
		{
			// The event value is null for this overload.
			OnColumnChanging(column, null);
		}

        /// <summary>
        ///	Used to raise events.
        /// </summary>
		public virtual void OnColumnChanged(MotivoCompraColumn column)
		{
			OnColumnChanged(column, null);
		}
		
        /// <summary>
        ///	Used to raise events.
        /// </summary>
		public virtual void OnColumnChanging(MotivoCompraColumn column, object value)
		{
			// Skipped entirely while SuppressEntityEvents is set.
			if (SuppressEntityEvents == false)
			{
				MotivoCompraEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new MotivoCompraEventArgs(column, value));
				}
			}
		}

        /// <summary>
        ///	Used to raise events.
        /// </summary>
		public virtual void OnColumnChanged(MotivoCompraColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				MotivoCompraEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new MotivoCompraEventArgs(column, value));	
				}
				// The parent is notified after the column listeners, and only when events are not
				// suppressed.
				OnEntityChanged();
			}
		}
		


		#region MotivoCompraEntityData struct

		/// <summary>
		/// Holds everything that edit sessions, snapshots and copies clone or swap, including
		/// EntityState.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[Serializable()]public class MotivoCompraEntityData : ICloneable, ICloneableEx
		{
			public System.Int32 IdMotivoCompra;
			public System.Int32 OriginalIdMotivoCompra;
			/// <summary>
			/// Starts empty rather than null.
			/// </summary>
			public System.String MotivoCompra = string.Empty;
			private TList<LineasPedidosCompra> _lineasPedidosCompraIdMotivoCompra;
			#region Collection Properties
			///<summary>
			///	Collection property containing all LineasPedidosCompra objects.
			///</summary>
			public TList<LineasPedidosCompra> LineasPedidosCompraCollection
			{
				get 
				{ 
					// Lazily created; assigning null just means a new empty list on the next read.
					if (_lineasPedidosCompraIdMotivoCompra == null)
					{
						_lineasPedidosCompraIdMotivoCompra = new TList<LineasPedidosCompra>();
					}
					return _lineasPedidosCompraIdMotivoCompra; 
				}
				set { _lineasPedidosCompraIdMotivoCompra = value; }
			}
			#endregion
		
			#region ICloneable Members
			
			#region Clone
			/// <summary>
			/// ICloneable.Clone() Member - returns a (deep) copy of the object.
			/// </summary>
			/// <returns>A deep (full) copy of the MotivoCompra object.</returns>
			public object Clone()
			{
				MotivoCompraEntityData copy = new MotivoCompraEntityData();
				copy.IdMotivoCompra = this.IdMotivoCompra;
				copy.OriginalIdMotivoCompra = this.OriginalIdMotivoCompra;
				copy.MotivoCompra = this.MotivoCompra;
				// Only a list that was already created is copied; otherwise the copy creates its
				// own empty list on first read.
				if (_lineasPedidosCompraIdMotivoCompra != null) copy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) Obvobex.Altrix.Model.MotivoCompraBase.MakeCopyOf(this.LineasPedidosCompraCollection);
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion
			
			#region Clone With Copies
			/// <summary>
			/// ICloneable.Clone() Member - returns a (deep) copy of the object.
			/// </summary>
			/// <returns>A deep (full) copy of the MotivoCompra object.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				MotivoCompraEntityData copy = new MotivoCompraEntityData();
				copy.IdMotivoCompra = this.IdMotivoCompra;
				copy.OriginalIdMotivoCompra = this.OriginalIdMotivoCompra;
				copy.MotivoCompra = this.MotivoCompra;
				// Reads through the property, so a list that was never created is created empty on
				// the source before being copied.
				copy.LineasPedidosCompraCollection = (TList<LineasPedidosCompra>) Obvobex.Altrix.Model.MotivoCompraBase.MakeCopyOf(this.LineasPedidosCompraCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;
			}
			#endregion
			
			#endregion
			
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			/// <summary>
			/// A new data object is Added until something sets another state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			
			
		}
		
		#endregion

	}
	#endregion
}
