using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Text;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{	
	#region TipoOfficeDocBase Class
	/// <summary>
	///		The base class for TipoOfficeDocBase that is 
	///		represented by the Altrix.dbo.TipoOfficeDoc table.
	/// </summary>
	[Serializable]
	[CLSCompliantAttribute(true)]
	public abstract class TipoOfficeDocBase : EntityBase, ITipoOfficeDoc, IEntityId< TipoOfficeDocKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region TipoOfficeDocBase Inner Class
		
		///<summary>
		///	Holds the TipoOfficeDoc data for this instance.
		///</summary>
		[Serializable()]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public class TipoOfficeDocEntityData : System.ICloneable, ICloneableEx
		{			
			public int IdTipoOfficeDoc = 0;			
			public int OriginalIdTipoOfficeDoc;
			public string TipoOfficeDoc = string.Empty;			
			public bool IdSysInternal = false;
			
			#region One To Many TList
			///<summary>
			///	Holds the collection of DocumentoOffice.DocumentoOfficeCollection collection.
			///</summary>			
			private TList<DocumentoOffice> _documentoOfficeIdTipoOfficeDoc;
			/// <summary>
			///	Holds the collection of DocumentoOffice.DocumentoOfficeCollection collection.
			/// </summary>			
			public TList<DocumentoOffice> DocumentoOfficeCollection
			{
				get
				{
					if(_documentoOfficeIdTipoOfficeDoc == null)
					{
                        _documentoOfficeIdTipoOfficeDoc = new TList<DocumentoOffice>();
					}
					return _documentoOfficeIdTipoOfficeDoc;
				}
				set{ _documentoOfficeIdTipoOfficeDoc = value;}
			}
			#endregion 			

			#region ICloneable Members
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone()
			{
				TipoOfficeDocEntityData _tmp = new TipoOfficeDocEntityData();
				
				_tmp.IdTipoOfficeDoc = this.IdTipoOfficeDoc;				 
				_tmp.OriginalIdTipoOfficeDoc = this.OriginalIdTipoOfficeDoc;
				_tmp.TipoOfficeDoc = this.TipoOfficeDoc;				
				_tmp.IdSysInternal = this.IdSysInternal;
				
				#region One to Many 
				
				// The list is copied only if it was ever created. Reading the property here for an
				// untouched entity would otherwise create an empty list first.
				if(this._documentoOfficeIdTipoOfficeDoc != null)
					_tmp.DocumentoOfficeCollection = (TList<DocumentoOffice>)TipoOfficeDocBase.MakeCopyOf(this.DocumentoOfficeCollection);
				#endregion
				
				// The state travels with the data, so restoring a snapshot, as in CancelEdit, also
				// restores the state.
				_tmp.EntityState = this.EntityState; // usually should always be EntityState.Unchanged
				return _tmp;
			}
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <param name="existingCopies">
			/// A <see cref="IDictionary"/> for existing copies of the other child objects in the object graph so that
			/// we don't make duplicate copies of them in situations of repeat looping.
			/// </param>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
					
				TipoOfficeDocEntityData _tmp = new TipoOfficeDocEntityData();
				
				_tmp.IdTipoOfficeDoc = this.IdTipoOfficeDoc;				 
				_tmp.OriginalIdTipoOfficeDoc = this.OriginalIdTipoOfficeDoc;
				_tmp.TipoOfficeDoc = this.TipoOfficeDoc;				
				_tmp.IdSysInternal = this.IdSysInternal;
				
				#region One to Many 
				// This reads through the property, so the copy always ends up with a list, empty
				// if the source never had one.
				_tmp.DocumentoOfficeCollection = (TList<DocumentoOffice>)TipoOfficeDocBase.MakeCopyOf(this.DocumentoOfficeCollection, existingCopies);
				#endregion
				
		
				_tmp.EntityState = this.EntityState; // usually should always be EntityState.Unchanged
				return _tmp;
			}
			#endregion
			
			#region Properties
            /// <summary>
            /// Gets or sets the current <see cref="EntityState"/> 
            /// for this instance of <see cref="TipoOfficeDoc"/>.
            /// </summary>
            [BrowsableAttribute(false), XmlIgnore()]
		    public EntityState EntityState
		    {
			    get { return this.currentEntityState; }
			    set { this.currentEntityState = value; }
		    }
		    /// <summary>
		    /// Fresh data starts as Added, so a newly built entity, or one reset in CancelChanges
		    /// with no original snapshot, is treated as an insert.
		    /// </summary>
		    private EntityState currentEntityState = EntityState.Added;
		    #endregion
		}
		#endregion

		#region TipoOfficeDocBase Properties / Methods / Constructors
		
		private TipoOfficeDocEntityData entityData;
		private TipoOfficeDocEntityData _originalData;
		private TipoOfficeDocEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<TipoOfficeDoc> parentCollection;
		private bool inTxn = false;
		
		#region Events
				
		/// <summary>
        ///	Raised when a rule is added.
        /// </summary>
		public static event EntityEventHandler AfterAddValidationRules;	

		/// <summary>
		///	Raised when the value for a column of this entity has changed.
		/// </summary>
		[ field: NonSerialized ] public event TipoOfficeDocEventHandler ColumnChanging;

		/// <summary>
		///	Raised when the value for a column of this entity has changed.
		/// </summary>
		[ field: NonSerialized ] public event TipoOfficeDocEventHandler ColumnChanged;		

		#endregion
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoOfficeDocBase"/> class.
		/// </summary>
		public TipoOfficeDocBase()
		{
            this.entityData = new TipoOfficeDocEntityData();
            this.backupData = null;
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoOfficeDocBase"/> class.
		/// </summary>
		/// <param name="_idTipoOfficeDoc"></param>				
		/// <param name="_tipoOfficeDoc"></param>				
		/// <param name="_idSysInternal"></param>				
		public TipoOfficeDocBase(int _idTipoOfficeDoc, string _tipoOfficeDoc, bool _idSysInternal)
		{
            this.entityData = new TipoOfficeDocEntityData();
            this.backupData = null;
			// The setters run here, so any handlers and the key are involved even during
			// construction.
			this.IdTipoOfficeDoc = _idTipoOfficeDoc;
			this.TipoOfficeDoc = _tipoOfficeDoc;
			this.IdSysInternal = _idSysInternal;
		}
		
		/// <summary>
		/// 	Static create method to construct a new instance of 
		///		the <see cref="TipoOfficeDocBase"/> class based on it's key.
		/// </summary>
		/// <param name="_idTipoOfficeDoc"></param>
		/// <param name="_tipoOfficeDoc"></param>
		/// <param name="_idSysInternal"></param>		
		public static TipoOfficeDoc CreateTipoOfficeDoc(int _idTipoOfficeDoc, string _tipoOfficeDoc, bool _idSysInternal)
		{
			// Built through the concrete type, so the three setters raise their events and move
			// the state like any edit. A fresh instance starts as Added.
			TipoOfficeDoc newInstance = new TipoOfficeDoc();			
			newInstance.IdTipoOfficeDoc = _idTipoOfficeDoc;
			newInstance.TipoOfficeDoc = _tipoOfficeDoc;
			newInstance.IdSysInternal = _idSysInternal;
						
			return newInstance;
		}
		
		#region Source-based Properties

		
		/// <summary>
		///		The property that represents the IdTipoOfficeDoc column of the Altrix.dbo.TipoOfficeDoc table.
		/// </summary>
		/// <value>This property is required.</value>
		/// <remarks>
		///	None
		///</remarks>
		[DescriptionAttribute( "" )]
		[BindableAttribute( true )]
		public virtual int IdTipoOfficeDoc
		{
			get
			{ 
				return this.entityData.IdTipoOfficeDoc;
			}
			set 
			{
				// The early return on an equal value suppresses events and state changes for no-op
				// assignments. It also ends the entity and key update loop.
				if ( this.entityData.IdTipoOfficeDoc == value )
					return;


				OnColumnChanging(TipoOfficeDocColumn.IdTipoOfficeDoc, this.entityData.IdTipoOfficeDoc);				
				this.entityData.IdTipoOfficeDoc = value;
				// This keeps the cached key in step with the id. It goes through the key, which
				// writes back to this property, but the early return above stops that second pass
				// because the value already matches.
				this.EntityId.IdTipoOfficeDoc = value;
				// Only Unchanged becomes Changed. Added and other states are left alone, so a new
				// row that has not been saved stays an insert.
				if (this.EntityState ==  EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoOfficeDocColumn.IdTipoOfficeDoc, this.entityData.IdTipoOfficeDoc);
				this.OnPropertyChanged("IdTipoOfficeDoc");
			}
		}
		/// <summary>
		///		Original value for the IdTipoOfficeDoc column.
		/// </summary>
		/// <remarks>
		///	None
		///</remarks>
        [BrowsableAttribute(false)]
		public virtual int OriginalIdTipoOfficeDoc
		{
			get
			{ 
				return this.entityData.OriginalIdTipoOfficeDoc;
			}
			set 
			{
				this.entityData.OriginalIdTipoOfficeDoc = value;
			}
		}

			
		/// <summary>
		///		The property that represents the TipoOfficeDoc column of the Altrix.dbo.TipoOfficeDoc table.
		/// </summary>
		/// <value>This property is required.</value>
		/// <remarks>
		///	None
		///</remarks>
		[DescriptionAttribute( "" )]
		[BindableAttribute( true )]
		public virtual string TipoOfficeDoc
		{
			get
			{ 
				return this.entityData.TipoOfficeDoc;
			}
			set 
			{
				if ( this.entityData.TipoOfficeDoc == value )
					return;


				// The event carries the old value. ColumnChanged below carries the new one.
				OnColumnChanging(TipoOfficeDocColumn.TipoOfficeDoc, this.entityData.TipoOfficeDoc);				
				this.entityData.TipoOfficeDoc = value;
				if (this.EntityState ==  EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoOfficeDocColumn.TipoOfficeDoc, this.entityData.TipoOfficeDoc);
				this.OnPropertyChanged("TipoOfficeDoc");
			}
		}

			
		/// <summary>
		///		The property that represents the IdSysInternal column of the Altrix.dbo.TipoOfficeDoc table.
		/// </summary>
		/// <value>This property is required.</value>
		/// <remarks>
		///	None
		///</remarks>
		[DescriptionAttribute( "" )]
		[BindableAttribute( true )]
		public virtual bool IdSysInternal
		{
			get
			{ 
				return this.entityData.IdSysInternal;
			}
			set 
			{
				if ( this.entityData.IdSysInternal == value )
					return;


				OnColumnChanging(TipoOfficeDocColumn.IdSysInternal, this.entityData.IdSysInternal);				
				this.entityData.IdSysInternal = value;
				if (this.EntityState ==  EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoOfficeDocColumn.IdSysInternal, this.entityData.IdSysInternal);
				this.OnPropertyChanged("IdSysInternal");
			}
		}
		#endregion

		#region Source Foreign Key Property
		
					
		/// <summary>
		/// 	Gets or sets the DocumentoOfficeCollection for this TipoOfficeDoc.
		/// </summary>
		[BindableAttribute( false )]
		public virtual TList<DocumentoOffice> DocumentoOfficeCollection
		{
			get
			{
				return this.entityData.DocumentoOfficeCollection;		
			}
			
			set
			{
				this.entityData.DocumentoOfficeCollection = value;
			}
		}
		#endregion
		
		#region Data Properties

		/// <summary>
		///	All the rules for this object.
		/// </summary>
		protected override void AddValidationRules()
		{
			// TipoOfficeDoc
			ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("TipoOfficeDoc", "Tipo Office Doc"));

			// The name must be at most 150 characters. The NotNull rule above rejects null, while
			// an empty string passes both rules.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("TipoOfficeDoc", "Tipo Office Doc", 150));
			
			// Other Rules
        	if (AfterAddValidationRules != null)
                AfterAddValidationRules( this, new EntityEventArgs( this ));
		}

		/// <summary>
		///	The name of the Entity that this Business Object represents. Used for logging purposes.
		/// </summary>		
		[BrowsableAttribute( false )]
		[XmlIgnore()]
		public override string TableName
		{
			get { return "TipoOfficeDoc"; }
		}
		
		/// <summary>
		///	An array containing the names of the columns for this table. Used for logging purposes.
		/// </summary>				
		[BrowsableAttribute( false )]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			// This order matches the column order used in ToString and the equality checks.
			get { return new string[] {"IdTipoOfficeDoc", "TipoOfficeDoc", "IdSysInternal"}; }
		}
		#endregion
		
		#region Bindable IEditableObject Members
		
		#region Events
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew" /> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// Raised when AddNew() is called on a type that inherits from EntityViewBase. Allows you to preset default values.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		new public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if ( null != handler )
				{
					// Invocation the delegate.
					handler( this, System.EventArgs.Empty );
				}
			}
		}
		#endregion
		
		#region IEditableObject Methods / Properties

		/// <summary>
        /// Begins an edit on an object.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            // Nested BeginEdit calls keep the first snapshot. Only a matching EndEdit or
            // CancelEdit ends the edit.
            if (!inTxn)
            {
                this.backupData = this.entityData.Clone() as TipoOfficeDocEntityData;
                this.inTxn = true;
            }
        }

        /// <summary>
        /// Discards changes since the last <see cref="IEditableObject.BeginEdit" /> call.
        /// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				// copy backup over entityData...thereby wiping any changes made		
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// An entity added through data binding and then cancelled is removed from its
				// list. An existing entity keeps its place and gets its old values back.
				if(this.bindingIsNew)
				{					
					// remove from parent collection only if it is "new"
					if(this.parentCollection != null)
					{
						this.parentCollection.Remove((TipoOfficeDoc)this);
					}
				}
			}
		}

        /// <summary>
        /// Pushes changes since the last <see cref="BeginEdit" /> or 
        /// <see cref="IBindingList.AddNew" /> call into the underlying object.
        /// </summary>
        void IEditableObject.EndEdit()
        {
			if(inTxn)
			{
				this.backupData = null;
				
				// The state changes only if something was edited. An unedited new row stays in
				// whatever state it already had, and bindingIsNew is cleared either way.
				if ( this.IsDirty )
				{
					// If Entity was new, meaning it was added through DataBinding, then we 
					// want to change the state to EntityState.Added
					if( this.bindingIsNew )
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if (this.EntityState ==  EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
				}
				
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}	
		
		[XmlIgnore()]
		[BrowsableAttribute( false )]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Any object that is not a TList of this entity type leaves the parent unset, with
				// no error.
				this.parentCollection = value as TList<TipoOfficeDoc>;
			}
		}
		
		private void OnEntityChanged()
		{
			if(!SuppressEntityEvents)
			{
				// The list is not told about changes made inside an edit, so bound views do not
				// refresh on every keystroke.
				if (!this.inTxn && this.parentCollection != null)
				{
					this.parentCollection.EntityChanged(this as TipoOfficeDoc);
				}
			}
		}

		#endregion
		#endregion

		#region Copy Members

		/// <summary>
		/// Creates a new <see cref="TipoOfficeDoc"/> object that is a copy 
		/// of the current instance.
		/// </summary>
		/// <returns>A new <see cref="TipoOfficeDoc"/> that is a copy of this instance.</returns>
		protected virtual TipoOfficeDoc Copy(IDictionary existingCopies)
		{
			if ( existingCopies == null )
			{
				existingCopies = new Hashtable();
			}
			
			TipoOfficeDoc _tmp =  new TipoOfficeDoc();
			
			// The copy is registered before any child is copied. A child that points back to this
			// entity through the same map then gets this copy instead of starting a new one, which
			// stops endless recursion in cyclic graphs.
			if( !existingCopies.Contains( this ))
				existingCopies.Add( this, _tmp );								
			
			// Events are off while the fields are copied, so the copy's setters raise no column or
			// property events and do not notify any parent collection. The setters still move the
			// state, which is why it is overwritten below.
			_tmp.SuppressEntityEvents = true;
			_tmp.IdTipoOfficeDoc = this.IdTipoOfficeDoc;
			_tmp.OriginalIdTipoOfficeDoc = this.OriginalIdTipoOfficeDoc;
			_tmp.TipoOfficeDoc = this.TipoOfficeDoc;
			_tmp.IdSysInternal = this.IdSysInternal;

		    
			// Deep copy

			foreach( DictionaryEntry item in this.CustomFields )
				_tmp.SetPropertyValue(item.Key.ToString(), item.Value);

			#region DocumentoOfficeCollection(OneToMany) DocumentoOffice
			// The shared map is passed on, so children already copied elsewhere in the graph are
			// reused rather than duplicated.
			_tmp.DocumentoOfficeCollection = (TList<DocumentoOffice>) TipoOfficeDocBase.MakeCopyOf(this.DocumentoOfficeCollection, existingCopies);
			#endregion
		
			
		    // The state is copied last because the setters above may have changed it. A copy of an
		    // Unchanged entity would otherwise come out as Changed.
		    _tmp.EntityState = this.EntityState; // usually should always be EntityState.Unchanged
			_tmp.SuppressEntityEvents = false;
			
			return _tmp;
		}

		/// <summary>
		/// Creates a new <see cref="TipoOfficeDoc"/> object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="TipoOfficeDoc"/> that is a copy of this instance.</returns>
		public virtual TipoOfficeDoc Copy()
		{
			// A new map is created per top-level copy, so separate calls never share copies.
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new <see cref="TipoOfficeDoc"/> object that is a shallow copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="TipoOfficeDoc"/> that is a copy of this instance.</returns>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new <see cref="TipoOfficeDoc"/> object that is a shallow copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">
		/// A <see cref="IDictionary"/> for existing copies of the other child objects in the object graph so that
		/// we don't make duplicate copies of them in situations of repeat looping.
		/// </param>
		/// <returns>A new <see cref="TipoOfficeDoc"/> that is a copy of this instance.</returns>
		public object Clone( IDictionary existingCopies )
		{
			return this.Copy(existingCopies);
		}
		
			

		/// <summary>
		///  Called by <see cref="Copy()"/> to make a copy of an object.
		/// </summary>
		/// <param name="x">The object to make a copy of.</param>
		/// <returns>Copy of the object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				// Without an existing-copies map, cycles are not tracked.
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		///  Called by <see cref="Copy(IDictionary)"/> to make a copy of an object.
		/// </summary>
		/// <param name="x">The object to make a copy of.</param>
		/// <param name="existingCopies">
		/// A <see cref="IDictionary"/> for existing copies of the other child objects in the object graph so that
		/// we don't make duplicate copies of them in situations of repeat looping.
		/// </param>
		/// <returns>Copy of the object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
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
		///	Makes a deep copy of this object.
		/// </summary>
		public virtual TipoOfficeDoc DeepCopy()
		{
			// This goes through EntityHelper rather than Copy, so the copying rules come from that
			// helper.
			return EntityHelper.Clone<TipoOfficeDoc>(this as TipoOfficeDoc);
		}
		
		#endregion

		#region Methods

		/// <summary>
		///		Cancels the current changes to the instance.
		/// </summary>
		public override void CancelChanges()
		{			
			//Reject edits that were pending.
			IEditableObject _tmp = (IEditableObject)this;			
			// Any pending binding edit is rolled back before the saved snapshot is restored.
			// Otherwise a later EndEdit or CancelEdit would act on stale backup data.
			_tmp.CancelEdit();
			
			this.entityData = null;
			
			if (this._originalData != null)
			{
				// A clone of the snapshot is used, so later edits cannot change the stored
				// original.
				this.entityData = this._originalData.Clone() as TipoOfficeDocEntityData;
			}
			else
			{
				// With no accepted snapshot, the data is reset to defaults, with state Added, an
				// empty name and id 0.
				this.entityData = new TipoOfficeDocEntityData();
			}			
		}

		/// <summary>
		///		Accepts the changes made to this <see cref="TipoOfficeDoc"/> object.
		/// </summary>
		/// <remarks>
		/// Resets object changes state to unchanged by accepting modifications. 
		/// </remarks>
		public override void AcceptChanges()
        {
			// The base call runs first, then the post-accept data, including its state, becomes
			// the new original for CancelChanges and GetOriginalEntity.
			base.AcceptChanges();
			this._originalData = null;
			this._originalData = this.entityData.Clone() as TipoOfficeDocEntityData;
        }
		
		/// <summary>
		///		Determines whether this instance of TipoOfficeDocBase 
		///		has been modified.
		///	</summary>
		///	<returns>
		///		<c>true</c> if this instance is modified; otherwise, <c>false</c>.
		/// </returns>
		public bool IsPropertyChanged(TipoOfficeDocColumn column)
		{
			if (this._originalData == null)
				return true;
			switch (column)
			{
				case TipoOfficeDocColumn.IdTipoOfficeDoc:
					return this.entityData.IdTipoOfficeDoc != this._originalData.IdTipoOfficeDoc;
				case TipoOfficeDocColumn.TipoOfficeDoc:
					return this.entityData.TipoOfficeDoc != this._originalData.TipoOfficeDoc;
				case TipoOfficeDocColumn.IdSysInternal:
					return this.entityData.IdSysInternal != this._originalData.IdSysInternal;
				default:
					return false;
			}	
		}
		
		/// <summary>
		/// 	Determines whether the data that was loaded has changed.
		/// </summary>
		/// <returns>
        /// <c>true</c> if the data has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{	
			bool _hasTableDataChanged = false;				
			if (this._originalData == null)
				return true;
			_hasTableDataChanged = _hasTableDataChanged || (this.entityData.IdTipoOfficeDoc != this._originalData.IdTipoOfficeDoc);
			_hasTableDataChanged = _hasTableDataChanged || (this.entityData.TipoOfficeDoc != this._originalData.TipoOfficeDoc);
			_hasTableDataChanged = _hasTableDataChanged || (this.entityData.IdSysInternal != this._originalData.IdSysInternal);

			return  _hasTableDataChanged ;
		}

		/// <summary>
		/// 	Gets the original entity object. (Database values before any changes were made)
		/// </summary>
		/// <returns><see cref="TipoOfficeDocBase"/></returns>
		public TipoOfficeDoc GetOriginalEntity()
		{
			// The original is rebuilt from the snapshot's three columns only. Related documents
			// and custom fields are not carried over.
			if (this._originalData != null)
				return TipoOfficeDocBase.CreateTipoOfficeDoc(this._originalData.IdTipoOfficeDoc, this._originalData.TipoOfficeDoc, this._originalData.IdSysInternal);
			else
				return (TipoOfficeDoc)this.Clone();
		}

		#region Equals

		/// <summary>
		/// Determines whether the specified <see cref="TipoOfficeDocBase"/> is equal to the current Object.
		/// </summary>
		/// <param name="Object1"></param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="TipoOfficeDocBase"/> is equal to the current Object; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and types from other hierarchies compare as unequal. Equality is by all three
			// column values, not by the id alone.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is TipoOfficeDocBase)
				return ValueEquals(this as TipoOfficeDocBase, (TipoOfficeDocBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Gets a hash code for this instance that is suitable for use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
		public override int GetHashCode()
		{
			// The hash combines the same three columns that ValueEquals compares, so equal
			// entities hash alike. Changing a column changes the hash, so an entity should not be
			// mutated while it sits in a hash set.
			return	this.IdTipoOfficeDoc.GetHashCode() ^ 
                (this.TipoOfficeDoc == null ? 0 : this.TipoOfficeDoc.GetHashCode()) ^ 
                this.IdSysInternal.GetHashCode();
		}
		
		/// <summary>
		/// Returns true if TipoOfficeDocBase instances are equal
		/// </summary>
		/// <param name="toObject">TipoOfficeDocBase instance to compare to current instance</param>
		public virtual bool Equals(TipoOfficeDocBase toObject)
		{
			if (toObject == null)
				return false;

			return TipoOfficeDocBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Returns true if TipoOfficeDocBase instances are equal
		/// </summary>
		/// <param name="Object1">TipoOfficeDocBase instance to compare</param>
		/// <param name="Object2">Other TipoOfficeDocBase instance to compare</param>
		public static bool ValueEquals(TipoOfficeDocBase Object1, TipoOfficeDocBase Object2)
		{
			if(Object1 == null && Object2 == null)
				return true;
			
			// The XOR is true when exactly one side is null. Two nulls were handled above.
			if(Object1 == null ^ Object2 == null)
				return false;
			
			bool _equals = true;
			
			if (Object1.IdTipoOfficeDoc != Object2.IdTipoOfficeDoc)
				_equals = false;

			if (Object1.TipoOfficeDoc != Object2.TipoOfficeDoc)
				_equals = false;

			if (Object1.IdSysInternal != Object2.IdSysInternal)
				_equals = false;

			return _equals;
		}
		
		#endregion
		
		#region IComponent
		
		[NonSerialized]
		private ISite _site = null;

		/// <summary>
		/// ISite Interface
		/// </summary>
		[XmlIgnore()]
		[SoapIgnore()]
		[BrowsableAttribute( false )]
		public ISite Site
		{
			get {return this._site;}
			set {this._site = value;}
		}

		/// <summary>
		/// Raised when the Component, TipoOfficeDoc, is being disposed.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;	
	
		/// <summary>
		/// Disposes this instance of Altrix.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event is raised. Handlers then see
			// the entity already detached from its list.
			this.parentCollection = null;
	
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}
	
		/// <summary>
		/// Disposes this instance.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// Notify anybody that is listening to us that we are being disposed.
				EventHandler handler = this.Disposed;
				// The handler is copied to a local first, so an unsubscribe made between the null
				// check and the call cannot cause a null call.
				if (handler != null) handler(this, System.EventArgs.Empty);
			}
		}

		#endregion
		
		#region Key Managemnet

		/// <summary>
        /// Gets an object representing the key for this entity.
        /// </summary>
        [XmlIgnore]
		public virtual TipoOfficeDocKey EntityId
		{
			get
			{ 
				if(_entityId == null)
				{
					_entityId = new TipoOfficeDocKey(this);
				}
				return _entityId; 
			}
			set
            {
                if (value != null)
                    value.Entity = this;

                this._entityId = value;
            }
		}
		private TipoOfficeDocKey _entityId;

		#endregion
		
		#region Table Meta Data

		/// <summary>
		/// Tracks modification state of current instance.
		/// </summary>	
		[BrowsableAttribute( false )]
		[XmlIgnore()]
		public override EntityState EntityState 
		{ 
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

		/// <summary>
		/// An IEntity that gives the Entity A Tracking ID
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey 
		{  
			get 
			{
				// The key is built once, on first read, from the id at that moment, for example
				// "TipoOfficeDoc|7". Later id changes do not alter it.
				if(this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("TipoOfficeDoc").Append("|").Append( this.IdTipoOfficeDoc.ToString()).ToString();
			
				return this.entityTrackingKey;
			}
			
			set
			{
				// Null is ignored, so the cached or computed key stays.
				if(value != null)
					this.entityTrackingKey = value;
			}
		}

		#endregion

		#region String Properties
		/// <summary>
		/// 	Returns the property values for TipoOfficeDoc as a string.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Invariant culture keeps the output the same on every machine. The type name comes
			// first, then one line per column.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{4}{3}- IdTipoOfficeDoc: {0}{3}- TipoOfficeDoc: {1}{3}- IdSysInternal: {2}{3}",
				this.IdTipoOfficeDoc, this.TipoOfficeDoc, this.IdSysInternal, Environment.NewLine, GetType());
		}
		#endregion
		
		#region Events Trigger

		/// <summary>
		///	Fires the ColumnChanging event.
		/// </summary>
		/// <param name="column">Column name.</param>
		public virtual void OnColumnChanging(TipoOfficeDocColumn column)
		{
			// A null value is passed when no value is known. Handlers must accept a null Value.
			this.OnColumnChanging(column, null);
		}
		/// <summary>
		///	Fires the ColumnChanged event.
		/// </summary>
		/// <param name="column">Column name.</param>
		public virtual void OnColumnChanged(TipoOfficeDocColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		///	Fires the ColumnChanging event.
		/// </summary>
		/// <param name="column">Column name.</param>
		/// <param name="value">Column value.</param>
		public virtual void OnColumnChanging(TipoOfficeDocColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TipoOfficeDocEventHandler handler = this.ColumnChanging;
				if(handler != null)
				{
					handler(this, new TipoOfficeDocEventArgs(column, value));
				}
			}
		}
		/// <summary>
		///	Fires the ColumnChanged event.
		/// </summary>
		/// <param name="column">Column name.</param>
		/// <param name="value">Column value.</param>
		public virtual void OnColumnChanged(TipoOfficeDocColumn column, object value)
		{
			if (!this.SuppressEntityEvents)
			{
				TipoOfficeDocEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new TipoOfficeDocEventArgs(column, value));
				}

				// The parent list is notified only after the ColumnChanged handlers have run. The
				// whole step is skipped while events are suppressed.
				this.OnEntityChanged();
			}
		}
		#endregion
	
		#region Properties
		
		/// <summary>
		/// Original data loaded from "database".
		/// </summary>
		[ BrowsableAttribute( false ) ]
		public TipoOfficeDocEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		///		Property used to describe if this entity is internal to the system database or not.
		/// </summary>
		[ BrowsableAttribute( false ) ]
		public override bool IsInternal
		{
            // This reflects the IdSysInternal column directly.
            get { return this.IdSysInternal; }
		}
		#endregion
		
		#endregion
		#endregion
    }
	#endregion

	#region TipoOfficeDocComparer

		/// <summary>
		/// 	Compares <see cref="TipoOfficeDoc"/> objects by the value of a column.
		/// </summary>
		public class TipoOfficeDocComparer : System.Collections.Generic.IComparer<TipoOfficeDoc>
		{
			/// <summary>
			/// The default comparer uses the enum's first (lowest) defined member as its column.
			/// </summary>
			private TipoOfficeDocColumn whichComparison;
			
			/// <summary>
			/// 	Initializes a new instance of the <see cref="TipoOfficeDocComparer"/> class.
			/// </summary>
			public TipoOfficeDocComparer()
			{
				this.whichComparison = (TipoOfficeDocColumn)Enum.GetValues(typeof(TipoOfficeDocColumn)).GetValue(0);
			}
			/// <summary>
			/// 	Initializes a new instance of the <see cref="TipoOfficeDocComparer"/> class.
			/// </summary>
			/// <param name="column">Column to compare</param>
			public TipoOfficeDocComparer(TipoOfficeDocColumn column)
			{
				this.whichComparison = column;
			}
			
			/// <summary>
			/// Determines whether the specified TipoOfficeDoc instances are considered equal.
			/// </summary>
			/// <param name="a">The first object to compare.</param>
			/// <param name="b">The second object to compare.</param>
			/// <returns>true if a.Equals(b); otherwise, false.</returns>	
			public bool Equals(TipoOfficeDoc a, TipoOfficeDoc b)
			{
				return this.Compare(a, b) == 0;
			}
	
			/// <summary>
			/// Computes a hash code for a <see cref="TipoOfficeDoc"/> object.
			/// </summary>
			/// <param name="entity">The <see cref="TipoOfficeDoc"/> object for which a hash code is to be computed.</param>
			/// <returns>A hash code for the <see cref="TipoOfficeDoc"/> object.</returns>
			public int GetHashCode(TipoOfficeDoc entity)
			{
				// This uses the entity's value hash, which may differ for two entities that
				// Compare still finds equal on the chosen column.
				return entity.GetHashCode();
			}
	
			/// <summary>
			/// Compares two TipoOfficeDoc objects based on the property specified
			/// in <see cref="TipoOfficeDocComparer.WhichComparison"/> property.
			/// </summary>
			/// <param name="a">First object instance.</param>
			/// <param name="b">Second object instance.</param>
			/// <returns></returns>
			public int Compare(TipoOfficeDoc a, TipoOfficeDoc b)
			{
				// Comparison is by property name taken from the enum value, so each enum member's
				// name must match a property name.
				EntityPropertyComparer comp = new EntityPropertyComparer(this.whichComparison.ToString());
	            return comp.Compare(a, b);
				
			}
			
			/// <summary>
			/// 	Gets or sets the Enumerated value to compare.
			/// </summary>
			public TipoOfficeDocColumn WhichComparison
			{
				get { return this.whichComparison; }
				set { this.whichComparison = value; }
			}
		}
		#endregion
		
		#region TipoOfficeDocEventArgs class
		
		/// <summary>
		/// 	Provides data for the <see cref="TipoOfficeDocBase.ColumnChanging"/> or <see cref="TipoOfficeDocBase.ColumnChanged"/> event.
		/// </summary>
		public class TipoOfficeDocEventArgs : System.EventArgs
		{
			private TipoOfficeDocColumn column;
			private object value;

			/// <summary>
			/// 		Initializes a new instance of the <see cref="TipoOfficeDocEventArgs" /> class.
			/// </summary>
			public TipoOfficeDocEventArgs(TipoOfficeDocColumn column)
			{
				this.column = column;
			}
			
			/// <summary>
			/// 		Initializes a new instance of the <see cref="TipoOfficeDocEventArgs" /> class.
			/// </summary>		
			public TipoOfficeDocEventArgs(TipoOfficeDocColumn column, object value)
			{
				this.column = column;
				this.value = value;
			}
			
			/// <summary>
			/// 	Gets the name of the column whose value is being changed.
			/// </summary>
			public TipoOfficeDocColumn Column { get { return this.column; } }
			
			/// <summary>
			/// 	Gets the value of the column that is being changed or has been changed.
			/// </summary>	
			public object Value { get { return this.value; } }
		}
		#endregion
		
		#region TipoOfficeDocKey class
		
		/// <summary>
		/// 	Wraps the unique identifier values for the <see cref="TipoOfficeDoc"/> object.
		/// </summary>
		[CLSCompliant(true)]
		[Serializable]
		public class TipoOfficeDocKey : EntityKeyBase
		{
			#region Constructors	
			
			/// <summary>
			///  Initializes a new instance of the <see cref="TipoOfficeDocKey"/> class.
			/// </summary>
			public TipoOfficeDocKey()
			{}
		
			/// <summary>
			///  Initializes a new instance of the <see cref="TipoOfficeDocKey"/> class.
			/// </summary>
			/// <param name="entity">TipoOfficeDocBase</param>
			public TipoOfficeDocKey(TipoOfficeDocBase entity)
			{
				this.Entity = entity;
                
				if (entity != null)
				{
					
					this.IdTipoOfficeDoc = entity.IdTipoOfficeDoc;
					
				}
                
			}

			/// <summary>
			/// 	Initializes a new instance of the <see cref="TipoOfficeDocKey"/> class.
			/// </summary>
			/// <param name="_idTipoOfficeDoc"></param>
			public TipoOfficeDocKey(int _idTipoOfficeDoc)
			{
				this.IdTipoOfficeDoc = _idTipoOfficeDoc;
			}
			#endregion // End of Constructors
	
	
			#region Properties
			/// <summary>
			///		Entity instance this key belongs to.
			/// </summary>
			[BrowsableAttribute( false )]
			public TipoOfficeDocBase Entity
			{
				get { return this._entity; }
				set { this._entity = value; }
			}
			
			/// <summary>
			///		IdTipoOfficeDoc: 
			/// </summary>
			public int IdTipoOfficeDoc
			{
				get
				{
					return this._idTipoOfficeDoc;
				}
				
				set
				{
					// The entity is updated first. Its setter writes the value back into this key,
					// which calls this setter again, but the entity setter then finds the value
					// already equal and returns, so the loop ends after one extra pass.
					if (this.Entity != null)
                        this.Entity.IdTipoOfficeDoc = value;
					
					this._idTipoOfficeDoc = value;
				}
			}
			#endregion // End of Properties

			#region Methods
			/// <summary>
			/// 	Initializes the properties from the supplied <see cref="IDictionary"/>.
			/// </summary>
			/// <param name="values">The values.</param>
			public override void Load(IDictionary values)
			{
				if(values != null ) 
				{						   						
					// A missing or null entry gives id 0. Other values are converted to int
					// through EntityUtil.ChangeType.
					this.IdTipoOfficeDoc = values["IdTipoOfficeDoc"] != null ? (int)EntityUtil.ChangeType(values["IdTipoOfficeDoc"], typeof(int)) : (int)0;
				}
			}

			/// <summary>
			/// 	Returns this object as an <see cref="IDictionary"/> instance.
			/// </summary>
			/// <returns><see cref="IDictionary"/> object</returns>
			public override IDictionary ToDictionary()
			{
				IDictionary values = new Hashtable();
				values.Add("IdTipoOfficeDoc", this.IdTipoOfficeDoc);
				return values;
			}

			/// <summary>
			/// 	Returns a <see cref="System.String" /> that represents this instance.
			/// </summary>
			/// <returns>
			/// 	A <see cref="System.String" /> that represents this instance.
			/// </returns>
			public override string ToString()
			{
				return string.Format("IdTipoOfficeDoc: {0}{1}", this.IdTipoOfficeDoc, Environment.NewLine);
			}
			#endregion // End Of Methods
	
			#region Data Properties		
			
			private int _idTipoOfficeDoc;			
			private TipoOfficeDocBase _entity;
			#endregion
		}
		#endregion

}
