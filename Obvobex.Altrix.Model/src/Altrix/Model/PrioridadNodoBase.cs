using System;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'PrioridadNodo' table. [No description found the database]
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class PrioridadNodoBase : EntityBase, IPrioridadNodo, IEntityId<PrioridadNodoKey>
	{		
		
		#region Variable Declarations

		/// <summary>
		/// Holds the live field values; every property reads and writes through it, so swapping it
		/// in CancelEdit or CancelChanges reverts all fields at once.
		/// </summary>
		private PrioridadNodoEntityData entityData;
        /// <summary>
        /// Snapshot taken only by AcceptChanges; until then it is null and IsPropertyChanged and
        /// HasDataChanged count the entity as changed.
        /// </summary>
        private PrioridadNodoEntityData _originalData;
        /// <summary>
        /// Non-null only between BeginEdit and EndEdit or CancelEdit, while inTxn is true.
        /// </summary>
        private PrioridadNodoEntityData backupData;
		
		private string entityTrackingKey;
        [NonSerialized]
        private TList<PrioridadNodo> parentCollection;
		private PrioridadNodoKey _entityId;
		#endregion

        #region Events

        /// <summary>
        /// Fires after validation rules are added for this entity.
        /// </summary>
        /// <remarks>
        /// The <see cref="EntityBase.BrokenRuleList"/> is cleared after this event 
        /// and before <see cref="EntityBase.AddValidationRules"/> is called on the entity.
        /// </remarks>
        public new static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// 	Occurs before the a column is changed.
		/// </summary>
		[field: NonSerialized]
		public event PrioridadNodoEventHandler ColumnChanging;
		
		/// <summary>
		/// 	Occurs after a column is changed.
		/// </summary>
		[field: NonSerialized]
		public event PrioridadNodoEventHandler ColumnChanged;
		#endregion
        #region Bindable Helpers

        /// <summary>
        /// Guards against nested BeginEdit calls overwriting the first backup, and holds back
        /// collection notifications during an edit.
        /// </summary>
        bool inTxn = false;

        System.ComponentModel.ISite _site = null;


        #endregion
		
		#region Static Methods
		///<summary>
		/// Creates a new <see cref="PrioridadNodo"/> instance.
		///<remarks>
		/// Please use this method in scenarios where the object might get instantiated through Reflection
		/// </remarks>
		///</summary>
		public static PrioridadNodo CreatePrioridadNodo(string _idArticulo, int _idNode, int _orden)
		{
            PrioridadNodo item = new PrioridadNodo();
			item.IdArticulo = _idArticulo;
			item.IdNode = _idNode;
			item.Orden = _orden;
			return item;
		}
		#endregion

		#region Constructors

        ///<summary>
        /// Creates a new <see cref="PrioridadNodoBase"/> instance.
        ///</summary>
        public PrioridadNodoBase()
        {
            this.entityData = new PrioridadNodoEntityData();
            this.backupData = null;
        }

        ///<summary>
        /// Creates a new <see cref="PrioridadNodoBase"/> instance.
        ///</summary>
        public PrioridadNodoBase(string _idArticulo, int _idNode, int _orden)
        {
			this.entityData = new PrioridadNodoEntityData();
            this.backupData = null;

            this.IdArticulo = _idArticulo;
            this.IdNode = _idNode;
            this.Orden = _orden;
		}
		#endregion

		#region Public Properties
		
		/// <remarks>
		/// This property is a part of the Primary Key for the table. Its value cannot be null.
		/// </remarks>	
		/// <internalremarks>
		/// Type : string,, Last known value : UNIDAD ,DB Type: nvarchar, Is Identity: False, Is ReadOnly: False
		/// </internalremarks>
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
			
                
				// The changing event fires before the write and carries the old value, letting
				// handlers see the state before the change.
				OnColumnChanging(PrioridadNodoColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				// Keeps the cached key in step; reading EntityId here creates it on first use.
				EntityId.IdArticulo = value;
                
				// Added and Deleted states are left alone, so a new entity stays Added after its
				// fields are set.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				// The changed event fires after the write and carries the new value, and it also
				// notifies the parent collection.
				OnColumnChanged(PrioridadNodoColumn.IdArticulo, entityData.IdArticulo);				
				OnPropertyChanged("IdArticulo");
				
			}
		}
		
        /// <summary>
        /// Returns the original value for the IdArticulo property.
        /// </summary>
        [Browsable(false)]
		public virtual string OriginalIdArticulo
		{
		    get { return entityData.OriginalIdArticulo; }
		    set { entityData.OriginalIdArticulo = value; }
		}
		
		/// <remarks>
		/// This property is a part of the Primary Key for the table. Its value cannot be null.
		/// </remarks>	
		/// <internalremarks>
		/// Type : int,, Last known value : -1 ,DB Type: int, Is Identity: False, Is ReadOnly: False
		/// </internalremarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdNode 
		{
			get
			{
				return entityData.IdNode;	
			}		
			
			set
			{
				if (entityData.IdNode == value)
					return;
			
                
				OnColumnChanging(PrioridadNodoColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				EntityId.IdNode = value;
                
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PrioridadNodoColumn.IdNode, entityData.IdNode);				
				OnPropertyChanged("IdNode");
				
			}
		}
		
        /// <summary>
        /// Returns the original value for the IdNode property.
        /// </summary>
        [Browsable(false)]
		public virtual int OriginalIdNode
		{
		    get { return entityData.OriginalIdNode; }
		    set { entityData.OriginalIdNode = value; }
		}
		
		/// <remarks>
		/// Its value cannot be null.
		/// </remarks>	
		/// <internalremarks>
		/// Type : int,, Last known value : -1 ,DB Type: int, Is Identity: False, Is ReadOnly: False
		/// </internalremarks>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int Orden 
		{
			get
			{
				return entityData.Orden;	
			}		
			
			set
			{
				if (entityData.Orden == value)
					return;
			
                
				// Orden is not part of the key, so unlike IdArticulo and IdNode it does not update
				// EntityId.
				OnColumnChanging(PrioridadNodoColumn.Orden, entityData.Orden);
				entityData.Orden = value;
                
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PrioridadNodoColumn.Orden, entityData.Orden);				
				OnPropertyChanged("Orden");
				
			}
		}
		
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}
		#endregion
		
	
		#region ValidationRules
		protected override void AddValidationRules()
		{
			// IdArticulo is the only field validated: it must be non-null and at most 20
			// characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo",20));		


            // Raised after this entity's own rules are added, so subscribers can add rules on top
            // of the built-in ones.
            if (AfterAddValidationRules != null)
            {
                AfterAddValidationRules(this, new EntityEventArgs(this));
            }

        }
		#endregion
		
		#region Source Based Properties
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return @"PrioridadNodo"; }
		}
		
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				string[] columns = {
					@"IdArticulo",
					@"IdNode",
					@"Orden"
				};
				return columns;
			}
		}
		#endregion

      #region Cancel Add New
        
        /// <summary>
        /// The CancelAddNewEventHandler delegate.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

        /// <summary>
        /// This is here to facilitate the functionality of System.ComponentModel.IEditableObject when 
        /// this object is being placed into an ADO.NET DataSet. DataSets implicitly calls BeginAddNew before
        /// invoking the call to CancelEdit and giving us a hook to get rid of orphaned entities after 
        /// the call to CancelEdit completes.
        /// </summary>
        [field:NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;
        

        /// <summary>
        /// To raise the CancelAddNew event.
        /// </summary>
        public void OnCancelAddNew()
        {
            if (!SuppressEntityEvents)
            {
                CancelAddNewEventHandler handler = this.CancelAddNew;
                if (handler != null)
                {
                    handler(this, System.EventArgs.Empty);
                }
            }
        }

        #endregion

        #region IEditableObject
      
        void IEditableObject.BeginEdit()
        {
            if (!inTxn)
            {
                // The backup is a clone, so edits made during the transaction do not reach it.
                backupData = this.entityData.Clone() as PrioridadNodoEntityData;
                inTxn = true;
            }
        }

        void IEditableObject.CancelEdit()
        {
            if (inTxn)
            {
                // Restores the whole data block, including EntityState, as it was at BeginEdit.
                entityData = backupData;
                backupData = null;
                inTxn = false;
                // A row added through binding and then cancelled is removed from its collection so
                // no orphan remains.
                if (this.bindingIsNew)
                {
                    if (this.parentCollection != null)
                        this.parentCollection.Remove((PrioridadNodo)this);
                }
            }
        }

        void IEditableObject.EndEdit()
        {
            if (inTxn)
            {
                backupData = null;
                // An edit that left nothing dirty leaves EntityState unchanged.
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
                // Cleared even when nothing was dirty, so a later cancel will not remove a row
                // that was already committed.
                this.bindingIsNew = false;
                inTxn = false;
            }
        }

        [Browsable(false), XmlIgnore]
        public override object ParentCollection
        {
            get { return parentCollection; }
            set { this.parentCollection = value as TList<PrioridadNodo>; }
        }

        void OnEntityChanged()
        {
            // Notifications are held back during an edit, so the collection sees only changes made
            // outside a binding transaction.
            if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
            {
                this.parentCollection.EntityChanged(this as PrioridadNodo);
            }
        }
 
        #endregion

		#region Misc Methods

		#region Copy


		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>		
		protected virtual PrioridadNodo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			PrioridadNodo copy = new PrioridadNodo();
			// The source object is registered before related objects are copied, so a cycle
			// leading back here reuses this copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so setting fields raises no
			// ColumnChanging or ColumnChanged on the copy.
			copy.SuppressEntityEvents = true;
			copy.IdArticulo = IdArticulo;
			copy.OriginalIdArticulo = OriginalIdArticulo;
			copy.IdNode = IdNode;
			copy.OriginalIdNode = OriginalIdNode;
			copy.Orden = Orden;
			// A related object already copied in this pass is shared, which keeps the shape of the
			// object graph in the copy.
			if (this.IdArticuloSource !=  null && existingCopies.Contains(this.IdArticuloSource))
			    copy.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
		    else
			    copy.IdArticuloSource = MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
			if (this.IdNodeSource !=  null && existingCopies.Contains(this.IdNodeSource))
			    copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
		    else
			    copy.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
            foreach (DictionaryEntry de in this.CustomFields)
                copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// Set last because the setters above mark an Unchanged copy as Changed; this restores
			// the source's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>		
		public virtual PrioridadNodo Copy()
		{
  			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		public object Clone()
        {
            return this.Copy(null);
        }
        
        public object Clone(IDictionary existingCopies)
        {
            return Copy(existingCopies);
        }
		
		public static object MakeCopyOf(object x)
        {
            if (x == null)
                return null;
            else if (x is System.ICloneable)
            {
                // Without an identity map, a shared related object is copied separately at each
                // place it is reached.
                return ((ICloneable)x).Clone();
            }
            else throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
        
        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null)
                return null;
            else if (x is ICloneableEx)
            {
                // Passing the map on lets nested copies reuse objects already copied in the same
                // pass.
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            else if (x is System.ICloneable)
            {
                return ((ICloneable)x).Clone();
            }
            else throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }
		
		/// <summary>
		/// Perform a deep copy on the <see cref="PrioridadNodo"/>.
		/// </summary>
		/// <returns></returns>
		public virtual PrioridadNodo DeepCopy()
		{
			return EntityHelper.Clone<PrioridadNodo>(this as PrioridadNodo);
		}

		#endregion
	
		#region Revert
		
		/// <summary>
		/// Reverts the <see cref="PrioridadNodo"/> to its original state while remaining in edit mode.
		/// </summary>
		public override void CancelChanges()
		{
			// Ends any open edit first, so a later EndEdit cannot act on the discarded data.
			System.ComponentModel.IEditableObject obj = this;
			obj.CancelEdit();
			this.entityData = null;
			if (this._originalData != null)
			{
				// A clone is used so that further edits cannot change the snapshot; with no
				// snapshot all fields return to defaults.
				this.entityData = _originalData.Clone() as PrioridadNodoEntityData;
			}
			else
			{
				this.entityData = new PrioridadNodoEntityData();
			}
		}
		
		#endregion
		
		#region AcceptChanges
		/// <summary>
		/// Resets the state of the object as if the entity was just loaded from the database.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is taken after the base call, so it records the data in the state the
			// base accepted.
			this._originalData = this.entityData.Clone() as PrioridadNodoEntityData;
		}
		#endregion
		
		#region IsPropertyChanged
		/// <summary>
		/// Determines if the given property has been changed and is awaiting persistence.
		/// </summary>
		/// <param name="column">The <see cref="PrioridadNodoColumn"/> to test for changes.</param>
		/// <returns>True if the property has changed, otherwise false.</returns>
		public bool IsPropertyChanged(PrioridadNodoColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case PrioridadNodoColumn.IdArticulo:
					// Counts the entity as changed if AcceptChanges has never run, because
					// _originalData is still null.
					return this.entityData.IdArticulo != this._originalData.IdArticulo;
				case PrioridadNodoColumn.IdNode:
					return this.entityData.IdNode != this._originalData.IdNode;
				case PrioridadNodoColumn.Orden:
					return this.entityData.Orden != this._originalData.Orden;
				// Columns not listed here always report unchanged.
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if there is any data in this entity that has been changed and is awaiting persistence.
		/// </summary>
		/// <returns>True if there are any changes, otherwise false.</returns>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (this._originalData == null)
				return true;
			retVal = retVal || this.entityData.IdArticulo != this._originalData.IdArticulo;
			retVal = retVal || this.entityData.IdNode != this._originalData.IdNode;
			retVal = retVal || this.entityData.Orden != this._originalData.Orden;

			return retVal;
		}
		#endregion
		
		#region GetOriginalEntity
		/// <summary>
		/// Returns the original version of the object.
		/// </summary>
		/// <returns>The original version of the object.</returns>
		public PrioridadNodo GetOriginalEntity()
		{
			if (this._originalData != null)
				return PrioridadNodo.CreatePrioridadNodo(this._originalData.IdArticulo, this._originalData.IdNode, this._originalData.Orden);
			else
				return (PrioridadNodo)this.Clone();
		}
		#endregion

		#region Equality Override Methods

		/// <summary>
		///  Provides a custom equality test for <see cref="PrioridadNodo"/> instances.
		///</summary>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected explicitly so that database nulls never compare equal to an
			// entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is PrioridadNodoBase)
			{
				return (ValueEquals(this, (PrioridadNodoBase)Object1));
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		///  Returns a hashcode for the instance.
		///</summary>
		public override int GetHashCode() 
		{
			// Uses the current field values, so changing a field changes the hash; a changed
			// entity can no longer be found in a hashed collection. A null IdArticulo hashes like
			// an empty string.
			return ((this.IdArticulo == null) ? string.Empty : this.IdArticulo).GetHashCode() ^ this.IdNode.GetHashCode() ^ this.Orden.GetHashCode()  ;
		}
		
		/// <summary>
		///  Determines whether this instance and a specified object, which must also be a PrioridadNodoBase object, have the same value.
		///</summary>
		public virtual bool Equals(PrioridadNodoBase toObject)
		{
			if (toObject == null)
				return false;
			
			return PrioridadNodoBase.ValueEquals(this, toObject);
		}
		
		public static bool ValueEquals(PrioridadNodoBase Object1, PrioridadNodoBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
			

			bool equal = true;
			// Equality uses every column, including Orden, not just the key fields.
			if (Object1.IdArticulo != Object2.IdArticulo)
				equal = false;
			if (Object1.IdNode != Object2.IdNode)
				equal = false;
			if (Object1.Orden != Object2.Orden)
				equal = false;
			return equal;
		}
		#endregion

		#endregion

		#region IComponent Members
        /// <summary>
        /// Declared by IComponent
        /// </summary>
        [Browsable(false), XmlIgnore, SoapIgnore]
        public ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }
		#endregion
				
		#region IDisposable Members

        // Declared by IComponent
        [field: NonSerialized]
		public event EventHandler Disposed;

		public virtual void Dispose()
		{
		    // Detached first, so a disposed entity no longer notifies or belongs to its
		    // collection.
		    this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Dispose(bool disposing) executes in two distinct scenarios.
		/// If disposing equals true, the method has been called directly
		/// or indirectly by a user's code. Managed and unmanaged resources
		/// can be disposed.
		/// If disposing equals false, the method has been called by the
		/// runtime from inside the finalizer and you should not reference
		/// other objects. Only unmanaged resources can be disposed.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}

		}
		
		#endregion

		#region EntityId
		/// <summary>
		/// The object identity for the current entity instance.
		/// </summary>
		[XmlIgnore]
		public virtual PrioridadNodoKey EntityId
		{
			get 
			{ 
				if ( _entityId == null )
				{
					// Created lazily from the current field values and linked back to this entity.
					_entityId = new PrioridadNodoKey(this);
				}
				return _entityId;
			}
			set 
			{
				// Re-points the key's owner so that later key edits write through to this entity.
				if( value != null )
					value.Entity = this;

				_entityId = value; 
			}
		}
		#endregion 

        #region EntityState
		/// <summary>
		/// The current EntityState of the object.
		/// </summary>
        [Browsable(false), XmlIgnore]
        public override EntityState EntityState
        {
            get { return this.entityData.EntityState; }
            set { this.entityData.EntityState = value; }
        }
        #endregion 

        #region EntityTrackingKey
		/// <summary>
		/// A value used to track instances of this entity before their identity has been established.
		/// </summary>
        [XmlIgnore]
        public override string EntityTrackingKey
        {
            get
            {
                // Computed once from the key fields and then cached; later key changes do not
                // update it. Example: an IdArticulo of "A1" with IdNode 5 gives
                // "PrioridadNodo|A1|5".
                if ((entityTrackingKey == null))
                    entityTrackingKey = new StringBuilder("PrioridadNodo").Append("|").Append( this.IdArticulo).Append("|").Append( this.IdNode.ToString()).ToString();
                return entityTrackingKey;
            }
            set
            {
                // A null assignment is ignored, so once computed the key cannot be cleared.
                if ((value != null))
                    entityTrackingKey = value;
            }
        }
        #endregion 

        #region ToString Method

		/// <summary>
		/// Returns a pipe-delimited string representation of this entity.
		/// </summary>
		/// <returns>A pipe-delimited string representation of this entity which 
		/// includes the values for the following properties:
        /// <para>IdArticulo, IdNode, Orden</para>
        /// </returns>
        /// <KeyFields>
        /// IdArticulo, IdNode
        /// </KeyFields>
		public override string ToString()
		{
			// Placeholder 4 is the runtime type name, printed first and followed by one line per
			// field.
			return string.Format(CultureInfo.InvariantCulture,
				@"{4}{3}- IdArticulo: {0}{3}- IdNode: {1}{3}- Orden: {2}{3}",
 				IdArticulo,IdNode,Orden, Environment.NewLine, GetType());
		}
		
        #endregion


		#region ColumnChanged methods

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanging(PrioridadNodoColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event;
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public virtual void OnColumnChanged(PrioridadNodoColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value of the column.</param>
		public virtual void OnColumnChanging(PrioridadNodoColumn column, Object value)
        {
            if (!SuppressEntityEvents)
            {
                PrioridadNodoEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new PrioridadNodoEventArgs(column, value));
                }
            }
        }
		
		/// <summary>
		/// Raises the ColumnChanged event;
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value of the column.</param>
		public virtual void OnColumnChanged(PrioridadNodoColumn column, Object value)
        {
            if (!SuppressEntityEvents)
            {
                PrioridadNodoEventHandler handler = this.ColumnChanged;
                if (handler != null)
                {
                    handler(this, new PrioridadNodoEventArgs(column, value));
                }
                // Collection notification happens only when events are not suppressed, so a copy
                // under construction does not alert the collection.
                OnEntityChanged();
            }
        }
		#endregion
		#region TEntity

		/// <summary>
		/// Returns the original data of the current instance.
		/// </summary>
		[Browsable(false)]
		public PrioridadNodoEntityData OriginalData
		{
			get { return _originalData; }
		}
		#endregion
		#region IsInternal
		/// <summary>
		/// Internal flag used by the code generator tool.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion
		
		#region PrioridadNodoEntityData struct

		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class PrioridadNodoEntityData : System.ICloneable, ICloneableEx
		{
			
			public string IdArticulo;
			public string OriginalIdArticulo;
			public int IdNode;
			public int OriginalIdNode;
			/// <summary>
			/// The defaults are a null IdArticulo and 0 for the ints, which is what CancelChanges
			/// falls back to when there is no snapshot.
			/// </summary>
			public int Orden = 0;

			private Articulos _idArticuloSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}
			private OrganizacionActivo _idNodeSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}
			
			
			public object Clone()
			{
				PrioridadNodoEntityData _tmp = new PrioridadNodoEntityData();
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.OriginalIdArticulo = this.OriginalIdArticulo;
				_tmp.IdNode = this.IdNode;
				_tmp.OriginalIdNode = this.OriginalIdNode;
				_tmp.Orden = this.Orden;
				// Related objects are cloned with no identity map, so two references to the same
				// object become two separate copies.
				if (this.IdArticuloSource != null)
		            _tmp.IdArticuloSource = PrioridadNodoBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
		        if (this.IdNodeSource != null)
		            _tmp.IdNodeSource = PrioridadNodoBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
			    if (existingCopies == null)
				    existingCopies = new Hashtable();
				PrioridadNodoEntityData _tmp = new PrioridadNodoEntityData();
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.OriginalIdArticulo = this.OriginalIdArticulo;
				_tmp.IdNode = this.IdNode;
				_tmp.OriginalIdNode = this.OriginalIdNode;
				_tmp.Orden = this.Orden;
				// Checks the map first so that an object already copied in this pass is reused.
				if (this.IdArticuloSource !=  null && existingCopies.Contains(this.IdArticuloSource))
				    _tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
			    else
				    _tmp.IdArticuloSource = PrioridadNodoBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				if (this.IdNodeSource !=  null && existingCopies.Contains(this.IdNodeSource))
				    _tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			    else
				    _tmp.IdNodeSource = PrioridadNodoBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// New data blocks start as Added, so a freshly constructed entity counts as new until
			/// AcceptChanges.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// The current EntityState of the object.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
		}
		
		#endregion
		

	}
}
