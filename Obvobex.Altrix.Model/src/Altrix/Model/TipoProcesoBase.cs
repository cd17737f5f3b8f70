#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Data;
using System.Globalization;
using System.Xml.Serialization;

using Obvobex.Altrix.Model ;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Type safe implementation of System.Collections.Generic.IComparer for 
	///		IComparing "TipoProceso" objects.
	/// </summary>
	public class TipoProcesoComparer : IComparer<TipoProceso>
	{
		/// <summary>
		///		Creates a new <see cref="TipoProcesoComparer"/> instance.
		/// </summary>
		public TipoProcesoComparer() 
		{
			this.whichComparison = (TipoProcesoColumn)Enum.GetValues(typeof(TipoProcesoColumn)).GetValue(0);
		}
		
		/// <summary>
		///		Creates a new <see cref="TipoProcesoComparer"/> instance.
		/// </summary>	
		public TipoProcesoComparer(TipoProcesoColumn column)
	    {
			this.whichComparison = column;		   
		}
		

        /// <summary>
        ///     Compares two TipoProcesos against eachother, given the current comparison enumeration.
        /// </summary>
        /// <param name="a">TipoProcesoA</param>
        /// <param name="b">TipoProcesoB</param>
        /// <returns>true if A and B compare as equal; otherwise false.</returns>
		public bool Equals(TipoProceso a, TipoProceso b)
		{
            return Compare(a, b) == 0;
		}
		
        /// <summary>
        ///     Gets the HashCode for the entity.
        /// </summary>
        /// <param name="entity">TipoProceso</param>
        /// <returns>Hashcode value</returns>
		public int GetHashCode(TipoProceso entity)
		{
		    // Uses the entity's value-based hash, which agrees with Equals on all three columns
		    // but not with the column-only Compare used by Equals here.
		    return entity.GetHashCode();
		}
		
        /// <summary>
        ///     Compares two TipoProceso objects.
        /// </summary>
        /// <param name="a">TipoProcesoA</param>
        /// <param name="b">TipoProcesoB</param>
        /// <returns>an int stating whether A is less than, equal to, or greater than B.</returns>
		public int Compare(TipoProceso a, TipoProceso b)
		{
			// The column name is turned into a property name, so each enum member must match a
			// property of TipoProceso.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());			
						
			return comparer.Compare(a, b);
		}
		
		private TipoProcesoColumn whichComparison;
		
		/// <summary>
		/// 	Gets or sets which column to use when calling the Compare method.
		/// </summary>
		public TipoProcesoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	
	}//End Comparer Class
	
	#region TipoProcesoEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TipoProcesoEventArgs : System.EventArgs
	{
		/// <summary>
		/// Initializes a new <c>TipoProcesoEventArgs</c>.
		/// </summary>
		/// <param name="column">One of the <see cref="TipoProcesoColumn"/> values.</param>
		public TipoProcesoEventArgs(TipoProcesoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new <c>TipoProcesoEventArgs</c> instance.
		/// </summary>
		/// <param name="column">One of the <see cref="TipoProcesoColumn"/> values.</param>
		/// <param name="value">The new or old value (depending on the event) of the column being manipulated.</param>
		public TipoProcesoEventArgs(TipoProcesoColumn column, object value)
		{
			this.column = column;
			this.Value = value;
		}

		/// <summary>
		/// Gets the column affected by the event.
		/// </summary>
		/// <value>One of the <see cref="TipoProcesoColumn"/> values.</value>
		public TipoProcesoColumn Column { get { return column; } }

		/// <summary>
		/// Gets the value of a column.
		/// </summary>
		public object Value { get; }

		private TipoProcesoColumn column;
	}
	#endregion
	
	#region TipoProcesoKey Class
	/// <summary>
	///		Wraps the unique identifier values for the <c cref="TipoProceso"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoProcesoKey : EntityKeyBase
	{
		#region Accessors
		
			
			// member variable for the Entity property
			private TipoProcesoBase _entity;
			
			/// <summary>
			/// Gets or sets the Entity that this Key belongs to.
			/// </summary>		
			public TipoProcesoBase Entity
			{
				get { return _entity; }
				set { _entity = value; }
			}
			
		#endregion
		
		#region Contstructors
        /// <summary>
        ///     Creates a new <see cref="TipoProcesoKey"/> instance.
        /// </summary>		
		public TipoProcesoKey()
		{}
		
        /// <summary>
        ///     Creates a new <see cref="TipoProcesoKey"/> instance.
        /// </summary>
        /// <param name="entity">The <see cref="TipoProcesoBase"/> instance that this ComplexKey will wrap.</param>
		public TipoProcesoKey(TipoProcesoBase entity)
		{
			Entity = entity;
			
            // With a null entity the id keeps its default of 0.
            if ( entity != null )
			{
								IdTipoProceso = entity.IdTipoProceso;
							}
		}
		
		/// <summary>
		///		Creates a new <see cref="TipoProcesoKey"/> instance.
		/// </summary>
		public TipoProcesoKey(int idTipoProceso)
		{
			this.IdTipoProceso = idTipoProceso;
		}
		#endregion Constructors
		
		#region Properties	
		
			
		/// <summary>
		/// 	Gets or sets the IdTipoProceso property. 
		/// </summary>	/// <value>This type is int</value>
		public int IdTipoProceso
		{
		get	{ return this._idTipoProceso; }
		set
			{
				// Writes go through to the owning entity as well, so the key and the entity's
				// IdTipoProceso stay equal.
				if(Entity != null)
					Entity.IdTipoProceso = value;
				this._idTipoProceso = value;
			}
		}
		private int _idTipoProceso;
		#endregion
		
		#region Methods
        /// <summary>
        /// Sets the values of this Key from the values in the supplied <see cref="IDictionary"/> object. 
        /// </summary>				
        public override void Load(IDictionary values)
        {
			if ( values != null )
			{
				// A missing or null entry sets the id to 0. Other values are converted to int and
				// may throw if they cannot be.
				IdTipoProceso = values["IdTipoProceso"] != null ? (int)EntityUtil.ChangeType(values["IdTipoProceso"], typeof(int)) : (int)0;
			}
        }
        /// <summary>
        /// Creates and Returns a new <see cref="IDictionary"/> object which contains the values of this Key.
        /// </summary>						
        public override IDictionary ToDictionary()
        {
			IDictionary values = new Hashtable();

			values.Add("IdTipoProceso", IdTipoProceso);

			return values;
        }
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>								
		public override string ToString()
		{
            return String.Format("IdTipoProceso: {0}{1}", 
				IdTipoProceso,
				System.Environment.NewLine);
		}
		#endregion Methods
		
	}
	#endregion TipoProcesoKey Class
	
	#region TipoProcesoBase Class
	/// <summary>
	/// Encapsulates the 'TipoProceso' table
	/// </summary>
	[Serializable]	
	[DataObject()]
	[CLSCompliant(true)]
	public abstract class TipoProcesoBase : EntityBase, ITipoProceso , IEntityId<TipoProcesoKey>
	{

		#region Variable Declarations

        #region Private
		private TipoProcesoEntityData entityData;
		private TipoProcesoEntityData _originalData;
		private TipoProcesoEntityData backupData;
        private string entityTrackingKey;
		#endregion


		#endregion


		#region Constructors
		/// <summary>
		/// Initializes a new Instance of the TipoProcesoBase class.
		/// </summary>
		public TipoProcesoBase()
		{
			entityData = new TipoProcesoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new Instance of the TipoProcesoBase class, requiring all non-nullable data fields.
		/// </summary>
		public TipoProcesoBase(System.Int32 idTipoProceso, System.String tipoProceso, System.Boolean idSysInternal)
		{
			entityData = new TipoProcesoEntityData();
			backupData = null;
			this.IdTipoProceso = idTipoProceso;
			this.TipoProceso = tipoProceso;
			this.IdSysInternal = idSysInternal;
		}


		/// <summary>
		/// Creates a new <see cref="TipoProceso"/> instance with all non-nullable data fields set.
		/// </summary>
		public static TipoProceso CreateTipoProceso(System.Int32 idTipoProceso, System.String tipoProceso, System.Boolean idSysInternal)
		{
			TipoProceso newTipoProceso = new TipoProceso();
			newTipoProceso.IdTipoProceso = idTipoProceso;
			newTipoProceso.TipoProceso = tipoProceso;
			newTipoProceso.IdSysInternal = idSysInternal;
			return newTipoProceso;
		}



		#endregion Constructors
		
		#region Properties

		/// <summary>
		/// 	Gets or sets the IdTipoProceso property.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false)]
		public virtual System.Int32 IdTipoProceso
		{
			get { return this.entityData.IdTipoProceso; }
			set
			{
				// Setting the same value is a no-op, so no events fire and the state stays as it
				// was.
				if (this.entityData.IdTipoProceso == value)
					return;

				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(TipoProcesoColumn.IdTipoProceso, this.entityData.IdTipoProceso);
				this.entityData.IdTipoProceso = value;
				// Keeps the cached key in step with the column. Going through EntityId also
				// creates the key on first use, and the key's own setter writes back into this
				// entity.
				this.EntityId.IdTipoProceso = value;
				// Only Unchanged moves to Changed. Added or Deleted rows keep their state.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoProcesoColumn.IdTipoProceso, this.entityData.IdTipoProceso);
				OnPropertyChanged("IdTipoProceso");
			}
		}

		/// <summary>
		/// 	Gets or sets the original value of the IdTipoProceso property.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdTipoProceso
		{
			get { return this.entityData.OriginalIdTipoProceso; }
			set { this.entityData.OriginalIdTipoProceso = value; }
		}

		/// <summary>
		/// 	Gets or sets the TipoProceso property.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, true, 150)]
		public virtual System.String TipoProceso
		{
			get { return this.entityData.TipoProceso; }
			set
			{
				if (this.entityData.TipoProceso == value)
					return;

				OnColumnChanging(TipoProcesoColumn.TipoProceso, this.entityData.TipoProceso);
				this.entityData.TipoProceso = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoProcesoColumn.TipoProceso, this.entityData.TipoProceso);
				OnPropertyChanged("TipoProceso");
			}
		}

		/// <summary>
		/// 	Gets or sets the IdSysInternal property.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(false, false, false)]
		public virtual System.Boolean IdSysInternal
		{
			get { return this.entityData.IdSysInternal; }
			set
			{
				if (this.entityData.IdSysInternal == value)
					return;

				OnColumnChanging(TipoProcesoColumn.IdSysInternal, this.entityData.IdSysInternal);
				this.entityData.IdSysInternal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoProcesoColumn.IdSysInternal, this.entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}

		/// <summary>
		/// 	Gets or sets the collection of Proceso for IdTipoProceso.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Proceso> ProcesoCollection
		{
			get { return this.entityData.ProcesoCollection; }
			set { this.entityData.ProcesoCollection = value; }
		}

		#endregion Properties

		#region Validation

		/// <summary>
		/// Adds the validation rules for the entity.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The name may be at most 150 characters, matching the DataObjectField length. Null is
			// not rejected by this rule.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("TipoProceso", "Tipo Proceso", 150));
		}

		#endregion
		
		#region Events
		
       	/// <summary>
		/// Occurs when changing a value of a single column of the current TipoProceso object.
		/// </summary>		
		[field: NonSerialized]
		public event TipoProcesoEventHandler ColumnChanging;

		
		/// <summary>
		/// Occurs after a value of a single column of the current TipoProceso object has changed.
		/// </summary>	
		[field: NonSerialized]
		public event TipoProcesoEventHandler ColumnChanged;
		
		#region CancelAddNew Event
		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        /// <summary>
        /// CancelAddNew Event Handler for the <see cref="TipoProceso"/>.
        /// </summary>		
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Fires the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if(null != handler) handler(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#endregion

	    #region IEditableObject members
		
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				// Only the first BeginEdit takes a snapshot. Nested calls from data binding must
				// not overwrite the backup with already-edited data.
				this.backupData = (entityData.Clone() as TipoProcesoEntityData);
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if(this.inTxn)
			{		
				// Restores the snapshot object itself, so the edits made since BeginEdit are
				// thrown away. A row that binding had just added is also removed from its parent
				// list.
				this.entityData = this.backupData;				
				this.backupData = null;
				this.inTxn = false;
				if(this.bindingIsNew)
				{
					if(this._parent != null) this._parent.Remove((TipoProceso)this);
				}

			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				this.backupData = null;
				// A row added through binding becomes Added only if it was actually edited.
				// Otherwise it stays as it was, and the new-row flag is cleared either way.
				if(this.IsDirty)
				{  
						if (this.bindingIsNew)
						{ 
							this.EntityState = EntityState.Added;
							this.bindingIsNew = false;
						}
						else if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				}
				bindingIsNew = false;
				this.inTxn = false;
			}
		}

		#endregion
		
		#region Parent Property
		// member variable for the Parent property
		[NonSerialized]
		private TList<TipoProceso> _parent;
		
		/// <summary>
		/// 	Gets the TList{TipoProceso} parent 
		/// </summary>		
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return _parent;
			}

			set
			{
				_parent = value as TList<TipoProceso>;
			}
		}
		#endregion
		
		#region Convenience Methods
		
       /// <summary>
		/// This method gets called when any property value got changed.
		/// </summary>		
		private void OnEntityChanged()
		{
			// Notifications to the parent list wait while an IEditableObject edit is open, so the
			// list sees one change at EndEdit time rather than one per column.
			if ( !SuppressEntityEvents && !inTxn && _parent != null )
			{
				_parent.EntityChanged(this as TipoProceso);
			}
		}
		#endregion
		
		#region DeepCopy Methods
        /// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>		
		public virtual TipoProceso Copy()
		{
			//Create a new instance of the proper type.
			 TipoProceso copy = new TipoProceso();
				
				// Events are suppressed so that the copy's setters neither raise column events nor
				// notify a parent. The entity state is copied afterwards, because the setters may
				// already have moved it to Changed.
				copy.SuppressEntityEvents = true;
					copy.IdTipoProceso = this.IdTipoProceso;
					copy.OriginalIdTipoProceso = this.OriginalIdTipoProceso;
					copy.TipoProceso = this.TipoProceso;
					copy.IdSysInternal = this.IdSysInternal;
					// The related collection is cloned rather than shared, so editing the copy's
					// list leaves the source alone.
					copy.ProcesoCollection = (TList<Proceso>) Altrix.Model.TipoProcesoBase.MakeCopyOf(this.ProcesoCollection);
					copy.EntityState = this.EntityState;
					copy.SuppressEntityEvents = false;
			return copy;
		}
        
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>	
		public object Clone()
		{
			return this.Copy();
		}

        /// <summary>
        /// Generic method to make a copy.
        /// </summary>	
		static public object MakeCopyOf(object x)
		{
			// Null passes through as null. Any other object must implement ICloneable, or
			// NotSupportedException is thrown.
			if (x == null) return null;
			
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		
        /// <summary>
        /// Creates a deep copy of the current TipoProceso instance.
        /// </summary>
		public virtual TipoProceso DeepCopy()
		{
            return EntityHelper.Clone<TipoProceso>(this as TipoProceso);
		}
		#endregion	


		#region Methods

		/// <summary>
		/// Cancel all changes that have been applied to the TipoProceso object.
		/// </summary>
		public override void CancelChanges()
		{
			// Undoes any open BeginEdit first so that no backup survives. The current data is then
			// replaced with a clone of the original. If nothing was ever accepted, it goes back to
			// empty data.
			System.ComponentModel.IEditableObject obj = this as System.ComponentModel.IEditableObject;
			obj.CancelEdit();
			this.entityData = null;
			if (_originalData != null)
			{
				this.entityData = (Altrix.Model.TipoProcesoBase.TipoProcesoEntityData) _originalData.Clone();
			}
			else
			{
				this.entityData = new TipoProcesoEntityData();
			}

		}

		/// <summary>
		/// Accepts all changes and keeps a copy of the current data as the original data.
		/// </summary>
		public override void AcceptChanges()
		{
			// Clones rather than shares entityData, so later edits do not change the snapshot that
			// HasDataChanged compares against.
			base.AcceptChanges();
			_originalData = null;
			_originalData = (Altrix.Model.TipoProcesoBase.TipoProcesoEntityData) this.entityData.Clone();
		}

		/// <summary>
		/// 	Returns true if the specified property has been changed since it was last saved or loaded.
		/// </summary>
		/// <param name="column">The column to examine.</param>
		public bool IsPropertyChanged(TipoProcesoColumn column) 
		{
			if (this._originalData == null) return true;
			switch(column) 
			{
				case TipoProcesoColumn.IdTipoProceso:
					// Until AcceptChanges has run at least once, _originalData is null and the
					// entity counts as changed.
					return this.entityData.IdTipoProceso != this._originalData.IdTipoProceso;

				case TipoProcesoColumn.TipoProceso:
					return this.entityData.TipoProceso != this._originalData.TipoProceso;

				case TipoProcesoColumn.IdSysInternal:
					return this.entityData.IdSysInternal != this._originalData.IdSysInternal;

				default:
					return false;
			}
		}

		/// <summary>
		/// 	Returns true if any column value differs from the original data.
		/// </summary>
		public bool HasDataChanged() {

			bool result = false;
			if (this._originalData == null) return true;
			// Counts the entity as changed before the first AcceptChanges, like
			// IsPropertyChanged. The short-circuit stops at the first changed column.
			result = result || this.entityData.IdTipoProceso != this._originalData.IdTipoProceso;
			result = result || this.entityData.TipoProceso != this._originalData.TipoProceso;
			result = result || this.entityData.IdSysInternal != this._originalData.IdSysInternal;
			return result;
		}


		/// <summary>
		/// Returns a value indicating whether this instance is equal to the specified <see cref="TipoProceso"/> object.
		/// </summary>
		/// <param name="Object1">The object to compare with this instance.</param>
		public override bool Equals(object Object1)
		{
			if(!(Object1 is TipoProcesoBase)) return false;
			return Equals(this, (TipoProcesoBase)Object1);
		}

        /// <summary>
        /// Computes a 32-bit signed integer hash code for the <see cref="TipoProceso"/> object.
        /// </summary>
		public override int GetHashCode()
		{
			return 
				this.IdTipoProceso.GetHashCode()	^
				(TipoProceso == null ? string.Empty : this.TipoProceso.ToString()).GetHashCode()	^
				this.IdSysInternal.GetHashCode();
		}

        /// <summary>
        /// Compares two <see cref="TipoProceso"/> objects for equality.
        /// </summary>
		/// <param name="toObject">The TipoProcesoBase object to compare with 
		/// this instance.</param>
		public virtual bool Equals(TipoProcesoBase toObject)
		{
			if(toObject == null) return false;
			return Equals(this, toObject);
		}

		/// <summary>
		/// Compares two <see cref="TipoProceso"/> objects for equality.
		/// </summary>
		/// <param name="Object1">The first object.</param>
		/// <param name="Object2">The second object.</param>
		public static bool Equals(TipoProcesoBase Object1, TipoProcesoBase Object2)
		{
			// both null, return true
			if(Object1 == null && Object2 == null) return true;

			// one is null, but not both, return false
			if(((Object1 == null) ^ (Object2 == null))) return false;
			
			// Compares field by field rather than by reference. Two null names count as equal, and
			// a null name never equals a non-null one.
			bool equal = true;
				if (Object1.IdTipoProceso != Object2.IdTipoProceso)
				{
				equal = false;
				}
				
				if (Object1.TipoProceso != null && Object2.TipoProceso != null)
				{
					// value in both objects are not null, do normal compare
					if (Object1.TipoProceso != Object2.TipoProceso)
					{
					equal = false;
					}					
				}
				else if ((Object1.TipoProceso == null) ^ (Object2.TipoProceso == null))
				{
					// one is null but not both
					equal = false;
				}
				if (Object1.IdSysInternal != Object2.IdSysInternal)
				{
				equal = false;
				}
				return equal;
			}

		#endregion

		#region IDisposable Members

        /// <summary>
        /// Returns the ISite associated with the Component. 
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
		[Browsable( false )]
        public ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }

        /// <summary>
        /// Occurs when the object is disposed.
        /// </summary>
		[field: NonSerialized]
        public event EventHandler Disposed;
		
		private ISite _site = null;
		
        /// <summary>
        /// Disposes the object.
        /// </summary>
        public virtual void Dispose() 
        {
			//Clean-up
			this._parent = null;
			Dispose(true);
			GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the object with the Disposing flag.
        /// </summary>
		protected virtual void Dispose(bool disposing)
		{
            // Raises Disposed only on explicit disposal, not from a finalizer path.
            if (disposing) if (Disposed != null) Disposed(this, EventArgs.Empty);
		}
		#endregion

		#region IEntityId<TipoProcesoKey> Members
		/// <summary>
		///		Gets an object that uniquely identifies this entity.
		/// </summary>
		[XmlIgnore]
		public virtual TipoProcesoKey EntityId
		{
			get
			{
				if ( this._entityId == null )
				{
					this._entityId = new TipoProcesoKey( this );
				}					
			
				return this._entityId;
			}
			set
			{
				// Binds the assigned key to this entity so that later key id changes write back
				// here.
				if ( value != null )
					value.Entity = this;

				this._entityId = value;
			}
		}
		
		private TipoProcesoKey _entityId;
		#endregion
       	
        /// <summary>
        /// Gets the name of table.
        /// </summary>
        [Browsable(false),XmlIgnore]
        public override string  TableName
        {
			get { return "TipoProceso"; }
        }
        
        
		/// <summary>
		/// Gets or sets the state of the entity.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override EntityState EntityState
		{
			get	{ return entityData.EntityState; }
			set	{ entityData.EntityState = value; }
		}			
		
		private bool inTxn = false;
		
	    /// <summary>
	    /// Gets or sets the key used to track this entity.
	    /// </summary>
	    [XmlIgnore]
	    public override string EntityTrackingKey
	    {
	        get
	        {
			// Built from the id on first read and cached afterwards. Changing IdTipoProceso later
			// does not refresh it. Id 7 gives "TipoProceso|7".
			if (entityTrackingKey == null)
				entityTrackingKey = @"TipoProceso"
					+ "|" + IdTipoProceso.ToString()
					;
				
			return entityTrackingKey;
	        }
	        set
	        {
				// Null is ignored, so the key cannot be cleared back to the lazily built form.
				if (value != null) entityTrackingKey = value;
	        }
	    }

        /// <summary>
        /// Gets the names of the table's columns.
        /// </summary>
        [Browsable(false),XmlIgnore]
        public override string[] TableColumns
        {
        get { return new string[] {
            @"IdTipoProceso",
            @"TipoProceso",
			@"IdSysInternal"}; }
        }

		/// <summary>
		/// 	Returns a string representation of the current <see cref="TipoProceso"/> object.
		/// </summary>
		public override string ToString()
		{
            return String.Format(CultureInfo.InvariantCulture, @"{4}{3}- IdTipoProceso: {0}{3}- TipoProceso: {1}{3}- IdSysInternal: {2}{3}",						
						IdTipoProceso, 
						(TipoProceso == null ? string.Empty : this.TipoProceso.ToString()) , 
						IdSysInternal ,
						System.Environment.NewLine,
						this.GetType()
			);
		}

		#region ColumnChanging / ColumnChanged Events
		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		public void	OnColumnChanging(TipoProcesoColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		public void	OnColumnChanged(TipoProcesoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public void	OnColumnChanging(TipoProcesoColumn column, object value)
		{	
			// Once a tracked entity that is not newly added gets edited, it is dropped from the
			// EntityManager's tracking unless that manager tracks changed entities. The check runs
			// before the event suppression test, so it applies even when events are suppressed.
			if(IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities) EntityManager.StopTracking(this.entityTrackingKey);
			if(!SuppressEntityEvents)
			{
				TipoProcesoEventHandler handler = ColumnChanging;
					if(null != handler) handler(this, new TipoProcesoEventArgs(column, value));
								
			}
		}

		/// <summary>
		/// Called when [column changed].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public void	OnColumnChanged(TipoProcesoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				TipoProcesoEventHandler handler = ColumnChanged;
					if(null != handler) handler(this, new TipoProcesoEventArgs(column, value));
				OnEntityChanged();
			}
		}
		#endregion


        ///<summary>
		/// Contains all of the changeable property data for the <see cref="TipoProceso"/>.
		///</summary>
		[Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class TipoProcesoEntityData : ICloneable
		{
			// methods
			#region ICloneable Members
			
			/// <summary>
			/// Creates a copy of the current data.
			/// </summary>
			public object Clone()
			{  
				TipoProcesoBase.TipoProcesoEntityData _tmp = new TipoProcesoBase.TipoProcesoEntityData();
				
				_tmp.IdTipoProceso = this.IdTipoProceso;
				_tmp.OriginalIdTipoProceso = this.OriginalIdTipoProceso;
				_tmp.TipoProceso = this.TipoProceso;
				_tmp.IdSysInternal = this.IdSysInternal;
				
				// Deep Loaded Property
				if (this.procesoIdTipoProceso != null)
				{		
					_tmp.ProcesoCollection = (TList<Obvobex.Altrix.Model.Proceso>) TipoProcesoBase.MakeCopyOf(this.ProcesoCollection);
				}				
				
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			#endregion
			
			#region Data Properties
		
			/// <summary>
			/// IdTipoProceso column value.
			/// </summary>
			public System.Int32 IdTipoProceso;
			
			/// <summary>
			/// Original IdTipoProceso column value.
			/// </summary>
			public System.Int32 OriginalIdTipoProceso;
			
			/// <summary>
			/// TipoProceso column value.
			/// </summary>
			public System.String TipoProceso = null;
			
			/// <summary>
			/// IdSysInternal column value.
			/// </summary>
			public System.Boolean IdSysInternal = (bool)false;
			
			
			#endregion
			
			#region Properties for Related Entities
			
			private TList<Proceso> procesoIdTipoProceso ;
			
			/// <summary>
			/// Gets or sets the collection of Proceso for IdTipoProceso.
			/// </summary>		
			public TList<Proceso> ProcesoCollection
			{
				[DebuggerStepThrough]
				get { 
				// Created on first read, so this getter never returns null unless null was
				// assigned.
				if (this.procesoIdTipoProceso == null)
				{	
					this.procesoIdTipoProceso = new TList<Proceso>();
				}	
				return this.procesoIdTipoProceso; }
				set { this.procesoIdTipoProceso = value; }
			}
			
			#endregion

			#region EntityState

			/// <summary>
			/// New data starts as Added, and only AcceptChanges or the state setter moves it to
			/// another state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Gets or sets the state of the data.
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
		#region TipoProcesoEntityData properties

		#region entityData Property

		/// <summary>
		/// Data as it was when last loaded or accepted.
		/// </summary>
		[Browsable(false)]
		public TipoProcesoEntityData OriginalData
		{
			get { return this._originalData;}
		}
		#endregion
		#endregion

		#region IPKable members
		
		/// <summary>
		/// Gets a value indicating whether this instance is internal.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this instance is internal; otherwise, <c>false</c>.
		/// </value>
		[Browsable(false)]
		public override bool IsInternal 
		{
		    // The internal flag is read straight from the IdSysInternal column.
		    get	{ return this.IdSysInternal; }
		}
	    #endregion

	}// End of Base Class
	#endregion
}
