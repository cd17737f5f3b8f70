using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates a row of Parametro de Aplicacion data that exists in the ParametroAplicacion table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public abstract class ParametroAplicacionBase : EntityBase, IParametroAplicacion, IEntityId<ParametroAplicacionKey>, IEntity, System.ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		
		/// <summary>
		/// entityData holds the current values, _originalData the snapshot from the last
		/// AcceptChanges, and backupData the state saved by BeginEdit for CancelEdit.
		/// </summary>
		private ParametroAplicacionBase.ParametroAplicacionEntityData entityData;
		private ParametroAplicacionBase.ParametroAplicacionEntityData _originalData;
		private ParametroAplicacionBase.ParametroAplicacionEntityData backupData;
		private string entityTrackingKey;
		// ParentCollection para reconfigurar los objetos de tipo TList<ParametroAplicacion> 
		[NonSerialized] private TList<ParametroAplicacion> parentCollection;
		private ParametroAplicacionKey _entityId;
		/// <summary>
		/// This is true between IEditableObject.BeginEdit and EndEdit or CancelEdit; it blocks
		/// nested backups and parent-collection change notices.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroAplicacionBase"/> class.
		/// </summary>
		public ParametroAplicacionBase()
		{
			// Fresh data starts in EntityState.Added with empty strings rather than nulls for the
			// name and value.
			this.entityData = new ParametroAplicacionBase.ParametroAplicacionEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroAplicacionBase"/> class.
		/// </summary>
		/// <param name="_idParametroAplicacion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_valorParametro"></param>
		/// <param name="_idTipoParametroAplicacion"></param>
		public ParametroAplicacionBase(long _idParametroAplicacion, string _nombreParametro, string _valorParametro, long? _idTipoParametroAplicacion)
		{
			this.entityData = new ParametroAplicacionBase.ParametroAplicacionEntityData();
			this.backupData = null;

			// Values go through the property setters, so change events fire here as they do for
			// later edits.
			this.IdParametroAplicacion = _idParametroAplicacion;
			this.NombreParametro = _nombreParametro;
			this.ValorParametro = _valorParametro;
			this.IdTipoParametroAplicacion = _idTipoParametroAplicacion;
		}

		/// <summary>
		/// A simple factory method to create a new <see cref="ParametroAplicacion"/> instance.
		/// </summary>
		/// <param name="_idParametroAplicacion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_valorParametro"></param>
		/// <param name="_idTipoParametroAplicacion"></param>
		public static ParametroAplicacion CreateParametroAplicacion(long _idParametroAplicacion, string _nombreParametro, string _valorParametro, long? _idTipoParametroAplicacion)
		{
			// This uses the parameterless constructor and then the setters, so the result stays in
			// EntityState.Added.
			ParametroAplicacion newParametroAplicacion = new ParametroAplicacion();
			newParametroAplicacion.IdParametroAplicacion = _idParametroAplicacion;
			newParametroAplicacion.NombreParametro = _nombreParametro;
			newParametroAplicacion.ValorParametro = _valorParametro;
			newParametroAplicacion.IdTipoParametroAplicacion = _idTipoParametroAplicacion;
			return newParametroAplicacion;
		}

		#endregion
		
		#region Encapsulated data ( as struct ) that is bindable and serializable
		
		/// <summary>
		/// Represents the encapsulated data for this object. This struct can be serialized.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametroAplicacionEntityData : ICloneable, ICloneableEx
		{	
			#region Variable Declarations
			public long IdParametroAplicacion;
			public long OriginalIdParametroAplicacion;
			/// <summary>
			/// Empty-string defaults keep the NotNull rules and GetHashCode from meeting null on a
			/// new record.
			/// </summary>
			public string NombreParametro = string.Empty;
			public string ValorParametro = string.Empty;
			public long? IdTipoParametroAplicacion = null;

            private TipoParametroAplicacion _idParametroAplicacionSource = null;

			/// <summary>
			/// Gets or sets the TipoParametroAplicacion for IdTipoParametroAplicacion.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual TipoParametroAplicacion IdParametroAplicacionSource
			{
				get { return this._idParametroAplicacionSource; }
				set { this._idParametroAplicacionSource = value; }
			}
			#endregion
			
			#region ICloneable Members
			
			/// <summary>
			/// Creates a new struct that is a copy of the current struct.
			/// </summary>
			/// <returns>A new struct that is a copy of this struct.</returns>
			public object Clone()
			{
				// Scalars are copied by value; the type source object is copied through
				// MakeCopyOf, so the clone does not share it.
				ParametroAplicacionEntityData _tmpStruct = new ParametroAplicacionEntityData();
				
				_tmpStruct.IdParametroAplicacion = this.IdParametroAplicacion;
				_tmpStruct.OriginalIdParametroAplicacion = this.OriginalIdParametroAplicacion;
				_tmpStruct.NombreParametro = this.NombreParametro;
				_tmpStruct.ValorParametro = this.ValorParametro;
				_tmpStruct.IdTipoParametroAplicacion = this.IdTipoParametroAplicacion;
				if (this.IdParametroAplicacionSource != null)
				{
					_tmpStruct.IdParametroAplicacionSource = ParametroAplicacionBase.MakeCopyOf(this.IdParametroAplicacionSource) as TipoParametroAplicacion;
				}

				// The state is copied too, so a restored backup or original keeps the state it had
				// when taken.
				_tmpStruct.EntityState = this.EntityState;
				return _tmpStruct;
			}
			
			/// <summary>
			/// Creates a new struct that is a copy of the current struct.
			/// </summary>
			/// <param name="existingCopies">Copy table to support multiple references to the same object</param>
			/// <returns>A new struct that is a copy of this struct.</returns>
			public object Clone(IDictionary existingCopies)
			{
				// The table maps each already-copied object to its copy, so an object reached
				// twice is copied once and shared references stay shared.
				if (existingCopies == null) existingCopies = new System.Collections.Hashtable();

				ParametroAplicacionEntityData _tmpStruct = new ParametroAplicacionEntityData();
				
				_tmpStruct.IdParametroAplicacion = this.IdParametroAplicacion;
				_tmpStruct.OriginalIdParametroAplicacion = this.OriginalIdParametroAplicacion;
				_tmpStruct.NombreParametro = this.NombreParametro;
				_tmpStruct.ValorParametro = this.ValorParametro;
				_tmpStruct.IdTipoParametroAplicacion = this.IdTipoParametroAplicacion;
				// A source already copied elsewhere in this copy run is reused instead of being
				// copied a second time.
				if (this.IdParametroAplicacionSource != null && existingCopies.Contains(this.IdParametroAplicacionSource))
				{
					_tmpStruct.IdParametroAplicacionSource = existingCopies[this.IdParametroAplicacionSource] as TipoParametroAplicacion;
				}
				else
				{
					// A null source yields null here, because MakeCopyOf returns null for null.
					_tmpStruct.IdParametroAplicacionSource = ParametroAplicacionBase.MakeCopyOf(this.IdParametroAplicacionSource, existingCopies) as TipoParametroAplicacion;
				}

				_tmpStruct.EntityState = this.EntityState;
				return _tmpStruct;
			}


            /// <summary>
            /// Gets or sets the EntityState for this entity. This tells if the entity is "new", "edited" etc.
            /// </summary>
            /// <remarks>This refers to the ParametroAplicacionEntityData.EntityState value, not the 
            /// ParametroAplicacionEntityData.IdParametroAplicacionSource.EntityState, if an when applicable (if a compound entity).</remarks>
            [XmlIgnore()]
            [Browsable(false)]
            public EntityState EntityState
            {
                get { return currentEntityState; }
                set { currentEntityState = value; }
            }
            /// <summary>
            /// New data defaults to Added, so anything built from scratch counts as not yet
            /// persisted.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;

            #endregion
        }

        #endregion

        #region Single Field based Properties

        /// <summary>
		/// Encapsulation of field IdParametroAplicacion. 
		/// </summary>
		/// <value>
		/// This column is marked NOT NULLABLE.
		/// </value>
		/// <remarks>
		/// Maps to ParametroAplicacion database column IdParametroAplicacion
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual long IdParametroAplicacion
		{
			get { return entityData.IdParametroAplicacion; }
			set
			{
					// Assigning the same value is a no-op: no events fire and the state does not
					// change.
					if (entityData.IdParametroAplicacion == value)
						return;

					// The changing event carries the old value; the changed event below carries
					// the new one.
					OnColumnChanging(ParametroAplicacionColumn.IdParametroAplicacion, entityData.IdParametroAplicacion);
					entityData.IdParametroAplicacion = value;
				// Only Unchanged becomes Changed; Added and other states are kept, so a new record
				// stays Added while it is edited.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				// The cached key is kept in step so that EntityId reflects the new primary key.
				EntityId.IdParametroAplicacion = value;
				OnColumnChanged(ParametroAplicacionColumn.IdParametroAplicacion, entityData.IdParametroAplicacion);
				// The property event is raised even when SuppressEntityEvents is set, unlike the
				// column events.
				OnPropertyChanged("IdParametroAplicacion");
			}
		}	
		
		/// <summary> 
		/// Represents the original data value of the IdParametroAplicacion property. 
		/// </summary> 
		[BrowsableAttribute(false)]
		public virtual long OriginalIdParametroAplicacion
		{
		   get { return entityData.OriginalIdParametroAplicacion; }
		   // Writing OriginalIdParametroAplicacion raises no events and leaves EntityState
		   // unchanged.
		   set { entityData.OriginalIdParametroAplicacion = value; }
		}	
		/// <summary>
		/// Encapsulation of field NombreParametro. 
		/// </summary>
		/// <value>
		/// This column is marked NOT NULLABLE.
		/// </value>
		/// <remarks>
		/// Maps to ParametroAplicacion database column NombreParametro
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string NombreParametro
		{
			get { return entityData.NombreParametro; }
			set
			{
					// The plain string comparison treats null and empty as different values, so
					// setting null over an empty string counts as a change.
					if (entityData.NombreParametro == value)
						return;

					OnColumnChanging(ParametroAplicacionColumn.NombreParametro, entityData.NombreParametro);
					entityData.NombreParametro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroAplicacionColumn.NombreParametro, entityData.NombreParametro);
				OnPropertyChanged("NombreParametro");
			}
		}	
		/// <summary>
		/// Encapsulation of field ValorParametro. 
		/// </summary>
		/// <value>
		/// This column is marked NOT NULLABLE.
		/// </value>
		/// <remarks>
		/// Maps to ParametroAplicacion database column ValorParametro
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual string ValorParametro
		{
			get { return entityData.ValorParametro; }
			set
			{
					if (entityData.ValorParametro == value)
						return;

					OnColumnChanging(ParametroAplicacionColumn.ValorParametro, entityData.ValorParametro);
					entityData.ValorParametro = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroAplicacionColumn.ValorParametro, entityData.ValorParametro);
				OnPropertyChanged("ValorParametro");
			}
		}	
		/// <summary>
		/// Encapsulation of field IdTipoParametroAplicacion. 
		/// </summary>
		/// <value>
		/// This column is marked NULLABLE.
		/// </value>
		/// <remarks>
		/// Maps to ParametroAplicacion database column IdTipoParametroAplicacion
		/// </remarks>
		[DescriptionAttribute("")]
		[BindableAttribute(BindableSupport.Yes)]
		public virtual long? IdTipoParametroAplicacion
		{
			get { return entityData.IdTipoParametroAplicacion; }
			set
			{
					// Nullable comparison: null equals null, and null differs from any value.
					if (entityData.IdTipoParametroAplicacion == value)
						return;

					OnColumnChanging(ParametroAplicacionColumn.IdTipoParametroAplicacion, entityData.IdTipoParametroAplicacion);
					entityData.IdTipoParametroAplicacion = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(ParametroAplicacionColumn.IdTipoParametroAplicacion, entityData.IdTipoParametroAplicacion);
				OnPropertyChanged("IdTipoParametroAplicacion");
			}
		}	

        #endregion Single Field based Properties
		
        #region Parent Property TipoParametroAplicacion


        /// <summary>
        /// Gets or sets the TipoParametroAplicacion for IdTipoParametroAplicacion.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        [Bindable(BindableSupport.No)]
        public virtual TipoParametroAplicacion IdParametroAplicacionSource
        {
            get { return entityData.IdParametroAplicacionSource; }
            // Setting the source does not update IdTipoParametroAplicacion, and the reverse is
            // also true; keep them in step by hand.
            set { entityData.IdParametroAplicacionSource = value; }
        }
        #endregion Parent Property TipoParametroAplicacion

        #region IEntity Implementation

        /// <summary>
        /// Gets the default validation rules. 
        /// </summary>
        /// <remarks>
        /// These are rules that just work off the data type for the column
        /// An example is the maximum length for string-based columns
        /// </remarks>
		protected override void AddValidationRules()
		{
			// Rules are registered per column and checked by name, so the first argument must
			// match the property name exactly.
			ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("NombreParametro", "Nombre Parametro"));

			// At most 150 characters; for example, 151 characters break the rule.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("NombreParametro", "Nombre Parametro", 150));

			ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("ValorParametro", "Valor Parametro"));

			// At most 4000 characters for the value.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("ValorParametro", "Valor Parametro", 4000));

            // The static event lets outside code append rules to every instance after the defaults
            // are added.
            if (AfterAddValidationRules != null)
                AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// Gets the Tablename.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string TableName
		{
			get	{ return "ParametroAplicacion"; }
		}

		/// <summary>
		/// Gets the name of the columns associated with this entity
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// The order matches the constructor and factory parameter order.
				return new string[] {
									"IdParametroAplicacion",
									"NombreParametro",
									"ValorParametro",
									"IdTipoParametroAplicacion"};
			}
		}

        #endregion IEntity Implementation
		
		#region ICloneableEx Members
		
		/// <summary>
		/// Creates a new object that is a copy of the current object.
		/// </summary>
		/// <remarks>A new <see cref="ParametroAplicacion"/> instance.</remarks>
		public object Clone()
		{
			// Clone is a shallow, entity-level Copy with a fresh copy table.
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current object
		/// </summary>
		/// <param name="existingCopies">Copy table to support multiple references to the same object</param>
		/// <remarks>A new <see cref="ParametroAplicacion"/> instance.</remarks>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion
		#region ICloneable Members
		
		/// <summary>
		/// Creates a new object that is a copy of the given object
		/// </summary>
		/// <remarks>A copy of the given object, or null.</remarks>
		public static object MakeCopyOf(object x)
		{
			// Null gives null; an object that is not ICloneable throws instead of being shared.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}

			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a new object that is a copy of the given object
		/// </summary>
		/// <param name="existingCopies">Copy table to support multiple references to the same object</param>
		/// <remarks>A copy of the given object, or null.</remarks>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// ICloneableEx is preferred so the copy table reaches nested objects; plain ICloneable
			// loses it.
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

			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion


        #region IEntity Copy Methods

        /// <summary>
        /// Creates a new <see cref="ParametroAplicacionBase"/> instance that is the exact copy of the current instance.
        /// </summary>
        /// <remarks>
        /// All values are copied. Collated objects will also be copied;
        /// Any EntityCollection, VList and objects that are loaded will also be copied
        /// The same is true of any foreign key property, hierarchy property or deep load property 
        /// Columns or properties which are not loaded will still be unloaded in this copy. 
        /// <seealso cref="ParametroAplicacionBase.Copy()"/>
        /// </remarks>
        protected virtual ParametroAplicacion Copy(IDictionary existingCopies)
        {
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }

            ParametroAplicacion _tmp = new ParametroAplicacion();
			// The copy is registered before members are copied, so a cycle back to this object
			// resolves to _tmp instead of recursing.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, _tmp);

			// will suppress any events from firing during the copy process
			_tmp.SuppressEntityEvents = true;

            // The setters leave EntityState at Added on the new instance; the real state is copied
            // afterwards.
            _tmp.IdParametroAplicacion = this.IdParametroAplicacion;
            _tmp.OriginalIdParametroAplicacion = this.OriginalIdParametroAplicacion;
            _tmp.NombreParametro = this.NombreParametro;
            _tmp.ValorParametro = this.ValorParametro;
            _tmp.IdTipoParametroAplicacion = this.IdTipoParametroAplicacion;

            if (this.IdParametroAplicacionSource != null && existingCopies.Contains(this.IdParametroAplicacionSource))
                _tmp.IdParametroAplicacionSource = existingCopies[this.IdParametroAplicacionSource] as TipoParametroAplicacion;
            else
                _tmp.IdParametroAplicacionSource = ParametroAplicacionBase.MakeCopyOf(this.IdParametroAplicacionSource, existingCopies) as TipoParametroAplicacion;


			// Custom fields are copied by name, after the mapped columns.
			foreach (System.Collections.DictionaryEntry pair in CustomFields) _tmp.SetPropertyValue(pair.Key.ToString(), pair.Value);

			// The state is copied last so that no setter above can alter it.
			_tmp.EntityState = EntityState;

			// Events are re-enabled only after the copy is complete; an exception above leaves
			// them suppressed on the partial copy.
			_tmp.SuppressEntityEvents = false;
            return _tmp;
        }

        /// <summary>
        /// Creates a new <see cref="ParametroAplicacionBase"/> instance that is the copy of the current instance.
        /// </summary>
        public virtual ParametroAplicacion Copy()
        {
            return this.Copy(null);
        }
        
        /// <summary>
        /// Creates a new <see cref="ParametroAplicacionBase"/> instance that is a deep-copy of the current instance.
        /// </summary>
        /// <remarks>
        /// This method creates a new Deep copy of the ParametroAplicacion instance
        /// All values are deep copied;
        /// All EntityCollection, VList and other objects that are loaded are also copied. 
        /// The same is true of any foreign key property, hierarchy property or deep load property
        /// 
        /// Use this method when a deep copy is needed of the ParametroAplicacion. 
        /// e.g A Copy will result into a copy of ParametroAplicacion and its loaded properties.
        ///		if	ParametroAplicacion contains a Location and Department and both are loaded then the copy will be made.
        /// e.g But if department has an Employeecollection which is not loaded, then then copy (and also deep copy) 
        ///		will not contain the employee collection, as it was never loaded and therefore considered not valid for the copy.
        /// </remarks>
        public virtual ParametroAplicacion DeepCopy()
        {			
            // EntityHelper.Clone performs the deep copy; this class adds no copying rules of its
            // own.
            return EntityHelper.Clone<ParametroAplicacion>(this as ParametroAplicacion);
        }
		#endregion
		
		#region Methods
		#region IEditable Implementation

        /// <summary>
        /// Represents the method that handles the <see cref="CancelAddNew"/> event.
        /// </summary>
        public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Occurs when adding a new item to the BindingList is cancelled.
        /// </summary>
        [field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;

		void IEditableObject.BeginEdit()
		{
			// Data binding may call BeginEdit repeatedly; only the first call takes the backup, so
			// CancelEdit goes back to the state before the whole edit.
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as ParametroAplicacionBase.ParametroAplicacionEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the whole data object, including EntityState, as it was when editing
				// began.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				
				// A row added through the binding list and then cancelled is removed from its
				// parent collection.
				if (this.bindingIsNew)
				{
					// bindingIsNew is true on AddNew
					if (parentCollection != null)
					{
						this.parentCollection.Remove((ParametroAplicacion)this);
					}
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
				
				// The state is set only when IsDirty is true; an untouched new row keeps its state
				// and just loses the bindingIsNew flag.
				if (IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A row created through AddNew becomes Added on its first committed edit.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

        /// <summary>
        /// Raises the <see cref="CancelAddNew"/> event.
        /// </summary>
        public void OnCancelAddNew()
        {
            // Suppressed events also silence this notice.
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

        #region Persistance Overrides

        /// <summary>
        /// Gets or sets a reference to the parent collection.
        /// </summary>
		[XmlIgnore()]
		[Browsable(false)]
        public override object ParentCollection
        {
            get { return parentCollection; }
            // Any other collection type is stored as null, so only a TList<ParametroAplicacion>
            // parent receives change notices.
            set { parentCollection = value as TList<ParametroAplicacion>; }
        }

        /// <summary>
        /// OnEntityChanged method sets the ParentCollection's ApplySort property to 'true'
        /// for reapplying sorting when the TList sorting is set.
        /// By default, the TList ApplySort property doesn't allow the sorting to be applied
        /// to the collection unless changes occurs in the TList items.
        /// </summary>
        private void OnEntityChanged()
        {
            // Notices are held back during an edit transaction so that sorting is not re-applied
            // on every keystroke of a bound row.
            if (!SuppressEntityEvents && !inTxn && parentCollection != null)
            {
                parentCollection.EntityChanged(this as ParametroAplicacion);
            }
        }
        #endregion

        #region DataState Methods

        /// <summary>
        /// Cancels the changes made to this instance of entity.
        /// </summary>
        public override void CancelChanges()
        {
            // If this is a transacted object, restore the last state
            ((IEditableObject)this).CancelEdit();

            // CancelEdit runs first so that an open edit transaction is closed before the data is
            // replaced.
            this.entityData = null;
            if (_originalData != null)
            {
                // A clone is used so that later edits do not alter the snapshot.
                this.entityData = _originalData.Clone() as ParametroAplicacionBase.ParametroAplicacionEntityData;
            }
            else
            {
                // With no snapshot, the record resets to empty values in EntityState.Added.
                this.entityData = new ParametroAplicacionBase.ParametroAplicacionEntityData();
            }
        }

        /// <summary>
        /// AcceptsChanges discards the previous data and marks the latest data as unchanged.
        /// </summary>
        public override void AcceptChanges()
        {
            // The base runs first; the snapshot is then taken from the current values, so later
            // comparisons measure against this point.
            base.AcceptChanges();
            _originalData = null;
            // The clone copies the current EntityState, so the snapshot holds whatever state
            // entityData has at this point.
            _originalData = entityData.Clone() as ParametroAplicacionBase.ParametroAplicacionEntityData;
        }

        #endregion

        #region IsChanged Methods
        
        /// <summary>
        /// Returns true if the value for the specified <see cref="ParametroAplicacionColumn"/> has changed.
        /// </summary>
        /// <param name="column">The <see cref="ParametroAplicacionColumn"/> to check.</param>
        /// <returns>true if the value for the specified Column has changed.</returns>
        public bool IsPropertyChanged(ParametroAplicacionColumn column)
        {
            // Until AcceptChanges sets _originalData, the entity counts as changed.
            if (this._originalData == null)
                return true;
            switch (column)
            {
                case ParametroAplicacionColumn.IdParametroAplicacion:
                    return (this.entityData.IdParametroAplicacion != this._originalData.IdParametroAplicacion);
                case ParametroAplicacionColumn.NombreParametro:
                    return (this.entityData.NombreParametro != this._originalData.NombreParametro);
                case ParametroAplicacionColumn.ValorParametro:
                    return (this.entityData.ValorParametro != this._originalData.ValorParametro);
                case ParametroAplicacionColumn.IdTipoParametroAplicacion:
                    return (this.entityData.IdTipoParametroAplicacion != this._originalData.IdTipoParametroAplicacion);
                default:
                    // Unknown columns report no change.
                    return false;
            }
        }

        /// <summary>
        /// Returns true if one or more properties of the current instance have changes. This method does not check complex properties.
        /// </summary>
        /// <returns>true if has changes</returns>
        public bool HasDataChanged()
        {
            // As with IsPropertyChanged, a null _originalData counts the entity as changed; the
            // type source object is not compared.
            bool _hasDataChanged = false;
            if (this._originalData == null)
                return true;
            _hasDataChanged = _hasDataChanged || (this.entityData.IdParametroAplicacion != this._originalData.IdParametroAplicacion);
            _hasDataChanged = _hasDataChanged || (this.entityData.NombreParametro != this._originalData.NombreParametro);
            _hasDataChanged = _hasDataChanged || (this.entityData.ValorParametro != this._originalData.ValorParametro);
            _hasDataChanged = _hasDataChanged || (this.entityData.IdTipoParametroAplicacion != this._originalData.IdTipoParametroAplicacion);
            return _hasDataChanged;
        }

        #endregion

        /// <summary>
        /// Returns an un-cloned copy of the instance. Any changes made can be be part of the un cloned copy.
        /// </summary>
		public ParametroAplicacion GetOriginalEntity()
		{
			
            // The result is a new object built from the snapshot, so it is in EntityState.Added,
            // and it holds no type source object or custom fields.
            if(_originalData != null)
                return (ParametroAplicacion)ParametroAplicacionBase.CreateParametroAplicacion(this._originalData.IdParametroAplicacion, this._originalData.NombreParametro, this._originalData.ValorParametro, this._originalData.IdTipoParametroAplicacion);

			// With no snapshot, the current values are returned as a copy.
			return (ParametroAplicacion)this.Clone();
		}
		
        #endregion Methods

        #region Equals and GetHashCode

        /// <summary>
        /// Determines whether this instance and a specified object, which must also be a <see cref="ParametroAplicacionBase"/> object, have the same value.
        /// </summary>
        /// <param name="Object1">A <see cref="ParametroAplicacionBase"/>.</param>
        /// <returns>true if toObject is a <see cref="ParametroAplicacionBase"/> and has the same value as the current instance; otherwise, false.
        /// <para>Two ParametroAplicacion objects are equal if they have the same value for all their properties. This method does not check complex properties.</para><seealso cref="ValueEquals(ParametroAplicacionBase, ParametroAplicacionBase)"/></returns>
        public override bool Equals(object Object1)
        {
            // DBNull and other types are never equal, so that comparisons against data-row values
            // are safe.
            if (Object1 != null && Object1 != DBNull.Value && Object1 is ParametroAplicacionBase)
                return ValueEquals(this, (ParametroAplicacionBase)Object1);

            return false;

        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
            // A null NombreParametro, ValorParametro or type id hashes like
            // an empty string. The hash changes whenever a field changes, so do not mutate an
            // entity while it is a key in a hashed collection.
            return this.IdParametroAplicacion.GetHashCode() ^ (this.NombreParametro == null ? string.Empty : this.NombreParametro.ToString()).GetHashCode() ^ (this.ValorParametro == null ? string.Empty : this.ValorParametro.ToString()).GetHashCode() ^ (this.IdTipoParametroAplicacion == null ? string.Empty : this.IdTipoParametroAplicacion.ToString()).GetHashCode();
        }

        /// <summary>
        /// Determines whether this instance and the specified <see cref="ParametroAplicacionBase"/> have the same value.
        /// </summary>
        /// <returns>true if both have the same value; otherwise, false.</returns>
        public virtual bool Equals(ParametroAplicacionBase toObject)
		{
			if (toObject == null)
				return false;
			  return ValueEquals(this, toObject);
		}
		
		/// <summary>
        /// Determines whether the specified ParametroAplicacion instances are considered equal. This method does not check complex properties.
        /// </summary>
        /// <param name="Object1">The first ParametroAplicacion to compare. May be null.</param>
        /// <param name="Object2">The second ParametroAplicacion to compare. May be null.</param>
        /// <returns>
        /// True, if both objects are null or they are exactly equal
        /// </returns>
        public static bool ValueEquals(ParametroAplicacionBase Object1, ParametroAplicacionBase Object2)
        {
            // Two nulls are equal; exactly one null is not.
            if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;

            bool _equals = true;
            if ((Object1.IdParametroAplicacion.Equals(Object2.IdParametroAplicacion) == false)) _equals = false;    
            if ((Object1.NombreParametro != Object2.NombreParametro)) _equals = false;    
            if ((Object1.ValorParametro != Object2.ValorParametro)) _equals = false;    
            // Nullable ids are equal when both are null or both hold the same value; only one
            // being null means unequal.
            if ((Object1.IdTipoParametroAplicacion.HasValue && Object2.IdTipoParametroAplicacion.HasValue) && !Object1.IdTipoParametroAplicacion.Value.Equals(Object2.IdTipoParametroAplicacion.Value)) _equals = false; else if(!Object1.IdTipoParametroAplicacion.HasValue ^ !Object2.IdTipoParametroAplicacion.HasValue) _equals = false;    
            return _equals;
        }   
        
        #endregion Equals and GetHashCode

		#region ISite Members
		
		/// <summary>
		/// Stores the site of the control.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		/// <summary>
		/// Gets or sets the site of the control.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		[SoapIgnore()]
		public System.ComponentModel.ISite Site
		{
			set
			{
				this._site = value;
			}
			get
			{
				return this._site;
			}
		}

		#endregion

		#region IComponent Members
		
		/// <summary>
		/// Raises the disposed event.
		/// </summary>
        [field: NonSerialized]
        public event System.EventHandler Disposed;

		/// <summary>
		/// Disposes the object.
		/// </summary>
		public virtual void Dispose()
		{
			// set references to null
            this.parentCollection = null;

            // other cleanup code
			this.Dispose(true);
			// There is no finalizer here; this only skips any finalizer a derived type adds.
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Disposes the object.
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				// The event is raised only on an explicit Dispose, never from finalization.
				EventHandler handler = this.Disposed;
				if(handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion
		#region IEntityId Methods

        /// <summary>
        /// Returns a ParametroAplicacionKey object using the entity's primary key.
        /// </summary>
		[XmlIgnore()]
        public virtual ParametroAplicacionKey EntityId
        {
            get 
			{ 
				// The key is created lazily and bound to this entity, so id changes on either side
				// stay in sync.
				if(this._entityId == null)
				    this._entityId = new ParametroAplicacionKey(this);

				return this._entityId; 
			}
            set
			{
				if (value != null)
				{
					// An assigned key is rebound to this entity; its id is not pushed into the
					// entity until its id is next set.
					value.Entity = this;
				}
                this._entityId = value;
			}
        }

		#endregion
		
		#region ITrackingEntity Members
		/// <summary>
		/// Gets or sets a bool that tells if the entity is in a new state and hasn't been 
		/// persisted into the database.
		/// </summary>		
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			get { return this.entityData.EntityState; }
			set { this.entityData.EntityState = value; }
		}

        /// <summary>
        /// Gets or sets the EntityTrackingKey for this entity.
        /// </summary>
		/// <remarks>
		/// This method is used to retain the identity of each instance of ParametroAplicacion as that
		/// instance participates in this Application session.  By assigning each instance of ParametroAplicacion a
		/// unique tracking key, ParametroAplicacion instances can be tracked as they are serialized and deserialized by
		/// either a client or a middle-tier.  Once a tracking key is assigned, it shouldn't be modified.
		/// </remarks>
		[XmlIgnore()]
        public override string EntityTrackingKey
        {
			get 
			{
				// The key is built once from the id at first read, for example
				// "ParametroAplicacion|42", and later id changes do not update it.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder("ParametroAplicacion").Append("|").Append( this.IdParametroAplicacion.ToString()).ToString();
		
				return this.entityTrackingKey;  
			}
			set
			{
				// Null is ignored so that an assigned key cannot be cleared; the next read would
				// otherwise rebuild it from the id.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
		#endregion
		#region ToString Methods
		
		/// <summary>
		/// Returns a String that contains the current values.
		/// </summary>
		/// <remarks>A <see cref="String"/> that contains the current values.</remarks>
		public override string ToString()
		{
			// The runtime type name comes first, then one line per column; a null type id prints
			// as empty.
			return String.Format(CultureInfo.InvariantCulture, 
				"{5}" +
				"{4}- IdParametroAplicacion: {0}" + 
				"{4}- NombreParametro: {1}" + 
				"{4}- ValorParametro: {2}" + 
				"{4}- IdTipoParametroAplicacion: {3}{4}",
				this.IdParametroAplicacion,this.NombreParametro,this.ValorParametro,this.IdTipoParametroAplicacion == null ? string.Empty : this.IdTipoParametroAplicacion.ToString(),System.Environment.NewLine,this.GetType());
		}
		#endregion
		
		#region EntityEvents
		#region Events triggers
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The name of the column being changed</param>
		public virtual void OnColumnChanging(ParametroAplicacionColumn column)
		{
			// A null value is passed, matching the single-argument event-args constructor.
			this.OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The name of the column that was changed</param>
		public virtual void OnColumnChanged(ParametroAplicacionColumn column)
		{
			this.OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The name of the column being changed</param>
		/// <param name="value">The value of the column being changed</param>
		public virtual void OnColumnChanging(ParametroAplicacionColumn column, object value)
		{
            // SuppressEntityEvents, set during Copy, silences both column events.
            if (!SuppressEntityEvents)
            {
                ParametroAplicacionEventHandler handler = this.ColumnChanging;
                if (handler != null)
                {
                    handler(this, new ParametroAplicacionEventArgs(column, value));
                }
            }
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The name of the column that was changed</param>
		/// <param name="value">The value of the column being changed</param>
		public virtual void OnColumnChanged(ParametroAplicacionColumn column, object value)
		{
            if (!SuppressEntityEvents)
            {
                ParametroAplicacionEventHandler handler = this.ColumnChanged;
                if (handler != null)
                {
                    handler(this, new ParametroAplicacionEventArgs(column, value));
                }
                // The parent collection is notified only after handlers have seen the change, so
                // re-sorting uses the new value.
                OnEntityChanged();
            }
		}
		#endregion
		
		/// <summary>
		/// Raised when a column value is getting changed.
		/// </summary>
        [field: NonSerialized]
	    public event ParametroAplicacionEventHandler ColumnChanging;
		/// <summary>
		/// Raised when a column value is changed.
		/// </summary>
        [field: NonSerialized]
	    public event ParametroAplicacionEventHandler ColumnChanged;
		/// <summary>
		/// Raised after the default validation rules of a <see cref="ParametroAplicacionBase"/> have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
		#region Originals
		
		/// <summary>
		/// Encapsulates the original data for this Entity object (the data state when last fetched). 
		/// </summary>
		[Browsable(false)]
		public ParametroAplicacionBase.ParametroAplicacionEntityData OriginalData
		{ 
		   // This is null until AcceptChanges has run.
		   get { return this._originalData; }
		}
		#endregion
		#region IInternalEntity Members

		/// <summary>
		/// Gets whethe the entity is an internal entity. 
		/// 
		/// If true, it is an internal entity used by the framework for lookup sources. If false for some reason then special attention is needed.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get	{ return false;	}
		}

		#endregion
	}
}
