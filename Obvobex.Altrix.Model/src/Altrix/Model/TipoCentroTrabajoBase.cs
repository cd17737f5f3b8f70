#region using directives

using System;
using System.Xml.Serialization;
using System.Text;
using System.Collections;
using System.Security.Permissions;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	#region TipoCentroTrabajoEventHandler


	#endregion
		
	#region TipoCentroTrabajoEventArgs
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TipoCentroTrabajoEventArgs : System.EventArgs
	{
		private TipoCentroTrabajoColumn column;
		private object value;
		

		/// <summary>
		/// Initializes a new instance of TipoCentroTrabajoEventArgs.
		/// </summary>
		/// <param name="column"></param>
		public TipoCentroTrabajoEventArgs(TipoCentroTrabajoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of TipoCentroTrabajoEventArgs.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public TipoCentroTrabajoEventArgs(TipoCentroTrabajoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column that the event occured upon.
		/// </summary>
		public TipoCentroTrabajoColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value of the column passed when the event occured.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion

	#region TipoCentroTrabajoComparer
	/// <summary>
	/// Represents the method that compares two objects of type TipoCentroTrabajo
    /// </summary>
    /// <remarks>Ideal to use this Type-Safe Comparer.</remarks>
	public class TipoCentroTrabajoComparer : System.Collections.Generic.IComparer<TipoCentroTrabajo>
	{
		private TipoCentroTrabajoColumn whichComparison;

        /// <summary>
        /// Initializes a new instance of the <see cref="TipoCentroTrabajoComparer"/> class.
        /// </summary>
		public TipoCentroTrabajoComparer()
		{		
			this.whichComparison = (TipoCentroTrabajoColumn)Enum.GetValues(typeof(TipoCentroTrabajoColumn)).GetValue(0);
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="TipoCentroTrabajoComparer"/> class.
        /// </summary>
        /// <param name="column">The column.</param>
		public TipoCentroTrabajoComparer(TipoCentroTrabajoColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(TipoCentroTrabajo a, TipoCentroTrabajo b)
		{
			return Compare(a,b) == 0;
		}

	    public int GetHashCode(TipoCentroTrabajo entity)
		{
			return entity.GetHashCode();	
		}
		
		public int Compare(TipoCentroTrabajo a, TipoCentroTrabajo b)
		{
            EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
            return epc.Compare(a, b);
		}

        /// <summary>
        /// Gets or sets the column used to compare two TipoCentroTrabajo objects.
        /// </summary>
		public TipoCentroTrabajoColumn WhichComparison
		{
            get {return whichComparison;}
            set {whichComparison = value;}
		}
	} // End TSComp		
	#endregion TipoCentroTrabajoComparer

	#region TipoCentroTrabajoKey	
	/// <summary>
	///		Wraps the unique identifier values for the <see cref="TipoCentroTrabajo"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoCentroTrabajoKey : EntityKeyBase
	{
		#region Private members

		private TipoCentroTrabajoBase _entity;		
		private string _idTipoCentroTabajo;
		#endregion

		#region Constructors
		/// <summary>
        /// Initializes a new instance of the <see cref="TipoCentroTrabajoKey"/> class.
		/// </summary>
		public TipoCentroTrabajoKey()
		{
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="TipoCentroTrabajoKey"/> class from an entity.
		/// </summary>
        /// <param name="entity"> </param>
		public TipoCentroTrabajoKey(TipoCentroTrabajoBase entity)
		{
			this.Entity = entity; 
			
			if ( entity != null )
			{
				this.IdTipoCentroTabajo = entity.IdTipoCentroTabajo;
			}
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="TipoCentroTrabajoKey"/> class.
		/// </summary>
        /// <param name="_idTipoCentroTabajo"> </param>
		public TipoCentroTrabajoKey(
			string _idTipoCentroTabajo			)
		{
			this.IdTipoCentroTabajo = _idTipoCentroTabajo;
		}
		#endregion

		#region Public instance methods

		#region Load public instance methods
	 
		/// <summary>
		/// Loads the <see cref="TipoCentroTrabajoKey"/> object's property values from a <see cref="IDictionary">collection</see>.
		/// </summary>
        /// <param name="values">A <see cref="IDictionary">collection</see> of
		/// <see cref="System.String">keys</see> and <see cref="Object">values</see>
		/// to load the <see cref="TipoCentroTrabajoKey"/> with.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing key loads as an empty string rather than null, so the NotNull rule on
				// the entity does not catch it.
				IdTipoCentroTabajo = ( values["IdTipoCentroTabajo"] != null ) ? ( string ) EntityUtil.ChangeType(values["IdTipoCentroTabajo"], typeof(string)) : string.Empty;
			}
		}

        #endregion Load

        public override IDictionary ToDictionary()
        {
            IDictionary values = new Hashtable();
            values.Add("IdTipoCentroTabajo", IdTipoCentroTabajo);
            return values;
        }
		#endregion

		#region Public Properties
		public TipoCentroTrabajoBase Entity
		{
            get { return _entity; }
            set { _entity = value; }
		}
	
		public string IdTipoCentroTabajo
		{
            get { return _idTipoCentroTabajo; }
            set
            {
                // Setting the key writes through to the bound entity first, so the entity and its
                // key stay in step; the entity setter in turn writes back to this key.
                if (Entity != null) Entity.IdTipoCentroTabajo = value;
                _idTipoCentroTabajo = value;
            }
		}
		#endregion
 
        public override string ToString()
        {
            return string.Format("IdTipoCentroTabajo: {0}{1}", IdTipoCentroTabajo, Environment.NewLine);
        }
	}
	#endregion TipoCentroTrabajoKey
	
	#region TipoCentroTrabajoBase Class

	/// <summary>
	/// This class is used to represent a row in the 'dbo.TipoCentroTrabajo' table.
	/// </summary>
	/// <remarks>This is a base class.</remarks>
	[Serializable]
	[CLSCompliant(true)]
    public abstract class TipoCentroTrabajoBase : EntityBase, ITipoCentroTrabajo, IEntityId<TipoCentroTrabajoKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		private TipoCentroTrabajoEntityData entityData;
		private TipoCentroTrabajoEntityData _originalData;
		private TipoCentroTrabajoEntityData backupData;
		private string entityTrackingKey;
		[NonSerialized]
		private TList<TipoCentroTrabajo> parentCollection;
		private TipoCentroTrabajoKey _entityId;
		private bool inTxn = false;
		private ISite _site = null;

		public static event EntityEventHandler AfterAddValidationRules;

		#region TipoCentroTrabajoEntityData class
		/// <summary>
		/// Holds the data of the entity.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public class TipoCentroTrabajoEntityData : ICloneable, ICloneableEx
        {
            public string IdTipoCentroTabajo;

            public string OriginalIdTipoCentroTabajo;

            public string TipoCentroTrabajo = String.Empty;

            /// <summary>
            /// CentroTrabajoCollection_ORFK_149010192
            /// </summary>
            private TList<CentroTrabajo> _centroTrabajoIdTipoCentroTabajo;

            public TList<CentroTrabajo> CentroTrabajoCollection
            {
                get
                {
                    if (_centroTrabajoIdTipoCentroTabajo == null)
                    {
                        _centroTrabajoIdTipoCentroTabajo = new TList<CentroTrabajo>();
                    }
                    return _centroTrabajoIdTipoCentroTabajo;
                }
                set { _centroTrabajoIdTipoCentroTabajo = value; }
            }

			public object Clone()
			{
				TipoCentroTrabajoEntityData newData = new TipoCentroTrabajoEntityData();
				newData.IdTipoCentroTabajo = this.IdTipoCentroTabajo;
				newData.OriginalIdTipoCentroTabajo = this.OriginalIdTipoCentroTabajo;			
				newData.TipoCentroTrabajo = this.TipoCentroTrabajo;			
				// The collection is copied only when it was already created, so cloning never
				// builds an empty list as a side effect of the getter.
				if (_centroTrabajoIdTipoCentroTabajo != null)
					newData.CentroTrabajoCollection = (TList<CentroTrabajo>) TipoCentroTrabajoBase.MakeCopyOf(this.CentroTrabajoCollection);
				newData.EntityState = this.EntityState;
				return newData;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				TipoCentroTrabajoEntityData newData = new TipoCentroTrabajoEntityData();
				newData.IdTipoCentroTabajo = this.IdTipoCentroTabajo;
				newData.OriginalIdTipoCentroTabajo = this.OriginalIdTipoCentroTabajo;			
				newData.TipoCentroTrabajo = this.TipoCentroTrabajo;			
				// Unlike the plain Clone, this reads the lazy getter, so the copy always gets a
				// collection, empty if none existed.
				newData.CentroTrabajoCollection = (TList<CentroTrabajo>) TipoCentroTrabajoBase.MakeCopyOf(this.CentroTrabajoCollection, existingCopies);
				newData.EntityState = this.EntityState;
				return newData;
			}

			/// <summary>
			/// Used for the 'Save Much Entities' feature.  Used to indicate whether the 
			/// particular Entity must be Inserted, Updated or Deleted.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
                get { return currentEntityState; }
                set { currentEntityState = value; }
			}

            /// <summary>
            /// New data starts as Added, so a freshly built entity is treated as an insert until
            /// its state is changed.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;

		}
		#endregion

		#region Constructors
		public TipoCentroTrabajoBase()
		{
			entityData = new TipoCentroTrabajoEntityData();
			backupData = null;
		}
 
		/// <summary>
		///  Initializes a new instance of the <see cref="TipoCentroTrabajoBase"/> class.
		/// </summary>
        /// <param name="_idTipoCentroTabajo"> </param>
        /// <param name="_tipoCentroTrabajo"> </param>
		public TipoCentroTrabajoBase(string _idTipoCentroTabajo, string _tipoCentroTrabajo)
		{
			this.entityData = new TipoCentroTrabajoEntityData();
			this.backupData = null;
			
			this.IdTipoCentroTabajo = _idTipoCentroTabajo;
			this.TipoCentroTrabajo = _tipoCentroTrabajo;
		}

		/// <summary>
		/// Creates a new <see cref="TipoCentroTrabajo"/> object with the given values.
		/// </summary>
        /// <param name="_idTipoCentroTabajo"> </param>
        /// <param name="_tipoCentroTrabajo"> </param>
        /// <returns> </returns>
		public static TipoCentroTrabajo CreateTipoCentroTrabajo(
			string _idTipoCentroTabajo, 
			string _tipoCentroTrabajo)
		{
			TipoCentroTrabajo newEntity = new TipoCentroTrabajo();
			
			newEntity.IdTipoCentroTabajo = _idTipoCentroTabajo;
			newEntity.TipoCentroTrabajo = _tipoCentroTrabajo;
			
			return newEntity;
		}
		#endregion Constructors

		#region Properties

		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string IdTipoCentroTabajo
		{
			get 
			{
				return entityData.IdTipoCentroTabajo; 
			}
			
			set
			{
				// Assigning the same value returns early, so no events fire and the state does not
				// move from Unchanged to Changed.
				if ( this.entityData.IdTipoCentroTabajo == value )
					return;

				// The changing event receives the old value, while the changed event below
				// receives the new one.
				OnColumnChanging(TipoCentroTrabajoColumn.IdTipoCentroTabajo, this.entityData.IdTipoCentroTabajo);
				this.entityData.IdTipoCentroTabajo = value;
				// The key object is kept in step with the column here; EntityId is created on
				// first use, so this also builds the key if none exists yet.
				this.EntityId.IdTipoCentroTabajo = value;
				// Only Unchanged moves to Changed; Added and Deleted are left alone, so a new row
				// is still inserted rather than updated.
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoCentroTrabajoColumn.IdTipoCentroTabajo, this.entityData.IdTipoCentroTabajo);
				OnPropertyChanged("IdTipoCentroTabajo");
			}
		}
		
		/// <summary>
		/// Provides access to the original value of the column/property
		/// </summary>
		[BrowsableAttribute(false)]
		public virtual string OriginalIdTipoCentroTabajo
		{
			get 
			{
				return entityData.OriginalIdTipoCentroTabajo;
			}
			
            set
            {
                entityData.OriginalIdTipoCentroTabajo = value;
            }
		}

		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string TipoCentroTrabajo
		{
			get 
			{
				return entityData.TipoCentroTrabajo; 
			}
			
			set
			{
				if ( this.entityData.TipoCentroTrabajo == value )
					return;

				OnColumnChanging(TipoCentroTrabajoColumn.TipoCentroTrabajo, this.entityData.TipoCentroTrabajo);
				this.entityData.TipoCentroTrabajo = value;
				if(this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoCentroTrabajoColumn.TipoCentroTrabajo, this.entityData.TipoCentroTrabajo);
				OnPropertyChanged("TipoCentroTrabajo");
			}
		}

		/// <summary>
		/// CentroTrabajoCollection_ORFK_149010192
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<CentroTrabajo> CentroTrabajoCollection
		{
            get
            {
                return entityData.CentroTrabajoCollection;
            }

            set
            {
                entityData.CentroTrabajoCollection = value;
            }
		}
		#endregion

		#region Validation Methods
		///<summary>
		/// Adds the validation rules of the entity and raises the AfterAddValidationRules event.
		///</summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull,  new ValidationRuleArgs("IdTipoCentroTabajo", "Id Tipo Centro Tabajo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTipoCentroTabajo", "Id Tipo Centro Tabajo", 15));


			ValidationRules.AddRule(CommonRules.NotNull,  new ValidationRuleArgs("TipoCentroTrabajo", "Tipo Centro Trabajo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoCentroTrabajo", "Tipo Centro Trabajo", 150));

			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion
		
		#region Source implementation
		///<summary>
		/// The name of the business entity represented by this class.
		///</summary>
		[BrowsableAttribute(false)]
		[XmlIgnoreAttribute()]		
		public override string TableName
		{
			get { return "TipoCentroTrabajo"; }
		}

		///<summary>
		/// The name of all the columns for the business entity represented by this class.
		///</summary>
		[BrowsableAttribute(false)]
		[XmlIgnoreAttribute()]
		public override string[] TableColumns
		{
            get { return new string[]{"IdTipoCentroTabajo","TipoCentroTrabajo"}; }
		}
	 
		#endregion
		
        #region Delegate "CancelAddNew" Event
        ///<summary>
        /// Occurs when cancel add new occurs.
        ///</summary>
        [field: NonSerialized]
        public event CancelAddNewEventHandler CancelAddNew;
        ///<summary>
        /// Represents the method that will handle the <see cref="CancelAddNew"/> event raised when cancel add new occurs.
        ///</summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
        ///<summary>
        /// Called when cancel add new.
        ///</summary>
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
        #endregion

		#region IEditableObject Members

        void IEditableObject.BeginEdit()
        {
            if (inTxn) return;
			
			// The snapshot is a field copy of the data, so CancelEdit can swap it back in whole; a
			// second BeginEdit while editing is ignored and keeps the first snapshot.
			this.backupData = this.entityData.Clone() as TipoCentroTrabajoEntityData;
			inTxn = true;
		}

        void IEditableObject.CancelEdit()
        {
            if (!inTxn) return;
			
			// The backup replaces the live data directly, discarding every change made since
			// BeginEdit, including the entity state.
			this.entityData = this.backupData;
			this.backupData = null;
			inTxn = false;
			
			// An item that was added through binding and then cancelled is taken out of its owning
			// list again.
			if ( this.bindingIsNew )
			{
				if ( this.parentCollection != null )
					parentCollection.Remove((TipoCentroTrabajo)this);
			}
		}

        void IEditableObject.EndEdit()
        {
            if (!inTxn) return;
			
			this.backupData = null;
			
			// The state is only adjusted when something changed; a binding-new item that stayed
			// clean keeps its current state.
			if ( this.IsDirty )
			{
				if( this.bindingIsNew )
				{
					this.EntityState = EntityState.Added;
					bindingIsNew = false;
				}
				else if( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;
			}
			// Cleared on every EndEdit so a later CancelEdit never removes an item that was
			// already committed.
			bindingIsNew = false;
			inTxn = false;
        }
        #endregion
        #region Parent/Child detection

        /// <summary>
        /// Gets or sets the <see cref="TList{TipoCentroTrabajo}"/> that this object belongs.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public override object ParentCollection
        {
            get { return parentCollection; }
            set { parentCollection = value as TList<TipoCentroTrabajo>; }
        }
        private void OnEntityChanged()
        {
            // Changes made during an edit are not reported to the list; the owning list only hears
            // about them after the edit ends.
            if (SuppressEntityEvents || inTxn) return;
            
            if (parentCollection != null)
            {
                parentCollection.EntityChanged(this as TipoCentroTrabajo);
            }
        }

        #endregion

		#region ICloneableEx Members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <param name="existingCopies"></param>
        /// <returns></returns>
		protected virtual TipoCentroTrabajo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			TipoCentroTrabajo copy = new TipoCentroTrabajo();
			// Registering the copy before copying children lets cyclic references back to this
			// entity reuse the same copy instead of recursing forever.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are suppressed so that setting the copy's fields raises no column events and
			// does not notify any list.
			copy.SuppressEntityEvents = true;
			copy.IdTipoCentroTabajo = this.IdTipoCentroTabajo;
			copy.OriginalIdTipoCentroTabajo = this.OriginalIdTipoCentroTabajo;
			copy.TipoCentroTrabajo = this.TipoCentroTrabajo;
			foreach (DictionaryEntry e in this.CustomFields)
				copy.SetPropertyValue(e.Key.ToString(), e.Value);

				copy.CentroTrabajoCollection = (TList<CentroTrabajo>) TipoCentroTrabajoBase.MakeCopyOf(this.CentroTrabajoCollection, existingCopies);
			
				// The state is copied last because the setters above may have changed it from
				// Added to Changed.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
				return copy;
		}

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
		public virtual TipoCentroTrabajo Copy()
		{
			return this.Copy(null);
		}

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns></returns>
		public object Clone()
		{
			return this.Copy(null);
		}

        /// <summary>
        /// Support for the Clone pattern
        /// </summary>
        /// <param name="existingCopies"></param>
        /// <returns></returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

        /// <summary>
        /// Support for the Clone pattern
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
            
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

        /// <summary>
        /// Support for the Clone pattern
        /// </summary>
        /// <param name="x"></param>
        /// <param name="existingCopies"></param>
        /// <returns></returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			// ICloneableEx is tried first so the shared copies map is passed on; a plain
			// ICloneable clone cannot share copies and may duplicate shared objects.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
            
			if (x is ICloneable)
				return ((ICloneable)x).Clone();
            
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

        /// <summary>
        /// Get a deep (full) copy of the current instance.
        /// </summary>
        /// <returns></returns>
		public virtual TipoCentroTrabajo DeepCopy()
		{
			return EntityHelper.Clone<TipoCentroTrabajo>(this as TipoCentroTrabajo);
		}
		#endregion

		#region ICancellable Members

		public override void CancelChanges()
		{
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
            // CancelEdit is run first to end any open edit; then the data is rebuilt from the last
            // accepted snapshot, or reset to a new Added data object when changes were never
            // accepted.
            this.entityData = null;
            if (this._originalData != null)
            {
                this.entityData = this._originalData.Clone() as TipoCentroTrabajoEntityData;
            }
            else
            {
                this.entityData = new TipoCentroTrabajoEntityData();
            }
		}
        
		public override void AcceptChanges()
		{
            base.AcceptChanges();
            this._originalData = null;
            // The accepted values become the baseline that IsPropertyChanged, HasDataChanged and
            // GetOriginalEntity compare against.
            this._originalData = this.entityData.Clone () as TipoCentroTrabajoEntityData;
		}
		#endregion

		#region Misc

        /// <summary>
        /// Determines whether the specified column is changed.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <returns>
        /// 	<c>true</c> if the specified column is changed; otherwise, <c>false</c>.
        /// </returns>
        public bool IsPropertyChanged(TipoCentroTrabajoColumn column)
        {
            if (this._originalData == null)
                return true;
            switch (column)
            {
                case TipoCentroTrabajoColumn.IdTipoCentroTabajo:
                    // Before the first AcceptChanges _originalData is null and the entity
                    // counts as changed.
                    return this.entityData.IdTipoCentroTabajo != this._originalData.IdTipoCentroTabajo;
                case TipoCentroTrabajoColumn.TipoCentroTrabajo:
                    return this.entityData.TipoCentroTrabajo != this._originalData.TipoCentroTrabajo;
                default:
                    break;
            }

            return false;
        }
        
        public bool HasDataChanged()
        {
            bool hasDataChanged = false;
            if (this._originalData == null)
                return true;
            // As in IsPropertyChanged, before the first AcceptChanges the entity counts as
            // changed.
            hasDataChanged = hasDataChanged || this.entityData.IdTipoCentroTabajo != this._originalData.IdTipoCentroTabajo;
            hasDataChanged = hasDataChanged || this.entityData.TipoCentroTrabajo != this._originalData.TipoCentroTrabajo;
            return hasDataChanged;
        }
        
		/// <summary>
		/// Gets the original entity.
		/// </summary>
        /// <returns></returns>
		public TipoCentroTrabajo GetOriginalEntity()
		{
			if (this._originalData != null)
				return CreateTipoCentroTrabajo(this._originalData.IdTipoCentroTabajo, this._originalData.TipoCentroTrabajo);
			else
				return (TipoCentroTrabajo)this.Clone();
		}

		public override bool Equals(object Object1)
		{
            // DBNull is rejected explicitly so a database null never compares equal to an entity.
            if (Object1 != null && Object1 != DBNull.Value && Object1 is TipoCentroTrabajoBase)
			{
				return ValueEquals(this, (TipoCentroTrabajoBase)Object1);
			}
			return false;
		}

		public override int GetHashCode()
		{
            //Object hash codes should be xor'd.
			return ((this.IdTipoCentroTabajo == null) ? string.Empty : this.IdTipoCentroTabajo).GetHashCode() ^ ((this.TipoCentroTrabajo == null) ? string.Empty : this.TipoCentroTrabajo).GetHashCode();
		}
		
        public virtual bool Equals(TipoCentroTrabajoBase toObject)
        {
            if (toObject == null) return false;
            return ValueEquals(this, toObject);
        }

        public static bool ValueEquals(TipoCentroTrabajoBase Object1, TipoCentroTrabajoBase Object2)
        {
            if (Object1 == null && Object2 == null)
                return true;

            // The XOR is true when exactly one side is null.
            if (Object1 == null ^ Object2 == null)
                return false;

            bool equal = true;
            // Equality covers only the two columns; the collection, state and original values are
            // ignored.
            if (Object1.IdTipoCentroTabajo != Object2.IdTipoCentroTabajo)
                equal = false;
            if (Object1.TipoCentroTrabajo != Object2.TipoCentroTrabajo)
                equal = false;
            return equal;
        }

        /// <summary>
        /// Gets or sets the 'site' of the <see cref="IComponent">Component</see>.
        /// </summary>
        /// <value>The site of the Component, if any.</value>
        [XmlIgnore, SoapIgnore, Browsable(false)]
        public ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }

        /// <summary>
        /// Occurs when the object is disposed of.
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Disposed;

        /// <summary>
        /// Releases all resources used by this object.
        /// </summary>
        /// <remarks>This calls the virtual method <see cref="Dispose(bool)"/>.</remarks>
        public virtual void Dispose()
        {
            // The link to the owning list is dropped first so no further change notices reach it.
            this.parentCollection = null;
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// When overridden in a derived class, releases the unmanaged resources used by an object and, optionally, releases the managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <see langword="true"/> to release both managed and unmanaged resources; <see langword="false"/> to release only unmanaged resources.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                EventHandler handler = Disposed;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Properties

        [XmlIgnore]
        public virtual TipoCentroTrabajoKey EntityId
        {
            get
            {
                // The key is created lazily and bound to this entity, so later edits to the id
                // reach it through the property setter.
                if (this._entityId == null)
                {
                    this._entityId = new TipoCentroTrabajoKey(this);
                }
                return this._entityId;
            }
            set
            {
                if (value != null)
                {
                    // An assigned key is bound to this entity, so setting the key's id afterwards
                    // updates the entity too.
                    value.Entity = this;
                }
                this._entityId = value;
            }
        }

        [Browsable(false), XmlIgnore]
        public override EntityState EntityState
        {
            get
            {
                return this.entityData.EntityState;
            }

            set
            {
                this.entityData.EntityState = value;
            }
        }

        [XmlIgnore]
        public override string EntityTrackingKey
        {
            get
            {
                // The key is built once and cached, so it keeps the id from first use even if the
                // id changes later. For id "A1" it is "TipoCentroTrabajo|A1". A null id throws
                // here.
                if (this.entityTrackingKey == null)
                    entityTrackingKey = new StringBuilder("TipoCentroTrabajo").Append("|").Append( IdTipoCentroTabajo.ToString() ).ToString();
                return entityTrackingKey;
            }
            set
            {
                // A null assignment is ignored, so the cached key cannot be cleared through this
                // setter.
                if (value != null)
                    entityTrackingKey = value;
            }
        }

        #endregion

        #region Source Strings

        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}- IdTipoCentroTabajo: {0}{2}- TipoCentroTrabajo: {1}{2}",
                IdTipoCentroTabajo, 
                TipoCentroTrabajo,
                Environment.NewLine, this.GetType());
        }

        #endregion

        #region Events triggers
        /// <summary>
        /// Occurs when a column value is about to change.
        /// </summary>
        [field: NonSerializedAttribute()]
        public event TipoCentroTrabajoEventHandler ColumnChanging;
        /// <summary>
        /// Occurs after a column value has changed.
        /// </summary>
        [field: NonSerializedAttribute()]
        public event TipoCentroTrabajoEventHandler ColumnChanged;
        /// <summary>
        /// Raises the column changing event.
        /// </summary>
        /// <param name="column"></param>
        public virtual void OnColumnChanging(TipoCentroTrabajoColumn column)
        {
            this.OnColumnChanging(column, null);
        }
        /// <summary>
        /// Raises the column changed event.
        /// </summary>
        /// <param name="column"></param>
        public virtual void OnColumnChanged(TipoCentroTrabajoColumn column)
        {
            this.OnColumnChanged(column, null);
        }
        /// <summary>
        /// Raises the column changing event.
        /// </summary>
        /// <param name="column"></param>
        /// <param name="value"></param>
        public virtual void OnColumnChanging(TipoCentroTrabajoColumn column, Object value)
        {
            if (!SuppressEntityEvents) 
            {
                TipoCentroTrabajoEventHandler handler = ColumnChanging;
                if (handler != null)
                {
                    handler(this, new TipoCentroTrabajoEventArgs(column, value));
                }
            }
        }
        /// <summary>
        /// Raises the column changed event.
        /// </summary>
        /// <param name="column"></param>
        /// <param name="value"></param>
        public virtual void OnColumnChanged(TipoCentroTrabajoColumn column, Object value)
        {
            if (!SuppressEntityEvents) 
            {
                TipoCentroTrabajoEventHandler handler = ColumnChanged;
                if (handler != null)
                {
                    handler(this, new TipoCentroTrabajoEventArgs(column, value));
                }
                // The owning list is notified only after handlers have seen the change, and not at
                // all while events are suppressed.
                OnEntityChanged();
            }
        }
        #endregion Events triggers

		#region Public Properties
		[BrowsableAttribute(false)]
		public TipoCentroTrabajoEntityData OriginalData
		{
			get { return this._originalData; }
		}

        /// <summary>
        /// Gets a value indicating whether this object is internal.
        /// </summary>
        /// <value><c>true</c> if this instance is internal; otherwise, <c>false</c>.</value>
		[BrowsableAttribute(false)]
		public override bool IsInternal
		{
            get { return false; }
		}
        #endregion
	}
	#endregion

}
