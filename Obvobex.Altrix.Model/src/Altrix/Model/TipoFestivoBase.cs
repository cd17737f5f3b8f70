namespace Obvobex.Altrix.Model
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Data.SqlClient;
	using System.Text;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel.Design.Serialization;
	using Obvobex.Altrix.Model.Validation;
	
	/// <summary>
	/// Represents a single row of data in the 'TipoFestivo' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class TipoFestivoBase : EntityBase, ITipoFestivo, IEntityId<TipoFestivoKey>
	{
		#region FIELDS (from 'TipoFestivo')
		private TipoFestivoEntityData entityData;
		private TipoFestivoEntityData _originalData;
		private TipoFestivoEntityData backupData;
		
		// entity tracking key 
		private string entityTrackingKey;
				
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection and CancelEdit cannot
		/// remove it from one.
		/// </summary>
		[System.NonSerialized]
		private TList<TipoFestivo> parentCollection;
		
        // variable for composite key
        private TipoFestivoKey _entityId;
        
		private bool inTxn = false;
        
		// static field for rules that remain the same regardless of instance
        public static event EntityEventHandler AfterAddValidationRules;		
        
		#endregion
    
     	#region CONSTRUCTORS OVERLOADS

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoFestivoBase"/> class.
		/// </summary> 
		public TipoFestivoBase()
		{
		 	entityData = new TipoFestivoEntityData();
		 	backupData = null;
		}
        
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoFestivoBase"/> class.
		/// </summary>
		/// <param name="_idTipoFestivo">An 'TipoFestivo' table 'IdTipoFestivo' column value.</param>
		/// <param name="_tipoFestivo">An 'TipoFestivo' table 'TipoFestivo' column value.</param>
		/// <param name="_color">An 'TipoFestivo' table 'Color' column value.</param>
		public TipoFestivoBase(int _idTipoFestivo, string _tipoFestivo, int _color)
		{
		 	entityData = new TipoFestivoEntityData();
		 	backupData = null;
		 	// Assigned through the setters rather than the fields, so the composite key and change
		 	// events stay consistent with the values.
		 	this.IdTipoFestivo = _idTipoFestivo;
			this.TipoFestivo = _tipoFestivo;
			this.Color = _color;
		}
		
		/// <summary>
		/// Create a TipoFestivo object
		/// </summary>
		public static TipoFestivo CreateTipoFestivo(int _idTipoFestivo, string _tipoFestivo, int _color)
		{
			// Goes through the property setters, so the new entity starts as Added, with the key
			// synced and column events raised.
			TipoFestivo newTipoFestivo = new TipoFestivo();
			newTipoFestivo.IdTipoFestivo = _idTipoFestivo;
			newTipoFestivo.TipoFestivo = _tipoFestivo;
			newTipoFestivo.Color = _color;
			
		 	return newTipoFestivo;
		}
        
		#endregion
        
    	#region Properties
	
				
		/// <summary>
		///  ReadWrite 
		/// </summary>
		/// <value>This type is int</value>
		/// <remarks></remarks>		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdTipoFestivo
		{
			get
			{
	   			return entityData.IdTipoFestivo;
			} //get
			
			set
			{
	   			// An equal value returns before any event or state change, so re-binding the same
	   			// value never marks the entity as changed.
	   			if (entityData.IdTipoFestivo == value)
       			return;

       			// The old value goes to ColumnChanging and the new value to ColumnChanged, so
       			// handlers can see both sides of the edit.
       			OnColumnChanging(TipoFestivoColumn.IdTipoFestivo, entityData.IdTipoFestivo);
				entityData.IdTipoFestivo = value;
				// Keeps the composite key in step with the column, so lookups by EntityId see the
				// new value. Reading EntityId here creates the key on first use.
				EntityId.IdTipoFestivo = value;
				// Only Unchanged moves to Changed; an Added entity stays Added so it is still
				// inserted rather than updated.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	   			OnColumnChanged(TipoFestivoColumn.IdTipoFestivo, entityData.IdTipoFestivo);
				OnPropertyChanged("IdTipoFestivo");
	 		} //set
		}
		
		/// <summary>
		///  ReadOnly By PK 
		/// </summary>
		/// <value>This type is int</value>
		/// <remarks>Unchangeable property due to it being part of the primary key of the current table</remarks>		
		[Browsable(false)]
		public virtual int OriginalIdTipoFestivo
		{
			get
			{
	   			return entityData.OriginalIdTipoFestivo;
			} //get			
			set
			{
				entityData.OriginalIdTipoFestivo = value;
	 		} //set
		}
				
		/// <summary>
		///  ReadWrite 
		/// </summary>
		/// <value>This type is varchar</value>
		/// <remarks></remarks>		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String TipoFestivo
		{
			get
			{
	   			return entityData.TipoFestivo;
			} //get
			
			set
			{
	   			// String equality here is by value; assigning an equal string leaves the state and
	   			// events untouched.
	   			if (entityData.TipoFestivo == value)
       			return;

       			OnColumnChanging(TipoFestivoColumn.TipoFestivo, entityData.TipoFestivo);
				entityData.TipoFestivo = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	   			OnColumnChanged(TipoFestivoColumn.TipoFestivo, entityData.TipoFestivo);
				OnPropertyChanged("TipoFestivo");
	 		} //set
		}
		
		/// <summary>
		///  ReadWrite 
		/// </summary>
		/// <value>This type is int</value>
		/// <remarks></remarks>		
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int Color
		{
			get
			{
	   			return entityData.Color;
			} //get
			
			set
			{
	   			if (entityData.Color == value)
       			return;

       			OnColumnChanging(TipoFestivoColumn.Color, entityData.Color);
				entityData.Color = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
	   			OnColumnChanged(TipoFestivoColumn.Color, entityData.Color);
				OnPropertyChanged("Color");
	 		} //set
		}
		
        [Bindable(BindableSupport.No)]
		public virtual TList<Fichaje> FichajeCollection
		{
			get
			{
				return entityData.FichajeCollection;
			}
			set
			{
				entityData.FichajeCollection = value;
			}
		}

        [Bindable(BindableSupport.No)]
		public virtual TList<FechaCalendario> FechaCalendarioCollection
		{
			get
			{
				return entityData.FechaCalendarioCollection;
			}
			set
			{
				entityData.FechaCalendarioCollection = value;
			}
		}

		#endregion
		
		#region Source Foreign Keys	
		#endregion Source Foreign Keys
			
		/// <summary>
		/// Validation is typically where you put rules that affect the whole entity
		/// You can override this method to provide your own rule handler method and you can call the base class's method as well.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Limits the TipoFestivo column to 150 characters; "Tipo Festivo" is the name shown in
			// the broken-rule message.
			this.ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoFestivo", "Tipo Festivo", 150));
			
			// Lets other code add rules shared by every instance. The event is static, so a
			// handler stays attached for the life of the application.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
        #region Table Meta Data
        
		/// <summary>
		/// The name of the underlying database table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TipoFestivo"; }
		}
		
		/// <summary>
		/// The name of the underlying database table's columns.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// The order follows the constructor parameters and the column enum names.
				return new string[] {"IdTipoFestivo", "TipoFestivo", "Color"};
			}
		}
        
        /// <summary>
        /// Represents a single row's state
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
        public class TipoFestivoEntityData : ICloneable, ICloneableEx
        {
			public int IdTipoFestivo;
			public int OriginalIdTipoFestivo;
			public System.String TipoFestivo = null;
			public int Color = 0;
			
			#region Source Foreign Keys	
			#endregion Source Foreign Keys

		    [Browsable(false), XmlIgnore]
		    public EntityState EntityState
		    {
			    get { return currentEntityState; }
			    set { currentEntityState = value;}
		    }
		    /// <summary>
		    /// A new row starts as Added until it is accepted.
		    /// </summary>
		    private EntityState currentEntityState = EntityState.Added;
		    
			private TList<Fichaje> _fichajeIdTipoFestivo;
			public TList<Fichaje> FichajeCollection
			{
				get
				{
					// Created on first read, so the getter never returns null unless null was
					// assigned through the setter.
					if ( _fichajeIdTipoFestivo == null )
					{
						_fichajeIdTipoFestivo = new TList<Fichaje>();
					}
					return _fichajeIdTipoFestivo;
				}
				set 
				{ 
					_fichajeIdTipoFestivo = value;
				}
			}

			private TList<FechaCalendario> _fechaCalendarioIdTipoFestivo;
			public TList<FechaCalendario> FechaCalendarioCollection
			{
				get
				{
					if ( _fechaCalendarioIdTipoFestivo == null )
					{
						_fechaCalendarioIdTipoFestivo = new TList<FechaCalendario>();
					}
					return _fechaCalendarioIdTipoFestivo;
				}
				set 
				{ 
					_fechaCalendarioIdTipoFestivo = value;
				}
			}

			#region	ICloneable Members
			
			/// <summary>
			/// Creates a new object that is a copy of this instance. 
			/// </summary>
			/// <returns>A new System.Object that is a copy of this instance.</returns>
			public object Clone()
			{
				TipoFestivoEntityData _tmp = new TipoFestivoEntityData();
				_tmp.IdTipoFestivo = this.IdTipoFestivo;
				_tmp.OriginalIdTipoFestivo = this.OriginalIdTipoFestivo;
				_tmp.TipoFestivo = this.TipoFestivo;
				_tmp.Color = this.Color;
								// Only collections that were created are copied; a collection that
								// was never read stays null in the copy and is created lazily
								// there too.
								if (_fichajeIdTipoFestivo != null)
					_tmp.FichajeCollection = (TList<Fichaje>)TipoFestivoBase.MakeCopyOf(this.FichajeCollection);
				if (_fechaCalendarioIdTipoFestivo != null)
					_tmp.FechaCalendarioCollection = (TList<FechaCalendario>)TipoFestivoBase.MakeCopyOf(this.FechaCalendarioCollection);

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			/// <param name="existingCopies">A list of existing copied child objects (to avoid circular recursion)</param>
			/// <returns>A new object that is a copy of this instance.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// A null map starts a fresh copy graph; passing the same map through every child
				// copy shares copies of objects that appear twice.
				if (existingCopies == null)
					existingCopies = new Hashtable();
			
				TipoFestivoEntityData _tmp = new TipoFestivoEntityData();
				_tmp.IdTipoFestivo = this.IdTipoFestivo;
				_tmp.OriginalIdTipoFestivo = this.OriginalIdTipoFestivo;
				_tmp.TipoFestivo = this.TipoFestivo;
				_tmp.Color = this.Color;
								// Unlike Clone(), this reads the properties, so both collections
								// are created if needed and are always copied.
								_tmp.FichajeCollection = (TList<Fichaje>)TipoFestivoBase.MakeCopyOf(this.FichajeCollection, existingCopies);
				_tmp.FechaCalendarioCollection = (TList<FechaCalendario>)TipoFestivoBase.MakeCopyOf(this.FechaCalendarioCollection, existingCopies);

				// The state is copied too, so a restored backup keeps Added, Changed or Unchanged
				// as it was.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			#endregion
        } //end of structure
        
        #endregion

		#region Methods

		#region Create Methods

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew" /> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Handlers are not serialized along with the entity.
		/// </summary>
		[field: NonSerialized()]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises the <see cref="CancelAddNew" /> event.
		/// </summary>
		/// <remarks>Raises this event when the user cancels adding an item to this object during data binding.</remarks>
		public void OnCancelAddNew()
		{
			if (!this.SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}

		#endregion Create Methods

		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The backup is taken only on the first BeginEdit; nested BeginEdit calls from
				// data binding keep the state from before the first edit.
				backupData = this.entityData.Clone() as TipoFestivoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the full row state, including EntityState and the child collections, as
				// they were at BeginEdit.
				this.entityData = backupData;
				backupData = null;
				inTxn = false;

                // A row added by binding and then cancelled is taken out of its collection, so an
                // abandoned new row is not left behind.
                if (this.bindingIsNew)
                {
                    if (this.parentCollection != null)
                        this.parentCollection.Remove((TipoFestivo)this);
                }
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;

				// Only a dirty entity changes state here: a new binding row becomes Added and an
				// Unchanged row becomes Changed.
				if (IsDirty)
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;

				// Cleared whether or not the entity was dirty, so a later CancelEdit no longer
				// removes the row from its collection.
				bindingIsNew = false;
				inTxn = false;
			}
		}

		/// <summary>
		/// Gets the parent collection.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<TipoFestivo>; }
		}

		// Raise entity changed event
		private void OnEntityChanged()
		{
			// While a binding edit is open the parent collection is not told of each column
			// change; it hears only of changes made outside an edit.
			if (!this.SuppressEntityEvents && !inTxn)
			{
                if (this.parentCollection != null)
                {
                    this.parentCollection.EntityChanged(this as TipoFestivo);
                }            
			}
		}
		
		#endregion
		
		#region ICloneable Members

		/// <summary>
		/// Creates a new <see cref="TipoFestivo"/> instance that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="TipoFestivo"/> instance that is a copy of this instance.</returns>
		/// <remarks>
		/// Creates a deep copy of the current <see cref="TipoFestivo"/> object.
		/// </remarks>
		/// <seealso cref="EntityBase.Copy()"/>
		protected virtual TipoFestivo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
		
			TipoFestivo copy = new TipoFestivo();
			
			// Registers the copy before the children are copied, so a child that refers back to
			// this entity finds this copy instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are off while fields are copied, so the copy raises no column events and its
			// state is not set to Changed during setup.
			copy.SuppressEntityEvents = true;
			copy.IdTipoFestivo = this.IdTipoFestivo;
			copy.OriginalIdTipoFestivo = this.OriginalIdTipoFestivo;
			copy.TipoFestivo = this.TipoFestivo;
			copy.Color = this.Color;
			
			// Custom fields are copied by name through SetPropertyValue along with the mapped
			// columns.
			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);
			copy.FichajeCollection = (TList<Fichaje>) TipoFestivoBase.MakeCopyOf(this.FichajeCollection, existingCopies);
			copy.FechaCalendarioCollection = (TList<FechaCalendario>) TipoFestivoBase.MakeCopyOf(this.FechaCalendarioCollection, existingCopies);
			
			// Set last, because the setters above would otherwise leave the state they produced;
			// the copy ends in the same state as the source.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Creates a new <see cref="TipoFestivo"/> instance that is a copy of the current instance.
		/// </summary>
		/// <returns>A new <see cref="TipoFestivo"/> instance that is a copy of this instance.</returns>
		/// <remarks>
		/// Creates a deep copy of the current <see cref="TipoFestivo"/> object.
		/// </remarks>
		/// <seealso cref="EntityBase.Copy()"/>
		public virtual TipoFestivo Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		/// <remarks>
		/// Creates a deep copy of the current <see cref="TipoFestivoBase"/> object.
		/// </remarks>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <param name="existingCopies">A list of existing copied child objects (to avoid circular recursion)</param>
		/// <returns>A new object that is a copy of this instance.</returns>
		/// <remarks>
		/// Creates a deep copy of the current <see cref="TipoFestivoBase"/> object.
		/// </remarks>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Makes a copy of the given object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null gives null; an object that cannot be cloned throws NotSupportedException.
			if (x == null) return null;
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Makes a copy of the given object.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Prefers the dictionary-aware clone so cycles are tracked; falls back to a plain
			// Clone, and null gives null.
			if (x == null) return null;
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

		/// <summary>
		/// Creates a deep copy of this <see cref="TipoFestivo"/> instance. 
		/// </summary>
		/// <returns>A new <see cref="TipoFestivo"/> instance which can be modified without touching the current instance..</returns>
		/// <remarks>
		/// Creates a deep copy of the current <see cref="TipoFestivo"/> object.
		/// </remarks>
		/// <seealso cref="EntityBase.Copy()"/>
		public virtual TipoFestivo DeepCopy()
		{
			return EntityHelper.Clone<TipoFestivo>(this as TipoFestivo);
		}
		#endregion
		
		#region Data Properties

        /// <summary>
        /// Cancels any pending changes made to the current entity
        /// </summary>
        /// <remarks>
        /// After calling this method, IsDirty will return false and the property values in the 
        /// current instance will be reset back to their original values.
        /// </remarks>
        public override void CancelChanges()
        {
			System.ComponentModel.IEditableObject item = this;
			// Ends any open binding edit first, so an open backup cannot overwrite the state
			// restored below.
			item.CancelEdit();
            // cleanup
            this.entityData = null;
			
            // With no accepted snapshot, cancelling yields an empty row with EntityState Added,
            // the same as a newly built entity.
            if (this._originalData != null)
            {
                // new object up the updated values
				// careful to use the private  data
                this.entityData = _originalData.Clone() as TipoFestivoEntityData;
            }
            else
            {
                // object has no changes
                this.entityData = new TipoFestivoEntityData();
            }
		}

        /// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>Overrides EntityBase AcceptChanges. PrimaryKey values are updated. Sends a notification to the parent collection that the item needs to be moved to the unchanged collection.</remarks>
		public override void AcceptChanges()
        {
            // The base call runs first; the snapshot is then taken from the row state as it stands
            // afterwards.
            base.AcceptChanges();
            
            _originalData = null;
            // This snapshot is the baseline for IsPropertyChanged, HasDataChanged, CancelChanges
            // and GetOriginalEntity.
            _originalData = this.entityData.Clone() as TipoFestivoEntityData;
		}
		
		/// <summary>
		/// Determines whether the specified column value has been modified.
		/// </summary>
		/// <param name="column">The <see cref="TipoFestivoColumn"/> column to check for modifications. </param>
		/// <returns>
		/// 	<c>true</c> if the specified column value has been modified; otherwise, <c>false</c>.
		/// </returns>
        public bool IsPropertyChanged(TipoFestivoColumn column)
        {

            // An entity never accepted has no snapshot, so each of its values counts as new.
            if (_originalData == null)
                return true;

            // Each case compares the current value with the last accepted snapshot; a column
            // without a case counts as unchanged.
            switch(column)
            {
				case TipoFestivoColumn.IdTipoFestivo:
					return entityData.IdTipoFestivo != _originalData.IdTipoFestivo;
				case TipoFestivoColumn.TipoFestivo:
					return entityData.TipoFestivo != _originalData.TipoFestivo;
				case TipoFestivoColumn.Color:
					return entityData.Color != _originalData.Color;
            
                default:
					return false;
            }
		}
		
        /// <summary>
        /// Determines whether this instance has been modified.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </returns>
        public bool HasDataChanged()
        {
			bool retVal = false;
			
			// An entity never accepted has no snapshot, so its data counts as changed.
			if (this._originalData == null)
				return true;
			
			// True when any of the three columns differs from the snapshot taken at the last
			// AcceptChanges.
			retVal = this.entityData.IdTipoFestivo != this._originalData.IdTipoFestivo ||  					 this.entityData.TipoFestivo != this._originalData.TipoFestivo ||  					 this.entityData.Color != this._originalData.Color;
					
			return retVal;
		}

        /// <summary>
        /// Gets the original <see cref="TipoFestivo"/> instance.
        /// </summary>
		/// <returns>A <see cref="TipoFestivo"/> instance containing the original values.</returns>
        /// <remarks>
        /// This method fills a <see cref="TipoFestivo"/> instance with the original values.
        /// This could be materialied from a database or taken from the original copy of the entity 
        /// if it had been downloaded from a web service.
        /// </remarks>
        public TipoFestivo GetOriginalEntity()
        {
            // Without a snapshot the entity has never been accepted, so a copy of the current
            // values stands in as the original.
            if (_originalData != null)
                return TipoFestivoBase.CreateTipoFestivo(_originalData.IdTipoFestivo, _originalData.TipoFestivo, _originalData.Color);
            else
                return (TipoFestivo)this.Clone();
        }
        
        #endregion

		#region Comparison Methods
		
		/// <summary>
		/// Determines whether the specified object has the same values as the current instance.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns>true if the values are equal; false otherwise.</returns>
		public override bool Equals(object Object1)
		{
		 	// DBNull and objects of other types are never equal to an entity.
		 	if ( Object1 != null )
				if ( Object1 != System.DBNull.Value)
					if ( Object1 is TipoFestivoBase )
						return ValueEquals(this, (TipoFestivoBase) Object1);
					else
						return false;
				else
					return false;			
			else
				return false;
		}

		/// <summary>
		/// Returns a hash code for this object. 
		/// </summary>
		/// <returns>A hash code for the current <see cref="TipoFestivo"/>.</returns>
		public override int GetHashCode()
		{
			// Uses all three values, so the hash changes when any column is edited; an entity
			// whose values change while held in a hash set or dictionary key can no longer be
			// found. A null name hashes as an empty string.
			return this.IdTipoFestivo.GetHashCode() ^ ((this.TipoFestivo == null) ? string.Empty : this.TipoFestivo.ToString()).GetHashCode() ^ this.Color.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified entity has the same values as the current instance.
		/// </summary>
		/// <param name="toObject">An entity to compare with this instance.</param>
		/// <returns>true if the values are equal; false otherwise.</returns>
		public virtual bool Equals(TipoFestivoBase toObject)
		{
			if (toObject == null) return false;
		 	return TipoFestivoBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether two instances have the same values.
		/// </summary>
		/// <param name="Object1">A 'TipoFestivo' instance to compare to this instance.</param>
		/// <param name="Object2">A 'TipoFestivo' instance to compare to this instance.</param>
		/// <returns>true if the values are equal; false otherwise.</returns>
		public static bool ValueEquals(TipoFestivoBase Object1, TipoFestivoBase Object2)
		{
			// Two nulls are equal; exactly one null is unequal.
			if (Object1 == null && Object2 == null)	return true;
			else if (Object1 == null ^ Object2 == null)	return false;
			

            bool equal = true;
			
			if (Object1.IdTipoFestivo != Object2.IdTipoFestivo)
			{
				equal = false;
			}

			// A null name equals only another null name, and never an empty string.
			if (Object1.TipoFestivo != null && Object2.TipoFestivo != null)
			{
				if (Object1.TipoFestivo != Object2.TipoFestivo)
				{
				    equal = false;
				}
			}
			else if( (Object1.TipoFestivo == null) ^ (Object2.TipoFestivo == null) )
			{
				equal = false;
			}
			
			if (Object1.Color != Object2.Color)
			{
				equal = false;
			}
			
			return equal;
		}
		
		/// <summary>
		/// Compares this instance to a specified object and returns an indication of their relative values.
		/// </summary>
		/// <param name="obj">A 'TipoFestivo' instance to compare to this instance.</param>
		public virtual int CompareTo(object obj)
		{
			throw new NotSupportedException();
		}
		
		#endregion

        #region Dispose methods ...

        /// <summary>
        /// Gets or sets the site of this instance.
        /// </summary>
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

        ISite _site = null;
        
        [field: NonSerialized]
        public event EventHandler Disposed;

        /// <summary>
        /// The Dispose methods performs the necessary cleanup of managed and unmanaged resources
        /// associated with this instance.
        /// </summary>
        /// <remarks>
        /// Dispose should be overridden by types that need to implement specialized cleanup logic. 
        /// Ensure that the base entity's Dispose method is called from the overridden Dispose method.
        /// </remarks>
        public virtual void Dispose()
        {
            this.parentCollection = null;
            
            // The parent link is dropped before the Disposed event fires, so handlers see the
            // entity already out of its collection.
            this.Dispose(true);

            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Releases the unmanaged resources used by the Component and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        /// <remarks> 
        /// If ovberriding this method, ensure that the base entity's Dispose method is called from the overridden Dispose method.
        /// </remarks>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                EventHandler handler = this.Disposed;

                if (null != handler)
                    handler(this, EventArgs.Empty);
            }            
        }
        #endregion
        
		#region IEntityId<TipoFestivoKey> Members
		
		/// <summary>
		/// EntityId IEntityId property. Exposes the EntityId composite key for the class.
		/// </summary>
		[XmlIgnore]
		public virtual TipoFestivoKey EntityId
		{
			get
			{ 
				// The key is created lazily and keeps a reference back to this entity.
				if (_entityId == null)
				{
					_entityId = new TipoFestivoKey(this);
				} 
				return _entityId;
			}
			set
			{
                // An assigned key is bound to this entity, so later writes through the key reach
                // this entity.
                if (value != null)
                {
				    value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		#endregion		
		
		
		#region IEntity Members

		/// <summary>
		/// Gets the EntityState of the current instance.
		/// </summary>
		/// <value>
		/// An <see cref="EntityState"/> enum value that indicates whether the current object is
		/// <c>Changed</c>, <c>New</c>, or <c>Unchanged</c>.
		/// </value>
		[Browsable(false), XmlIgnore()]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set {this.entityData.EntityState = value; }
		}
	
		/// <summary>
		/// Gets a key that identifies this instance uniquely from other instances. 
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the key at first read, as "TipoFestivo|" followed by the id;
				// with id 7 the key is "TipoFestivo|7". A later change of the id does not change a
				// key already built.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("TipoFestivo")
						.Append("|").Append( IdTipoFestivo.ToString() ).ToString();
				
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key can be replaced but never cleared.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Methods
		
        /// <summary>
        /// Converts this instance to a friendly string.
        /// </summary>
        /// <remarks>
		/// Formats this instance as a human readable string. Useful for debugging.
		/// </remarks>
		/// <returns>
		/// A <see cref="string"/> value that represents the current instance.
		/// </returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// Placeholder 4 is the runtime type name, printed first; each column is on its own
			// line.
			sb.Append(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{4}{3}- IdTipoFestivo: {0}{3}- TipoFestivo: {1}{3}- Color: {2}{3}", this.IdTipoFestivo, (this.TipoFestivo == null) ? string.Empty : this.TipoFestivo.ToString(), this.Color, Environment.NewLine, GetType().ToString()));
			return sb.ToString();
		}
		
		#endregion ToString Methods
		
		#region Validation

		#endregion Validation
		
		#region ChangeColumn events

        [field: NonSerialized()]
		public event TipoFestivoEventHandler ColumnChanging;

        [field: NonSerialized()]
		public event TipoFestivoEventHandler ColumnChanged;
		
		
		/// <summary>
        /// Raises the <see cref="TipoFestivoEventArgs"/> events.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanging(TipoFestivoColumn column)
		{
			// Raises the event with a null value.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
        /// Raises the <see cref="TipoFestivoEventArgs"/> events.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(TipoFestivoColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
        /// Raises the <see cref="TipoFestivoEventArgs"/> events.
		/// </summary>
		/// <param name="column">The column.</param>
        public virtual void OnColumnChanging(TipoFestivoColumn column, object value)
        {
            if (!SuppressEntityEvents)
            {
                TipoFestivoEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
		            // The value passed here is the one before the change.
		            handler(this, new TipoFestivoEventArgs(column, value));
                }
            }
		}
		
		/// <summary>
        /// Raises the <see cref="TipoFestivoEventArgs"/> events.
		/// </summary>
		/// <param name="column">The column.</param>
		public virtual void OnColumnChanged(TipoFestivoColumn column, object value)
		{
            if (!SuppressEntityEvents)
            {
                TipoFestivoEventHandler handler = this.ColumnChanged;
                if (handler != null)
                {
                    // OnEntityChanged runs only when events are not suppressed, so a suppressed
                    // change is not reported to the parent collection.
                    handler(this, new TipoFestivoEventArgs(column, value));
                }
                OnEntityChanged();
            }
        }

		#endregion ChangeColumn events


        	
        /// <summary>
        /// Gets the properties for the current 
        /// entity as pre-created TrackingData
        /// </summary>
        [Browsable(false)]
        public TipoFestivoEntityData OriginalData
        {
            get
            {
                return _originalData;
            }
        }

        [Browsable(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        
		#endregion
		
	} // End Class

    #region TipoFestivoEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TipoFestivoEventArgs : System.EventArgs
	{
		private TipoFestivoColumn column;
		private object value;
		
		/// <summary>
        /// Initializes a new instance of the <see cref="TipoFestivoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public TipoFestivoEventArgs (TipoFestivoColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
        /// Initializes a new instance of the <see cref="TipoFestivoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public TipoFestivoEventArgs (TipoFestivoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	
		/// <summary>
		/// Column being changed or just changed.
		/// </summary>
		public TipoFestivoColumn Column
		{
			get {return column;}
		}
		
		/// <summary>
		/// Value of column being changed or changed;
		/// </summary>
		public object Value
		{
			get{return this.value;}
		}
		
	}//End Event Arg
	#endregion

	#region TipoFestivoComparer
	/// <summary>
	/// IComparer for TipoFestivo objects
	/// </summary>
	public class TipoFestivoComparer : System.Collections.Generic.IComparer<TipoFestivo>
	{
	    TipoFestivoColumn whichComparison;
	    
	    /// <summary>
	    /// Initializes a new instance of the TipoFestivoComparer class.
	    /// </summary>
		public TipoFestivoComparer()
		{
		    this.whichComparison = (TipoFestivoColumn)Enum.GetValues(typeof(TipoFestivoColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the TipoFestivoComparer class.
		/// </summary>
		public TipoFestivoComparer(TipoFestivoColumn column)
		{
		    this.whichComparison = column;
		}

		#region IComparer Members

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		public bool Equals(TipoFestivo a, TipoFestivo b)
		{
			return this.Compare(a, b) == 0;
		}
		
		
		/// <summary>
		/// Returns a hash code.
		/// </summary>
		public int GetHashCode(TipoFestivo entity)
		{
			// Throws on a null entity; the hash follows the entity's values, not the chosen
			// comparison column.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Performa 3-way comparision
		/// </summary>
		public int Compare(TipoFestivo a, TipoFestivo b)
		{
		    // The column name is used as the property name to compare; a comparer made with the
		    // default constructor compares on the first column of the enum.
		    EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
		    return epc.Compare(a, b);
		}
		
        /// <summary>
        /// Gets or sets the Comparison enumeration value indicating 
        /// the <see cref="TipoFestivoColumn"/> column to use for comparing.
        /// </summary>
        public TipoFestivoColumn WhichComparison
        {
            get { return whichComparison; }
            set { whichComparison = value; }
        }
		#endregion
		
	} // End class
	#endregion

	#region TipoFestivoKey Class

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TipoFestivo"/> object.
	/// This type is used for getting and working with 
	/// a unique instance of the <see cref="TipoFestivo"/> object based on key.
	/// </summary>	
	[Serializable]
	[CLSCompliant(true)]
	public class TipoFestivoKey
	: EntityKeyBase
	{
		#region Private Properties

		private TipoFestivoBase _entity;
		private int _idTipoFestivo;

		#endregion Private Properties
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoFestivoKey"/> class.
		/// </summary>
		public TipoFestivoKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoFestivoKey"/> class.
		/// </summary>
		/// <param name="entity">The entity object that created this TipoFestivoKey instance.</param>
		public TipoFestivoKey(TipoFestivoBase entity)
		{
			// The entity is set before the id, so the id setter writes the same value back to the
			// entity, where the equal-value check stops it.
			Entity = entity;
			if(entity != null)
			{
				this.IdTipoFestivo = entity.IdTipoFestivo;
			}
		}
		
        /// <summary>
		/// Initializes a new instance of the <see cref="TipoFestivoKey"/> class.
		/// </summary>
		/// <param name="_idTipoFestivo">An 'TipoFestivo' table 'IdTipoFestivo' column value.</param>
		public TipoFestivoKey(int _idTipoFestivo)
		{

			// A key built from an id alone has no entity, so setting its id changes only the key.
			this.IdTipoFestivo = _idTipoFestivo;
		}

		#endregion Constructors
        
		#region Accessors               

        /// <summary>
        /// Gets or sets the 'Entity' object associated with 'this' Primary Key instance.
        /// </summary>
		[Browsable(false)]
        public TipoFestivoBase Entity
        {
            get
            {
                return this._entity;
            }

            set
            {
                this._entity = value;
            }
        }
        
		/// <summary>
		///  IdTipoFestivo: ReadWrite
		/// </summary>
		public int IdTipoFestivo
		{
			 get
			 {
				return this._idTipoFestivo;
			 }
			 set
			 {
                // Writing the key also writes back to the owning entity, whose setter in turn
                // writes this key again; the entity setter returns early on an equal value, which
                // ends the round trip.
                if (this.Entity != null)
                    this.Entity.IdTipoFestivo = value;
                
				this._idTipoFestivo = value;
			 }
		}
		
		#endregion
		
		#region IPrimaryKey Members

		/// <summary>
		/// Loads the primary key objects with values from the given dictionary.
		/// </summary>
		/// <param name="values">A dictionary containing the primary keys entities.</param>
		public override void Load(IDictionary values)
		{
		    if (values != null)
            {
				// A null entry loads as 0 rather than failing; a present value is converted to
				// int, so a boxed string or long from a data row is accepted.
				this.IdTipoFestivo = (values["IdTipoFestivo"] != null) ? (int) EntityUtil.ChangeType(values["IdTipoFestivo"], typeof(int)) : (int)0;
            }
		}
		
        /// <summary>
        /// Returns the primary key objects as a dictionary.
        /// </summary>
        /// <returns>A <see cref="IDictionary"/> containing the primary keys entities.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key matches the one read by Load, so the two round-trip.
			values.Add("IdTipoFestivo", this.IdTipoFestivo);
			return values;
		}
		#endregion

		#region ToString Methods
        /// <summary>
        /// Converts this instance to a friendly string.
        /// </summary>
        /// <remarks>
		/// Formats this instance as a human readable string. Useful for debugging.
		/// </remarks>
		/// <returns>
		/// A <see cref="string"/> value that represents the current instance.
		/// </returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(string.Format("IdTipoFestivo: {0}", this.IdTipoFestivo));
			sb.Append(Environment.NewLine);
			return sb.ToString();
		}
		#endregion ToString Methods

	} // End TipoFestivoKey
	#endregion
} // end namespace
