#region Using Directives
using System;
using System.Text;
using System.Globalization;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.ComponentModel;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///  Base Entity MotivoDescarte implementation. 
	///  Maps to database table: 'MotivoDescarte'. 
	/// </summary>
	[System.Serializable]
    [CLSCompliant(true)]
	public abstract class MotivoDescarteBase: EntityBase, IMotivoDescarte, IEntityId < MotivoDescarteKey >, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region MotivoDescarteEntityData struct
		[System.Serializable]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public class MotivoDescarteEntityData : ICloneable, ICloneableEx
		{
			public int IdMotivoDescarte = new int();
			public int OriginalIdMotivoDescarte = new int();			
			public string MotivoDescarte = String.Empty;
			private TList<SeguimientoCampanyaEmpresa> _seguimientoCampanyaEmpresaIdMotivoDescarte;
		
			/// <summary>
			/// Gets or sets the SeguimientoCampanyaEmpresaCollection
			/// </summary>
			/// <value>The SeguimientoCampanyaEmpresaCollection</value>	    	
			public TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection
			{
				get
				{
					if( _seguimientoCampanyaEmpresaIdMotivoDescarte == null )
					{
						 _seguimientoCampanyaEmpresaIdMotivoDescarte = new TList<SeguimientoCampanyaEmpresa>();
					}
					return _seguimientoCampanyaEmpresaIdMotivoDescarte;
				}
				set
				{
					_seguimientoCampanyaEmpresaIdMotivoDescarte = value;
				}
			}
			
			#region Data Properties
			
			/// <summary>
			/// A new entity starts as Added, so it is inserted on save until AcceptChanges marks it
			/// Unchanged.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added; // set to "Added" to indicate that the entity "doesn't exist" in the database yet but, it's scheduled to be added upon save.
            /// <summary>
            /// Gets a value describing the entity state.
            /// </summary>
            [XmlIgnore]
            [Browsable(false)]
            public EntityState EntityState
            {
                get { return currentEntityState; }
                set { currentEntityState = value; }
            }
			
			#endregion Data Properties
			
			public object Clone()
			{
				MotivoDescarteEntityData _tmp = new MotivoDescarteEntityData();
				_tmp.IdMotivoDescarte = this.IdMotivoDescarte;
				_tmp.OriginalIdMotivoDescarte = this.OriginalIdMotivoDescarte;
				_tmp.MotivoDescarte = this.MotivoDescarte;
				// The list is created lazily by its getter, so it is copied only when it already
				// exists, and a clone of an untouched entity gets no list of its own.
				if( _seguimientoCampanyaEmpresaIdMotivoDescarte != null )
					_tmp.SeguimientoCampanyaEmpresaCollection = (TList<SeguimientoCampanyaEmpresa>) MotivoDescarteBase.MakeCopyOf(this.SeguimientoCampanyaEmpresaCollection);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}


            public object Clone(IDictionary existingCopies)
			{
				// The dictionary maps objects already copied to their copies so that shared or
				// circular references are copied only once; a null one starts a fresh map.
				if (existingCopies == null) existingCopies = new Hashtable();
				MotivoDescarteEntityData _tmp = new MotivoDescarteEntityData();
				_tmp.IdMotivoDescarte = this.IdMotivoDescarte;
				_tmp.OriginalIdMotivoDescarte = this.OriginalIdMotivoDescarte;
				_tmp.MotivoDescarte = this.MotivoDescarte;
				// Unlike Clone(), this reads through the lazy getter, so the source list is
				// created if it was absent and the copy always gets a list.
				_tmp.SeguimientoCampanyaEmpresaCollection = (TList<SeguimientoCampanyaEmpresa>) MotivoDescarteBase.MakeCopyOf(this.SeguimientoCampanyaEmpresaCollection, existingCopies);
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
		}
		#endregion MotivoDescarteEntityData struct

		#region Variable Declarations
		private MotivoDescarteEntityData entityData; 
		private MotivoDescarteEntityData _originalData; 
        private MotivoDescarteEntityData backupData;  
        private string entityTrackingKey;
		[NonSerialized]
		private TList<MotivoDescarte> parentCollection;
		private  MotivoDescarteKey _entityId;
		private bool inTxn = false;
		#endregion

		#region Statics
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion Statics
		
		#region Events	
            [field: NonSerialized()]
            public event MotivoDescarteEventHandler ColumnChanging;
            [field: NonSerialized()]
            public event MotivoDescarteEventHandler ColumnChanged;
		#endregion
		
		#region Constructors

        public MotivoDescarteBase()
        {
			entityData = new MotivoDescarteEntityData();
			backupData = null;		
        }
		
		public MotivoDescarteBase(int _idMotivoDescarte, string _motivoDescarte)
		{
			this.entityData = new MotivoDescarteEntityData();
			backupData = null;
		
			this.IdMotivoDescarte = _idMotivoDescarte;
			this.MotivoDescarte = _motivoDescarte;
		}
		
		/// <summary>
		///  Static factory method for Insert operations. 
		///     Creates and returns a new populated entity. 
		///  </summary>
		public static MotivoDescarte CreateMotivoDescarte(int _idMotivoDescarte, string _motivoDescarte)
		{
			MotivoDescarte newMotivoDescarte = new MotivoDescarte();
			newMotivoDescarte.IdMotivoDescarte = _idMotivoDescarte;
			newMotivoDescarte.MotivoDescarte = _motivoDescarte;
			return newMotivoDescarte;
		}
	
		#endregion
			
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the IdMotivoDescarte property. 
		///	 
		/// </summary>
        /// <value>This type is int.</value>
        /// <seealso cref="Obvobex.Altrix.Model.MotivoDescarteColumn.IdMotivoDescarte"/>
		[Description("")]
		[Bindable( true )]
		public virtual int IdMotivoDescarte
		{
			get
			{
				return entityData.IdMotivoDescarte;
			}
			
			
			set
			{
				if(entityData.IdMotivoDescarte == value)
					return;
					
				OnColumnChanging(MotivoDescarteColumn.IdMotivoDescarte, entityData.IdMotivoDescarte);
				entityData.IdMotivoDescarte = value;
				// Keeps the cached key in step with the entity; the key's own IdMotivoDescarte
				// setter writes back here, and the equality check above stops that round trip from
				// recursing or raising the change events a second time.
				EntityId.IdMotivoDescarte = value;
				// Only an Unchanged entity becomes Changed; Added and other states stay as they
				// are, so a new row is still inserted rather than updated.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MotivoDescarteColumn.IdMotivoDescarte, entityData.IdMotivoDescarte);
				OnPropertyChanged("IdMotivoDescarte");
			}
		}
		
		/// <summary>
		/// Gets or sets the OriginalIdMotivoDescarte property. 
		///	 
		/// </summary>
        /// <value>This type is int.</value>
        [Browsable(false)]
		public virtual int OriginalIdMotivoDescarte
		{
			get { return entityData.OriginalIdMotivoDescarte; }
			set { entityData.OriginalIdMotivoDescarte = value; }
		}
		
		/// <summary>
		/// Gets or sets the MotivoDescarte property. 
		///	 
		/// </summary>
        /// <value>This type is string.</value>
        /// <seealso cref="Obvobex.Altrix.Model.MotivoDescarteColumn.MotivoDescarte"/>
		[Description("")]
        [Bindable(true)]
		public virtual string MotivoDescarte
		{
			get
			{
				return entityData.MotivoDescarte;
			}
			
			
			set
			{
				if(entityData.MotivoDescarte == value)
					return;
					
				OnColumnChanging(MotivoDescarteColumn.MotivoDescarte, entityData.MotivoDescarte);
				entityData.MotivoDescarte = value;
				// Same rule as for the id: only an Unchanged entity moves to Changed.
				if(this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(MotivoDescarteColumn.MotivoDescarte, entityData.MotivoDescarte);
				OnPropertyChanged("MotivoDescarte");
			}
		}
		
        
        /// <summary>
        /// 	Represents the collection of SeguimientoCampanyaEmpresaCollection for this MotivoDescarte.
        /// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<SeguimientoCampanyaEmpresa> SeguimientoCampanyaEmpresaCollection
		{
			get{ return entityData.SeguimientoCampanyaEmpresaCollection; }
			set{ entityData.SeguimientoCampanyaEmpresaCollection = value; }
		}
		
		#endregion
		
		#region Validation

		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("MotivoDescarte", "Motivo Descarte"));
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MotivoDescarte", "Motivo Descarte", 150));

			if(AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
			
		}
		#endregion
		
		#region Table Name
        /// <summary>
        ///  Table name. 
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public override string TableName
        {
            get { return "MotivoDescarte"; }
        }
		#endregion
		
		#region TableColumns Collection
        /// <summary>
        /// Columns names array
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public override string[] TableColumns
        {
            get { return new string[] {"IdMotivoDescarte", "MotivoDescarte"}; }
        }
		#endregion
		
		#region AcceptChanges
		
        /// <summary>
        /// Accepts the changes made to this object.
        /// 
        /// <remarks>
        ///  Replaces the original data values with the new values, clears the original data and
        ///  sets the value of the <see cref="EntityBase.EntityState"/> state to Unchanged.
        /// </remarks>
        /// </summary>
        public override void AcceptChanges()
		{	
			base.AcceptChanges();
			
			// The snapshot is taken after the base call, from the values now accepted;
			// IsPropertyChanged and HasDataChanged compare against it.
			this._originalData = null;
			this._originalData = entityData.Clone() as MotivoDescarteEntityData;
		}
		
		#endregion
		
		#region CancelAddNew event
         public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

         [field: NonSerialized()]
         public event CancelAddNewEventHandler CancelAddNew;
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
			// Nested BeginEdit calls are ignored, so the backup always holds the state from the
			// first call.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as MotivoDescarteEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot taken in BeginEdit; a row added through binding and
				// cancelled is also removed from its parent list.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;
				if(this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((MotivoDescarte)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// When a binding-added row has been edited it becomes Added; an existing Unchanged
				// row becomes Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit does not remove the row
				// from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent Property
        [XmlIgnore]
        [Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return parentCollection;
			}

			set
			{
				parentCollection = value as TList<MotivoDescarte>;
			}
		}
		
		private void OnEntityChanged()
		{	
			// The parent list is not notified while an edit is open or events are suppressed, so
			// intermediate values inside an edit never reach it.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{		
				parentCollection.EntityChanged(this as MotivoDescarte);
			}
		}
		#endregion 
		
		#region Copy Methods

		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>A new instance of <see cref="MotivoDescarte"/> class.</returns>
		protected virtual MotivoDescarte Copy(IDictionary existingCopies)
		{	
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			MotivoDescarte copy = new MotivoDescarte();
			// The source is registered before its children are copied, so a child that points back
			// to this entity can resolve to this copy instead of starting another.
			if (!existingCopies.Contains(this))
				  existingCopies.Add(this, copy);
	
			// Events stay off while the copy is filled so that the setters raise no column events
			// and do not notify a parent collection.
			copy.SuppressEntityEvents = true;
			copy.IdMotivoDescarte = this.IdMotivoDescarte;
			copy.OriginalIdMotivoDescarte = this.OriginalIdMotivoDescarte;
			copy.MotivoDescarte = this.MotivoDescarte;
			foreach(DictionaryEntry _dict in this.CustomFields)
				copy.SetPropertyValue(_dict.Key.ToString(), _dict.Value);
			copy.SeguimientoCampanyaEmpresaCollection = (TList<SeguimientoCampanyaEmpresa>) MakeCopyOf(this.SeguimientoCampanyaEmpresaCollection, existingCopies);
			// The state is set last because the property setters above may have changed it.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		/// <returns>A new instance of <see cref="MotivoDescarte"/> class.</returns>
		public virtual MotivoDescarte Copy()
		{
            return this.Copy(null);
		}


        #region ICloneable<MotivoDescarte> Members

		public object Clone()
        {
			return this.Copy(null);
		}


        public object Clone(IDictionary existingCopies)
        {
            return this.Copy(existingCopies);
        }

        public static object MakeCopyOf(object x)
        {
            if (x == null)
                return null;

            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }

            // Anything that is not ICloneable throws instead of being shared by reference.
            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }

        public static object MakeCopyOf(object x, IDictionary existingCopies)
        {
            if (x == null)
                return null;

            // ICloneableEx is tried first so the map of existing copies is passed on; a plain
            // ICloneable clone ignores the map.
            if (x is ICloneableEx)
            {
                return ((ICloneableEx)x).Clone(existingCopies);
            }
            if (x is ICloneable)
            {
                return ((ICloneable)x).Clone();
            }

            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }

        #endregion
		
		/// <summary>
		/// Creates a deep copy of the current <see cref="MotivoDescarte"/> entity.
		/// </summary>
		/// <returns>A new <see cref="MotivoDescarte"/> object.</returns>
		public virtual MotivoDescarte DeepCopy()
		{
			return EntityHelper.Clone<MotivoDescarte>(this as MotivoDescarte);
		}
		#endregion

        /// <summary>
        ///  Returns the entity to its original state.
        /// </summary>
        public override void CancelChanges()
        {
            // Cancel any pending edits.
            ((IEditableObject)this).CancelEdit();

            this.entityData = null;

            if (_originalData != null)
            {
                // A clone is used so that later edits do not change the accepted snapshot; with no
                // snapshot the entity is reset to empty defaults, and its state becomes Added.
                this.entityData = _originalData.Clone() as MotivoDescarteEntityData;
            }
            else
            {
                this.entityData = new MotivoDescarteEntityData();
            }
        }

        /// <summary>
        /// Returns the original entity having the original property values.
        /// </summary>
        /// <returns>MotivoDescarte instance.</returns>
        public MotivoDescarte GetOriginalEntity()
        {
            if (_originalData != null)
                return MotivoDescarteBase.CreateMotivoDescarte(_originalData.IdMotivoDescarte, _originalData.MotivoDescarte);
           
            else
                return (MotivoDescarte) this.Clone();
        }


        #region IsPropertyChanged Methods
        /// <summary>
        /// Returns true if the value of the specified column has changed since the entity was fetched from the database or accepted.
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public bool IsPropertyChanged(MotivoDescarteColumn column)
        {
            if (_originalData == null)
                return true;
            switch (column)
            {
                case MotivoDescarteColumn.IdMotivoDescarte:
                    // Before AcceptChanges has run, _originalData is null and the entity counts
                    // as changed.
                    return (entityData.IdMotivoDescarte == _originalData.IdMotivoDescarte) ? false : true;
                case MotivoDescarteColumn.MotivoDescarte:
                    return (entityData.MotivoDescarte == _originalData.MotivoDescarte) ? false : true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true if any of the property values of this entity has changed since it was fetched from the database or accepted.
        /// </summary>
        /// <returns>True if any of property values of this entity has been changed, otherwise false.</returns>
        public bool HasDataChanged()
        {
            bool result = false;
            if (_originalData == null)
                return true;

            // As in IsPropertyChanged, _originalData is set only by AcceptChanges, so an entity
            // that has never been accepted counts as changed.
            result = result || ((entityData.IdMotivoDescarte == _originalData.IdMotivoDescarte) ? false : true);
            result = result || ((entityData.MotivoDescarte == _originalData.MotivoDescarte) ? false : true);

            return result;
        }
        #endregion

        #region Equals Methods

		/// <summary>
		/// Indicated whether this instance and a specified object are equal.
		/// </summary>
		/// <param name="obj">The MotivoDescarteBase object to compare with the current instance.</param>
		/// <returns>true if objA and objB are both null references or if objA.Equals(objB) returns true; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is excluded so that a database null never counts as equal to an entity.
			if ((Object1 != null) && (Object1 != System.DBNull.Value) && (Object1 is MotivoDescarteBase))
                return MotivoDescarteBase.ValueEquals(this, (MotivoDescarteBase)Object1);
			else
				return false;
		}

        /// <summary>
        /// serves as a hash function
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // A null MotivoDescarte (the description) contributes zero; the
            // ^ 0 leaves the value unchanged.
            return 	this.IdMotivoDescarte.GetHashCode() ^
					(this.MotivoDescarte == null ? 0 : this.MotivoDescarte.GetHashCode()) ^
					 0;
        }

		/// <summary>
		/// Indicated whether the current instance is equal to another instance of the same type.
		/// </summary>
		/// <param name="toObject">A MotivoDescarte object to compare to this instance.</param>
		/// <returns>true if current object is equal to the toEntity parameter; otherwise, false.</returns>
		public virtual bool Equals(MotivoDescarteBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		/// <summary>
		/// Compares the property values of the specified operands for equality.
		/// </summary>
		/// <param name="object1">The first MotivoDescarteBase object to compare.</param>
		/// <param name="object2">The second MotivoDescarteBase object to compare.</param>
		/// <returns>true if all property values of the compared objects are equal, otherwise false.</returns>
		public static bool ValueEquals(MotivoDescarteBase Object1, MotivoDescarteBase Object2)
        {
            // both entities are null, return true
            if (Object1 == null && Object2 == null)
                return true;
            
            // one entity is null and the other is not, return false
            if ((Object1 == null ^ Object2 == null))
                return false;
            
            bool eq = true;
 			// Equality compares only the id and the description; state and related records are
 			// ignored.
 			if (!(Object1.IdMotivoDescarte == Object2.IdMotivoDescarte))
				eq = false;
			if (Object1.MotivoDescarte != Object2.MotivoDescarte)
				eq = false;
            return eq;
		}

		#endregion

        #region System.ComponentModel.IComponent Members

        private ISite _site = null;
        /// <summary>
        /// Gets or sets the site of the <see cref="MotivoDescarteBase"/>.
        /// </summary>
        /// <value></value>
        /// <returns>An <see cref="T:System.ComponentModel.ISite"/> object.</returns>
        [XmlIgnore]
        [SoapIgnore]
        [Browsable(false)]
        public ISite Site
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

        [field: NonSerialized()]
        public event EventHandler Disposed;

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting
        /// unmanaged resources.
        /// </summary>
        public virtual void Dispose()
        {
            this.parentCollection = null;
            // Clears the parent list first so the entity no longer notifies it, then raises
            // Disposed.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if ((disposing == true))
            {
                EventHandler handler = Disposed;
                if ((handler != null))
                {
                    handler(this, System.EventArgs.Empty);
                }
            }
        }
        #endregion System.ComponentModel.IComponent Members		

		#region EntityId
		
        /// <summary>
        ///		The Entity unique identifier.
        ///  </summary>
		[XmlIgnore]
		public virtual MotivoDescarteKey EntityId
		{
			get
			{
				if ( _entityId == null )
				{
					_entityId = new MotivoDescarteKey(this);
				}
				return _entityId;
			}
			set
			{
				// Binds the assigned key to this entity so that later changes to the key's id
				// reach the entity; a null key is stored as is and gets rebuilt from the current
				// id on the next read.
				if ( value != null ) value.Entity = this;
				_entityId = value;
			}
		}		

		#endregion
					
		#region ICustomProperties Members
        /// <summary>
        /// Gets or sets the state of this entity.
        /// </summary>
		[Browsable(false)]
		[XmlIgnore]
        public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

        [XmlIgnore]
        public override string EntityTrackingKey
        {
            get
            {
                // Built once from the id and then cached, so a later id change does not alter the
                // key; for id 7 the key is "MotivoDescarte|7".
                if (entityTrackingKey == null)
                    entityTrackingKey = new StringBuilder("MotivoDescarte")
                    .Append("|").Append( IdMotivoDescarte.ToString() ).ToString();
                return entityTrackingKey;
            }
            set
            {
                // A null assignment is ignored, so the key can be replaced but never cleared to be
                // rebuilt.
                if (value != null)
                    entityTrackingKey = value;
            }
        }
	
		#region ToString Method

		/// <summary>
		/// Returns a pretty printed string representation for this instance.
		/// </summary>
		/// <returns>A string representation of this object instance.</returns>
		public override string ToString()
        {
			return string.Format(CultureInfo.InvariantCulture,
				"{3}{2}- IdMotivoDescarte: {0}{2}- MotivoDescarte: {1}{2}",
				this.IdMotivoDescarte,				this.MotivoDescarte,
				Environment.NewLine, this.GetType());
		}
		#endregion
		
		
        #region Raise Column Change Event Methods
		/// <summary>
		///		Raises the Column Changing event.
		///  </summary>
		/// <param name="column">The column raising the event.</param>
		public virtual void OnColumnChanging(MotivoDescarteColumn column)
		{
			OnColumnChanging(column, null);
		}
		/// <summary>
		///		Raises the Column Changed event.
		///  </summary>
		/// <param name="column">The column raising the event.</param>
		public virtual void OnColumnChanged(MotivoDescarteColumn column)
		{
			OnColumnChanged(column, null);
		}
		
        /// <summary>
        ///		Raises the Column Changing event.
        ///  </summary>
		/// <param name="column">The column raising the event.</param>
		/// <param name="value">value to set.</param>
        public virtual void OnColumnChanging(MotivoDescarteColumn column, object value)
        {
			if(!SuppressEntityEvents)
			{
				MotivoDescarteEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new MotivoDescarteEventArgs(column, value));
				}
			}
        }

        /// <summary>
        ///		Raises the Column Changed event.
        ///  </summary>
		/// <param name="column">The column raising the event.</param>
		/// <param name="value">value to set.</param>
        public virtual void OnColumnChanged(MotivoDescarteColumn column, object value)
        {
			if(!SuppressEntityEvents)
			{
				MotivoDescarteEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new MotivoDescarteEventArgs(column, value));
				}
				// The parent list is notified only after the changed handlers have run, and never
				// while events are suppressed.
				OnEntityChanged();
			}
        }
        #endregion Event Methods

		#region OriginalData Property (used by Typed DataSets)
        
        /// <summary>
        ///		The OriginalData property holds the original column values retrieved 
        ///     from the database. Used by the FILL() methods for concurrency checking 
        ///     among other things.
        /// </summary>
		/// <remarks>For Internal use.</remarks>
		[Browsable(false)]
		public MotivoDescarteEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion
		
		#region Internal
		/// <summary>
		/// Gets a value indicating whether this entity comes from an Internal only table 
		/// And could (and should) never be persisted.
		/// </summary>
		/// <value></value>
		[Browsable(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}
		#endregion
	} // End class
	
	
	#region MotivoDescarteComparer
	
	/// <summary>
	/// <see cref="MotivoDescarte"/> State Comparer
	/// </summary>
	public class MotivoDescarteComparer : System.Collections.Generic.IComparer<MotivoDescarte>
	{
		MotivoDescarteColumn whichComparison;
		
        /// <summary>
        /// Initializes a new instance of the <see cref="MotivoDescarteComparer"/> class.
        /// </summary>
        public MotivoDescarteComparer()
        {
			whichComparison = (MotivoDescarteColumn)Enum.GetValues(typeof(MotivoDescarteColumn)).GetValue(0);
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="MotivoDescarteComparer"/> class.
		/// </summary>
		/// <param name="column">which column</param>
		public MotivoDescarteComparer(MotivoDescarteColumn column)
        {
			whichComparison = column;
		}

		/// <summary>
		/// Compares the specified parameters.
		/// </summary>
		/// <param name="a">The 'a' parameter.</param>
		/// <param name="b">The 'b' parameter.</param>
		/// <returns>comparison output</returns>		
	    public bool Equals(MotivoDescarte a, MotivoDescarte b)
		{
			return  (Compare(a,b) == 0);
		}
		
		/// <summary>
		///  Gets the HabhCode for the parameter.
		/// </summary>
		/// <param name="entity"><see cref="MotivoDescarte"/></param>
		/// <returns>hashcode</returns>
		public int GetHashCode(MotivoDescarte entity)
		{
			return entity.GetHashCode();
		}
		
        /// <summary>
        /// Compares the specified parameters.
        /// </summary>
		/// <param name="a">The 'a' parameter.</param>
		/// <param name="b">The 'b' parameter.</param>
		/// <returns>comparison output</returns>		
		public int Compare(MotivoDescarte a, MotivoDescarte b)
		{
			// Compares through the property whose name matches the chosen column; the
			// parameterless constructor leaves the column at the enum's first (lowest) defined member.
			EntityPropertyComparer ComparisonObject = new EntityPropertyComparer( whichComparison.ToString() );
			return ComparisonObject.Compare(a, b);
		}
		
		/// <summary>
		///  Property which represents the column Name 
		///  to be used while comparing.
		/// </summary>
		/// <value>Name of the property.</value>
		public MotivoDescarteColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	
	}
	#endregion
	
	#region MotivoDescarteEventArgs class
	/// <summary>
	/// MotivoDescarte Event Args used for OnColumnChanging and OnColumnChanged events.
	/// </summary>
	public class MotivoDescarteEventArgs : System.EventArgs
	{
		private MotivoDescarteColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="MotivoDescarteEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public MotivoDescarteEventArgs(MotivoDescarteColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MotivoDescarteEventArgs"/> class.
		/// </summary>		
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public MotivoDescarteEventArgs(MotivoDescarteColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value></value>
		public MotivoDescarteColumn Column
		{
			get {return column;}
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value></value>
		public object Value
		{
			get {return value;}
		}
		
	}
	#endregion	

    #region MotivoDescarteKey Class

	/// <summary>
	/// Wraps the unique identifier values for the MotivoDescarte object.
	/// </summary>	
    [CLSCompliant(true)]
    [Serializable]
	public class MotivoDescarteKey : EntityKeyBase
	{	
		#region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="MotivoDescarteKey"/> class.
        /// </summary>
        public MotivoDescarteKey()
        { }

        public MotivoDescarteKey(MotivoDescarteBase entity)
        {
            Entity = entity;
            
            if (entity != null)
            {
				this.IdMotivoDescarte = entity.IdMotivoDescarte;
            }
        }

		public MotivoDescarteKey(int _idMotivoDescarte)
		{
			#region Init Properties
			
			this.IdMotivoDescarte = _idMotivoDescarte;
			
			#endregion
		}

		#endregion Constructors
		
		#region Properties
		
		MotivoDescarteBase _entity = null;
		/// <summary>
		/// 
		/// </summary>
		public MotivoDescarteBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		int _idMotivoDescarte;
		/// <summary>
		///  IdMotivoDescarte: 
		/// </summary>
		public int IdMotivoDescarte
		{
			get
			{
				return _idMotivoDescarte;
			}
			set
			{
				// When the key is bound to an entity, setting the id also sets the entity's id,
				// whose setter sets this key again; the loop ends because the entity setter
				// returns early once the value is unchanged.
				if( Entity != null)
					Entity.IdMotivoDescarte = value;
				_idMotivoDescarte = value;
			}
		}	

		#endregion Properties

		#region Methods	
		/// <summary>
		/// Loads from IDictionary object.
		/// </summary>
		/// <param name="values">value map. If null, primary keys are set to null.</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
			    // A missing or null value sets the id to 0, not null; a null map leaves the key
			    // unchanged.
			    this.IdMotivoDescarte = (values["IdMotivoDescarte"] != null) ? (int) EntityUtil.ChangeType(values["IdMotivoDescarte"], typeof(int)) : 0;
			}
		}
		
		/// <summary>
		/// Returns the key as a value map.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();

			map.Add("IdMotivoDescarte", IdMotivoDescarte);
			return map;
		}
		
		/// <summary>
		/// Formats this object into a string representation.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{		
			return string.Concat("IdMotivoDescarte: ", IdMotivoDescarte, Environment.NewLine);
		}		
		
		#endregion Methods
	}
	
	#endregion MotivoDescarteKey Class
	
} // End Namespace
