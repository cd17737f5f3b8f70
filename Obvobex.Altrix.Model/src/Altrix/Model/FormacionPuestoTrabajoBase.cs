using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Text;
using System.ComponentModel.Design.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the FormacionPuestoTrabajo class.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract class FormacionPuestoTrabajoBase : EntityBase, IFormacionPuestoTrabajo, IEntityId<FormacionPuestoTrabajoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		FormacionPuestoTrabajoEntityData entityData;
		FormacionPuestoTrabajoEntityData _originalData;
		FormacionPuestoTrabajoEntityData backupData;
		string entityTrackingKey;
		[NonSerialized] private TList<FormacionPuestoTrabajo> parentCollection;
		FormacionPuestoTrabajoKey _entityId;
		private bool inTxn = false;
		
		#endregion



        /// <summary>
        /// Occurs after the validation rules have been added.
        /// </summary>
        public static event EntityEventHandler AfterAddValidationRules = null;

        #region Column Changing and Column Changed Events

		// *** Column Changed event handling
		[field: NonSerialized]
		public event FormacionPuestoTrabajoEventHandler ColumnChanging;
		
		[field: NonSerialized]
		public event FormacionPuestoTrabajoEventHandler ColumnChanged;
		
		#endregion

		#region Constructors

		public FormacionPuestoTrabajoBase()
		{			
			this.entityData = new FormacionPuestoTrabajoEntityData();
			this.backupData = null;
		}

		public FormacionPuestoTrabajoBase(long _idFormacionPuestoTrabajo, int _idAccionFormativa, string _idPuestoTrabajo, long _unidadPeriodicidadFormacionPuestoTrabajo, string _idUnidadPeriodicidadFormacionPuestoTrabajo)
		{	
			this.entityData = new FormacionPuestoTrabajoEntityData();
			this.backupData = null;
		
			this.IdFormacionPuestoTrabajo = _idFormacionPuestoTrabajo;
			this.IdAccionFormativa = _idAccionFormativa;
			this.IdPuestoTrabajo = _idPuestoTrabajo;
			this.UnidadPeriodicidadFormacionPuestoTrabajo = _unidadPeriodicidadFormacionPuestoTrabajo;
			this.IdUnidadPeriodicidadFormacionPuestoTrabajo = _idUnidadPeriodicidadFormacionPuestoTrabajo;
		}

		public static FormacionPuestoTrabajo CreateFormacionPuestoTrabajo(long _idFormacionPuestoTrabajo, int _idAccionFormativa, string _idPuestoTrabajo, long _unidadPeriodicidadFormacionPuestoTrabajo, string _idUnidadPeriodicidadFormacionPuestoTrabajo)
		{		
			FormacionPuestoTrabajo newFormacionPuestoTrabajo = new FormacionPuestoTrabajo();
			newFormacionPuestoTrabajo.IdFormacionPuestoTrabajo = _idFormacionPuestoTrabajo;
			newFormacionPuestoTrabajo.IdAccionFormativa = _idAccionFormativa;
			newFormacionPuestoTrabajo.IdPuestoTrabajo = _idPuestoTrabajo;
			newFormacionPuestoTrabajo.UnidadPeriodicidadFormacionPuestoTrabajo = _unidadPeriodicidadFormacionPuestoTrabajo;
			newFormacionPuestoTrabajo.IdUnidadPeriodicidadFormacionPuestoTrabajo = _idUnidadPeriodicidadFormacionPuestoTrabajo;
			return newFormacionPuestoTrabajo;
		}
		#endregion
		
        #region Public Properties

		[Description(""), Bindable(true)]
		public virtual long IdFormacionPuestoTrabajo
		{
			get
			{
                return entityData.IdFormacionPuestoTrabajo;
			}

			set
			{
				if (entityData.IdFormacionPuestoTrabajo == value)
					return;

				OnColumnChanging(FormacionPuestoTrabajoColumn.IdFormacionPuestoTrabajo, entityData.IdFormacionPuestoTrabajo);
				entityData.IdFormacionPuestoTrabajo = value;
				// update the key
				this.EntityId.IdFormacionPuestoTrabajo = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(FormacionPuestoTrabajoColumn.IdFormacionPuestoTrabajo, entityData.IdFormacionPuestoTrabajo);
				OnPropertyChanged("IdFormacionPuestoTrabajo");
			}
		}
		
		[Browsable(false)]
		public virtual long OriginalIdFormacionPuestoTrabajo
        {
			get { return this.entityData.OriginalIdFormacionPuestoTrabajo; }
			set { this.entityData.OriginalIdFormacionPuestoTrabajo = value; }
        }


		[Description(""), Bindable(true)]
		public virtual int IdAccionFormativa
		{
			get
			{
                return entityData.IdAccionFormativa;
			}

			set
			{
				if (entityData.IdAccionFormativa == value)
					return;

				OnColumnChanging(FormacionPuestoTrabajoColumn.IdAccionFormativa, entityData.IdAccionFormativa);
				entityData.IdAccionFormativa = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(FormacionPuestoTrabajoColumn.IdAccionFormativa, entityData.IdAccionFormativa);
				OnPropertyChanged("IdAccionFormativa");
			}
		}


		[Description(""), Bindable(true)]
		public virtual string IdPuestoTrabajo
		{
			get
			{
                return entityData.IdPuestoTrabajo;
			}

			set
			{
				if (entityData.IdPuestoTrabajo == value)
					return;

				OnColumnChanging(FormacionPuestoTrabajoColumn.IdPuestoTrabajo, entityData.IdPuestoTrabajo);
				entityData.IdPuestoTrabajo = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(FormacionPuestoTrabajoColumn.IdPuestoTrabajo, entityData.IdPuestoTrabajo);
				OnPropertyChanged("IdPuestoTrabajo");
			}
		}


		[Description(""), Bindable(true)]
		public virtual long UnidadPeriodicidadFormacionPuestoTrabajo
		{
			get
			{
                return entityData.UnidadPeriodicidadFormacionPuestoTrabajo;
			}

			set
			{
				if (entityData.UnidadPeriodicidadFormacionPuestoTrabajo == value)
					return;

				OnColumnChanging(FormacionPuestoTrabajoColumn.UnidadPeriodicidadFormacionPuestoTrabajo, entityData.UnidadPeriodicidadFormacionPuestoTrabajo);
				entityData.UnidadPeriodicidadFormacionPuestoTrabajo = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(FormacionPuestoTrabajoColumn.UnidadPeriodicidadFormacionPuestoTrabajo, entityData.UnidadPeriodicidadFormacionPuestoTrabajo);
				OnPropertyChanged("UnidadPeriodicidadFormacionPuestoTrabajo");
			}
		}


		[Description(""), Bindable(true)]
		public virtual string IdUnidadPeriodicidadFormacionPuestoTrabajo
		{
			get
			{
                return entityData.IdUnidadPeriodicidadFormacionPuestoTrabajo;
			}

			set
			{
				if (entityData.IdUnidadPeriodicidadFormacionPuestoTrabajo == value)
					return;

				OnColumnChanging(FormacionPuestoTrabajoColumn.IdUnidadPeriodicidadFormacionPuestoTrabajo, entityData.IdUnidadPeriodicidadFormacionPuestoTrabajo);
				entityData.IdUnidadPeriodicidadFormacionPuestoTrabajo = value;
					
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
					
				OnColumnChanged(FormacionPuestoTrabajoColumn.IdUnidadPeriodicidadFormacionPuestoTrabajo, entityData.IdUnidadPeriodicidadFormacionPuestoTrabajo);
				OnPropertyChanged("IdUnidadPeriodicidadFormacionPuestoTrabajo");
			}
		}


		/// <summary>
		/// Represents the AccionFormativa class that is related to this FormacionPuestoTrabajo.
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual AccionFormativa IdAccionFormativaSource
		{
			get { return this.entityData.IdAccionFormativaSource; }
			set { this.entityData.IdAccionFormativaSource = value; }
		}


		/// <summary>
		/// Represents the PuestoTrabajo class that is related to this FormacionPuestoTrabajo.
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(false)]
		public virtual PuestoTrabajo IdPuestoTrabajoSource
		{
			get { return this.entityData.IdPuestoTrabajoSource; }
			set { this.entityData.IdPuestoTrabajoSource = value; }
		}
		#endregion
        #region Validation

        /// <summary>
        /// Adds the validation rules for this object.
        /// </summary>
        protected override void AddValidationRules()
        {
            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull,
                new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdPuestoTrabajo", "Id Puesto Trabajo"));
            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdPuestoTrabajo", "Id Puesto Trabajo", 15));

            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.NotNull,
                new Obvobex.Altrix.Model.Validation.ValidationRuleArgs("IdUnidadPeriodicidadFormacionPuestoTrabajo", "Id Unidad Periodicidad Formacion Puesto Trabajo"));
            ValidationRules.AddRule(Obvobex.Altrix.Model.Validation.CommonRules.StringMaxLength,
				new Obvobex.Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUnidadPeriodicidadFormacionPuestoTrabajo", "Id Unidad Periodicidad Formacion Puesto Trabajo", 10));
		
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
        }
        #endregion

        [Browsable(false), XmlIgnore()]
        public override string TableName
        {
            get
            {
                return "FormacionPuestoTrabajo";
            }
        }

		[Browsable(false), XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {
					"IdFormacionPuestoTrabajo",
					"IdAccionFormativa",
					"IdPuestoTrabajo",
					"UnidadPeriodicidadFormacionPuestoTrabajo",
					"IdUnidadPeriodicidadFormacionPuestoTrabajo"
				};
			}
		}

        #region Events
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		public void OnCancelAddNew()
		{ 
			if (!this.SuppressEntityEvents) 
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null) 
				{
					handler( this, System.EventArgs.Empty );
				}
			}
		}
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		#endregion
		#region Data Properties
		#region IEditableObject Members

		void IEditableObject.BeginEdit()
		{
			// push into cache
			if (!inTxn)
			{
				this.backupData = entityData.Clone() as FormacionPuestoTrabajoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Swapping the whole data object restores every column at once, including
				// EntityState and the related source records held in the backup. No column events
				// are raised for the restored values.
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
			
				// A row added through binding and then cancelled is taken out of its owning list;
				// without a parent collection the entity stays where it is.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((FormacionPuestoTrabajo)this);
                }
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;
					
				// EndEdit only promotes the state when something changed. A new row that was never
				// dirtied just loses its new flag and keeps whatever state it already had.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{						
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}				
				}
				else
				{
					// If the data was not dirty, the entity is no longer new
					this.bindingIsNew = false;				
				}
				inTxn = false;

			}
		}				
		#endregion

        /// <summary>
        /// Gets a reference to the collection that contains this entity, if any.
        /// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<FormacionPuestoTrabajo>; }
		}
		
		private void OnEntityChanged()
        {
            if (!SuppressEntityEvents)
			{
				// During an edit transaction the owning list is not told about each column change,
				// so a grid does not refresh per keystroke; outside a transaction every change is
				// forwarded.
				if (!inTxn && this.parentCollection != null)
				{
					parentCollection.EntityChanged(this as FormacionPuestoTrabajo);
	            }
	        }
		}
		#endregion

		#region Copy Methods
		
		/// <summary>
		/// Returns a copy of this entity using the existing object if this entity has already 
		/// been copied once. This method is used internally.
		/// </summary>
		/// <returns>A copy of this entity.</returns>
		protected virtual FormacionPuestoTrabajo Copy(IDictionary existingCopies)
		{
            if (existingCopies == null)
            {
                existingCopies = new Hashtable();
			}
			
            FormacionPuestoTrabajo copy = new FormacionPuestoTrabajo();
            // The source is registered before its related records are copied, so a related record
            // that points back here gets this same copy instead of recursing forever. If the map
            // already holds this entity, the earlier entry is kept and this new copy is not
            // registered.
            if (!existingCopies.Contains(this)) existingCopies.Add(this, copy);
			// Events are suppressed while the copy is filled, so setting its columns raises no
			// changing, changed or property events and does not reach any collection.
			copy.SuppressEntityEvents = true;

										
			// Setting the id on the copy also updates the copy's key through the property setter.
			copy.IdFormacionPuestoTrabajo = IdFormacionPuestoTrabajo;
			copy.OriginalIdFormacionPuestoTrabajo = OriginalIdFormacionPuestoTrabajo;
			copy.IdAccionFormativa = IdAccionFormativa;
			copy.IdPuestoTrabajo = IdPuestoTrabajo;
			copy.UnidadPeriodicidadFormacionPuestoTrabajo = UnidadPeriodicidadFormacionPuestoTrabajo;
			copy.IdUnidadPeriodicidadFormacionPuestoTrabajo = IdUnidadPeriodicidadFormacionPuestoTrabajo;
			// A related record already copied in this pass is reused, so two entities sharing one
			// course still share one copy afterwards. A null source falls through to MakeCopyOf,
			// which returns null.
			if (this.IdAccionFormativaSource != null && existingCopies.Contains(this.IdAccionFormativaSource))
			   copy.IdAccionFormativaSource = existingCopies[this.IdAccionFormativaSource] as AccionFormativa;
			else 
			   copy.IdAccionFormativaSource = MakeCopyOf(this.IdAccionFormativaSource, existingCopies) as AccionFormativa;
			if (this.IdPuestoTrabajoSource != null && existingCopies.Contains(this.IdPuestoTrabajoSource))
			   copy.IdPuestoTrabajoSource = existingCopies[this.IdPuestoTrabajoSource] as PuestoTrabajo;
			else 
			   copy.IdPuestoTrabajoSource = MakeCopyOf(this.IdPuestoTrabajoSource, existingCopies) as PuestoTrabajo;

			// Custom fields are copied by name through SetPropertyValue, using the key's string
			// form.
			foreach( DictionaryEntry entry in this.CustomFields )
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			// The state is copied last because the column setters above move an Unchanged copy to
			// Changed; assigning it here makes the copy report the same state as the source.
			copy.EntityState = this.EntityState;
			
			// Events are only turned back on at the end; if a copy step throws, the partly filled
			// copy keeps its events suppressed.
			copy.SuppressEntityEvents = false;

			return copy;
		}
		
		/// <summary>
		/// Returns a deep copy of this entity.
		/// </summary>
		/// <returns>A deep copy of this entity.</returns>
		public virtual FormacionPuestoTrabajo Copy()
		{
			return this.Copy(null);
		}
		
		
		/// <summary>
		/// Returns a copy of this entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Returns a copy of this entity, reusing objects that have already been copied.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		///  Returns a copy of an object. This method is used internally.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
            if (x == null)
			{
				return null;
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		/// <summary>
		/// Returns a copy of an object using the hashtable if the object has been copied
		/// already. This method is used internally.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
            if (x == null)
            {
                return null;
            }
            else if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
			{
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		/// <summary>
		/// Returns a deep copy of this entity. Child entities are returned as well.
		/// </summary>
		/// <returns>A deep copy of this entity.</returns>
		public virtual FormacionPuestoTrabajo DeepCopy()
		{
            return EntityHelper.Clone<FormacionPuestoTrabajo>(this as FormacionPuestoTrabajo);
		}
		#endregion
		
		#region Misc methods
		

        /// <summary>
		/// Revert all changes and restore original values.
        /// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = this;
			obj.CancelEdit();
			// CancelEdit runs first so an open binding transaction is closed and a new bound row
			// is removed from its list before the data is replaced.
			this.entityData = null;
			if (_originalData != null)
			{
    	        // A clone of the original data is used, not the stored object itself, so later
    	        // edits cannot alter the saved originals.
    	        this.entityData = _originalData.Clone() as FormacionPuestoTrabajoEntityData;
			}
			else
			{
				// sounds like you are canceling changes without doing a save, so we need to setup some defaults.
				this.entityData = new FormacionPuestoTrabajoEntityData();
			}

		}
		

		/// <summary>
		///  This method resets the object to an unchanged state (i.e. it marks it as an OldRecord).
		///  It also resets the Original Property Values to the newly committed Property Values.
		/// </summary>
		public override void AcceptChanges()
		{
            base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone taken after the base class resets the state, so the saved
			// originals record the accepted values and keep no link to the live data.
			_originalData = entityData.Clone() as FormacionPuestoTrabajoEntityData;
		}
		
		/// <summary>
		/// Indicates whether the specified property has changed.
		/// </summary>
        public bool IsPropertyChanged(FormacionPuestoTrabajoColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case FormacionPuestoTrabajoColumn.IdFormacionPuestoTrabajo:
                    // Every case reads _originalData, which is only set by AcceptChanges; before
                    // the first accept the entity counts as changed.
                    return entityData.IdFormacionPuestoTrabajo != _originalData.IdFormacionPuestoTrabajo;

				case FormacionPuestoTrabajoColumn.IdAccionFormativa:
                    return entityData.IdAccionFormativa != _originalData.IdAccionFormativa;

				case FormacionPuestoTrabajoColumn.IdPuestoTrabajo:
                    // Strings are compared with the string equality operator, which compares by
                    // value, so an equal but separate string does not count as a change.
                    return entityData.IdPuestoTrabajo != _originalData.IdPuestoTrabajo;

				case FormacionPuestoTrabajoColumn.UnidadPeriodicidadFormacionPuestoTrabajo:
                    return entityData.UnidadPeriodicidadFormacionPuestoTrabajo != _originalData.UnidadPeriodicidadFormacionPuestoTrabajo;

				case FormacionPuestoTrabajoColumn.IdUnidadPeriodicidadFormacionPuestoTrabajo:
                    return entityData.IdUnidadPeriodicidadFormacionPuestoTrabajo != _originalData.IdUnidadPeriodicidadFormacionPuestoTrabajo;

                default:
					return false;
			}
		}

		/// <summary>
		/// Indicates whether any column value differs from the original values.
		/// </summary>
		public bool HasDataChanged()
		{
			bool changed = false;
			if (_originalData == null)
				return true;

			// The short-circuit stops at the first differing column. Like IsPropertyChanged, this
			// counts the entity as changed before the first AcceptChanges.
			changed = changed || this.entityData.IdFormacionPuestoTrabajo != _originalData.IdFormacionPuestoTrabajo;
			changed = changed || this.entityData.IdAccionFormativa != _originalData.IdAccionFormativa;
			changed = changed || this.entityData.IdPuestoTrabajo != _originalData.IdPuestoTrabajo;
			changed = changed || this.entityData.UnidadPeriodicidadFormacionPuestoTrabajo != _originalData.UnidadPeriodicidadFormacionPuestoTrabajo;
			changed = changed || this.entityData.IdUnidadPeriodicidadFormacionPuestoTrabajo != _originalData.IdUnidadPeriodicidadFormacionPuestoTrabajo;
			
			return changed;
		}



		/// <summary>
		/// For internal use only.
		/// </summary>
		public FormacionPuestoTrabajo GetOriginalEntity()
		{
			// Without an accepted original, the current values are returned as a copy, so the
			// result then matches the entity rather than a past state.
			if (this._originalData != null) 
				return FormacionPuestoTrabajoBase.CreateFormacionPuestoTrabajo(this._originalData.IdFormacionPuestoTrabajo, this._originalData.IdAccionFormativa, this._originalData.IdPuestoTrabajo, this._originalData.UnidadPeriodicidadFormacionPuestoTrabajo, this._originalData.IdUnidadPeriodicidadFormacionPuestoTrabajo);
			else
				return (FormacionPuestoTrabajo)this.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types never compare equal; comparison is by column
			// values, not by reference.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is FormacionPuestoTrabajoBase)
				return ValueEquals(this, (FormacionPuestoTrabajoBase)Object1);
            else
				return false;
		}
		
		public override int GetHashCode()
		{
			// The hash XORs all five column values, so it changes whenever a column is edited. An
			// entity edited while stored as a hashtable key will no longer be found. A string
			// column set to null contributes zero.
			return this.IdFormacionPuestoTrabajo.GetHashCode() ^ this.IdAccionFormativa.GetHashCode() ^ (this.IdPuestoTrabajo == null ? 0 : this.IdPuestoTrabajo.GetHashCode()) ^ this.UnidadPeriodicidadFormacionPuestoTrabajo.GetHashCode() ^ (this.IdUnidadPeriodicidadFormacionPuestoTrabajo == null ? 0 : this.IdUnidadPeriodicidadFormacionPuestoTrabajo.GetHashCode());
		}
		
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
        public virtual bool Equals(FormacionPuestoTrabajoBase toObject)
		{
			if (toObject == null) return false;
			return ValueEquals(this, toObject);
		}

        public static bool ValueEquals(FormacionPuestoTrabajoBase Object1, FormacionPuestoTrabajoBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			
			if ((Object1 == null && Object2 != null) || (Object1 != null && Object2 == null))
				return false;
				
			bool equal = true;
						
			// All five columns are checked with no early exit, and the related source records are
			// not compared.
			if (Object1.IdFormacionPuestoTrabajo != Object2.IdFormacionPuestoTrabajo) equal = false;
			if (Object1.IdAccionFormativa != Object2.IdAccionFormativa) equal = false;
			if (Object1.IdPuestoTrabajo != Object2.IdPuestoTrabajo) equal = false;
			if (Object1.UnidadPeriodicidadFormacionPuestoTrabajo != Object2.UnidadPeriodicidadFormacionPuestoTrabajo) equal = false;
			if (Object1.IdUnidadPeriodicidadFormacionPuestoTrabajo != Object2.IdUnidadPeriodicidadFormacionPuestoTrabajo) equal = false;
			
			return equal;
		}

        private ISite _site = null;

        /// <summary>
        /// The site where the component is hosted.
        /// </summary>
        [XmlIgnore, SoapIgnore, Browsable(false)]
        public System.ComponentModel.ISite Site
        {
            get
            {
                return _site;
            }

            set
            {
                _site = value;
            }
        }

		[field: NonSerialized]
		public event EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// The link to the owning list is dropped before the Disposed event, so handlers see
			// the entity already detached.
			this.parentCollection = null;
			Dispose( true );
			// This object will be cleaned up by the Dispose method. 
			// Therefore, you should call GC.SupressFinalize to 
			// take this object off the finalization queue 
			// and prevent finalization code for this object 
			// from executing a second time.
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Release disposable objects used by this instance here.
				EventHandler handler = this.Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
			// Release unmanaged resources. If disposing is false, 
			// only the following code is executed.

			// This Dispose method can be called more than once.
			// If disposing is false, make sure you to not reference other 
			// objects. You can, however, test to see if this has been 
			// disposed or not and just return... in case it is called again.
		}
		#endregion Misc methods

		#region Entity methods

        [XmlIgnore]
        public virtual FormacionPuestoTrabajoKey EntityId
        {
            get
            {
                // The key is built lazily from this entity; the IdFormacionPuestoTrabajo setter
                // reads it through this property, so the first id assignment creates it.
                if ( _entityId == null )
                {
                    _entityId = new FormacionPuestoTrabajoKey(this);
                }
                return _entityId;
            }
            set
            {
				// Make sure the parent is set
				if (value != null)
					value.Entity = this;
                _entityId = value;
            }
        }
        
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get
			{
                return entityData.EntityState;
			}
			
			set
			{
                entityData.EntityState = value;
			}
		}

        /// <summary>
        /// Gets a tracking key for this entity. This key can be used to look up this
        /// entity in a hashtable, for example.
        /// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
            {
				// The tracking key is built once, from the id at first read, and is never rebuilt.
				// An id changed afterwards is not reflected in it. For example, id 42 gives
				// "FormacionPuestoTrabajo|42".
				if (this.entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("FormacionPuestoTrabajo").Append("|").Append( IdFormacionPuestoTrabajo.ToString()).ToString();
            	return entityTrackingKey;		    
			}
			set
			{
				// should only be set when loading requested data
				if (value != null)
					entityTrackingKey = value;              
            }
		}

		public override string ToString()
		{
			// Argument 5 is the newline and argument 6 is the runtime type, so the output starts
			// with the type name and puts each column on its own line after a leading dash.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{6}{5}- IdFormacionPuestoTrabajo: {0}{5}- IdAccionFormativa: {1}{5}- IdPuestoTrabajo: {2}{5}- UnidadPeriodicidadFormacionPuestoTrabajo: {3}{5}- IdUnidadPeriodicidadFormacionPuestoTrabajo: {4}{5}", this.IdFormacionPuestoTrabajo, this.IdAccionFormativa, this.IdPuestoTrabajo, this.UnidadPeriodicidadFormacionPuestoTrabajo, this.IdUnidadPeriodicidadFormacionPuestoTrabajo, System.Environment.NewLine, this.GetType());
		}
		#endregion Entity methods

		/// <summary>
		/// This method triggers an event. It should only be called by an Entity.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(FormacionPuestoTrabajoColumn column)
		{
			// The value passed to handlers is null here; the property setters pass the old value
			// to the changing event and the new value to the changed event.
			this.OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// This method triggers an event. It should only be called by an Entity.
		/// </summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(FormacionPuestoTrabajoColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(FormacionPuestoTrabajoColumn column, object value)
		{
            if (!SuppressEntityEvents)
			{
				FormacionPuestoTrabajoEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new FormacionPuestoTrabajoEventArgs(column, value));
				}
			}
		}
		
		public virtual void OnColumnChanged(FormacionPuestoTrabajoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				FormacionPuestoTrabajoEventHandler handler = this.ColumnChanged;
				if(handler != null)
				{
					handler(this, new FormacionPuestoTrabajoEventArgs(column, value));
				}
			// Notifying the owning list happens inside the suppression check, so suppressed
			// entities never reach their collection either.
			OnEntityChanged();
            }
		}
        
        /// <summary>
		/// The data structure representation of this entity.
		/// </summary>
		[Browsable(false)]
		public FormacionPuestoTrabajoEntityData OriginalData
		{
			get { return this._originalData; }
		}

	    [Browsable(false)]
	    public override bool IsInternal => false;

		#region FormacionPuestoTrabajoEntityData class
		/// <summary>
		/// This class stores the underlying table row for a FormacionPuestoTrabajo.
		/// </summary>
		[Serializable]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public class FormacionPuestoTrabajoEntityData : ICloneable, ICloneableEx
		{		
			#region Private Variables
			/// <summary>
			/// New data starts in the Added state, so an entity built by either constructor counts
			/// as new until its state is changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			public long IdFormacionPuestoTrabajo;
			public long OriginalIdFormacionPuestoTrabajo;
			public int IdAccionFormativa = 0;
			/// <summary>
			/// The strings start empty, not null, so the NotNull rules pass on a fresh entity until
			/// a null is assigned.
			/// </summary>
			public string IdPuestoTrabajo = string.Empty;
			public long UnidadPeriodicidadFormacionPuestoTrabajo = 0;
			public string IdUnidadPeriodicidadFormacionPuestoTrabajo = string.Empty;
			private AccionFormativa _idAccionFormativaSource = null;
			private PuestoTrabajo _idPuestoTrabajoSource = null;

			#endregion
			
			#region IClonable Members
			
			public object Clone()
			{
				FormacionPuestoTrabajoBase.FormacionPuestoTrabajoEntityData _tmp = new FormacionPuestoTrabajoBase.FormacionPuestoTrabajoEntityData();		
				_tmp.IdFormacionPuestoTrabajo = this.IdFormacionPuestoTrabajo;
				_tmp.OriginalIdFormacionPuestoTrabajo = this.OriginalIdFormacionPuestoTrabajo;
				_tmp.IdAccionFormativa = this.IdAccionFormativa;
				_tmp.IdPuestoTrabajo = this.IdPuestoTrabajo;
				_tmp.UnidadPeriodicidadFormacionPuestoTrabajo = this.UnidadPeriodicidadFormacionPuestoTrabajo;
				_tmp.IdUnidadPeriodicidadFormacionPuestoTrabajo = this.IdUnidadPeriodicidadFormacionPuestoTrabajo;
				// This overload copies related records without a shared map. It is used for the
				// editing backup and the original snapshot, so each gets its own copies of the
				// course and position records.
				if (this.IdAccionFormativaSource != null)
					_tmp.IdAccionFormativaSource = FormacionPuestoTrabajoBase.MakeCopyOf(this.IdAccionFormativaSource) as AccionFormativa;
				if (this.IdPuestoTrabajoSource != null)
					_tmp.IdPuestoTrabajoSource = FormacionPuestoTrabajoBase.MakeCopyOf(this.IdPuestoTrabajoSource) as PuestoTrabajo;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(IDictionary existingCopies)
			{
				// A null map is replaced by an empty one so related-record reuse still works
				// within this single clone.
				if (existingCopies == null) existingCopies = new Hashtable();
				
				FormacionPuestoTrabajoBase.FormacionPuestoTrabajoEntityData _tmp = new FormacionPuestoTrabajoBase.FormacionPuestoTrabajoEntityData();		
				_tmp.IdFormacionPuestoTrabajo = this.IdFormacionPuestoTrabajo;
				_tmp.OriginalIdFormacionPuestoTrabajo = this.OriginalIdFormacionPuestoTrabajo;
				_tmp.IdAccionFormativa = this.IdAccionFormativa;
				_tmp.IdPuestoTrabajo = this.IdPuestoTrabajo;
				_tmp.UnidadPeriodicidadFormacionPuestoTrabajo = this.UnidadPeriodicidadFormacionPuestoTrabajo;
				_tmp.IdUnidadPeriodicidadFormacionPuestoTrabajo = this.IdUnidadPeriodicidadFormacionPuestoTrabajo;
				if (this.IdAccionFormativaSource != null && existingCopies.Contains(this.IdAccionFormativaSource))
					_tmp.IdAccionFormativaSource = existingCopies[this.IdAccionFormativaSource] as AccionFormativa;
				else 
					_tmp.IdAccionFormativaSource = FormacionPuestoTrabajoBase.MakeCopyOf(this.IdAccionFormativaSource, existingCopies) as AccionFormativa;
				if (this.IdPuestoTrabajoSource != null && existingCopies.Contains(this.IdPuestoTrabajoSource))
					_tmp.IdPuestoTrabajoSource = existingCopies[this.IdPuestoTrabajoSource] as PuestoTrabajo;
				else 
					_tmp.IdPuestoTrabajoSource = FormacionPuestoTrabajoBase.MakeCopyOf(this.IdPuestoTrabajoSource, existingCopies) as PuestoTrabajo;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion


			/// <summary>
			/// Represents the AccionFormativa class that is related to this FormacionPuestoTrabajo.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual AccionFormativa IdAccionFormativaSource
			{
				get { return this._idAccionFormativaSource; }
				set { this._idAccionFormativaSource = value; }
			}

			/// <summary>
			/// Represents the PuestoTrabajo class that is related to this FormacionPuestoTrabajo.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual PuestoTrabajo IdPuestoTrabajoSource
			{
				get { return this._idPuestoTrabajoSource; }
				set { this._idPuestoTrabajoSource = value; }
			}
			#region EntityState

			[XmlIgnore]
			[Browsable(false)]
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
			#endregion		
		}
		#endregion
	}
	
	#region FormacionPuestoTrabajoEventArgs class
	/// <summary>
	/// Provides data for the column changed and column changing events.
	/// </summary>
	public class FormacionPuestoTrabajoEventArgs : System.EventArgs
	{
		private FormacionPuestoTrabajoColumn column;
		private object value;

        public FormacionPuestoTrabajoEventArgs(FormacionPuestoTrabajoColumn column)
		{
			this.column = column;
		}

        public FormacionPuestoTrabajoEventArgs(FormacionPuestoTrabajoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		public FormacionPuestoTrabajoColumn Column
		{
			get { return this.column; }
		}

		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion
	
	#region FormacionPuestoTrabajoComparer
	/// <summary>
	/// Generic sorting implementation for a FormacionPuestoTrabajo.
	/// Used by the sorting methods provided by the TList class.
	/// </summary>
	public class FormacionPuestoTrabajoComparer : System.Collections.Generic.IComparer<FormacionPuestoTrabajo>
	{
		private FormacionPuestoTrabajoColumn whichComparison;
		
		/// <summary>
		/// Constructs a new default comparer.
		/// </summary>
		public FormacionPuestoTrabajoComparer()
		{
			whichComparison = (FormacionPuestoTrabajoColumn)Enum.GetValues(typeof(FormacionPuestoTrabajoColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructs a new comparer.
		/// </summary>
		/// <param name="column">Specifies the field to compare on.</param>
		public FormacionPuestoTrabajoComparer(FormacionPuestoTrabajoColumn column)
		{
			whichComparison = column;
		}
		
		public bool Equals(FormacionPuestoTrabajo a, FormacionPuestoTrabajo b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(FormacionPuestoTrabajo entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the specified entities.
		/// </summary>
		public int Compare(FormacionPuestoTrabajo a, FormacionPuestoTrabajo b)
		{
            // A new property comparer is built for each comparison, using the column's enum name
            // as the property name. With the default constructor the column is the enum's first (lowest)
            // defined member.
            EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
            return comparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the FormacionPuestoTrabajoColumn to sort on.
		/// </summary>
		public FormacionPuestoTrabajoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion

} // end namespace
