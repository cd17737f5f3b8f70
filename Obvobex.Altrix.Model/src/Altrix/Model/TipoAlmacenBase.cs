using System;
using System.Globalization;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record in the 'TipoAlmacen' table.
	/// This class is an implementation of the 'Business Object/Entity' design pattern.
	/// </summary>
	/// <remarks>
	/// All custom implementations should be done in the <see cref="TipoAlmacen"/> class.
	/// </remarks>
	/// <seealso cref="TipoAlmacen"/>
	[System.CLSCompliant(true)]
	[Serializable]
	public abstract class TipoAlmacenBase: EntityBase, ITipoAlmacen, IEntityId<TipoAlmacenKey>, IEntity, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoAlmacenBase"/> class.
		/// </summary>
		public TipoAlmacenBase()
		{
 			// backupData stays null until IEditableObject.BeginEdit takes a snapshot.
 			entityData = new TipoAlmacenEntityData();
			backupData = null;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoAlmacenBase"/> class.
		/// </summary>
		/// <param name="_idTipoAlmacen">IdTipoAlmacen.</param> 
		/// <param name="_tipoAlmacen">TipoAlmacen.</param> 
		public TipoAlmacenBase(int _idTipoAlmacen, string _tipoAlmacen)
		{
 			entityData = new TipoAlmacenEntityData();
			backupData = null;
 			// These go through the property setters, so column events fire and the key is updated
 			// as on any later change.
 			this.IdTipoAlmacen = _idTipoAlmacen;
 			this.TipoAlmacen = _tipoAlmacen;
		}


		/// <summary>
		/// Creates a <see cref="TipoAlmacen"/> object.
		/// </summary>
		/// <param name="_idTipoAlmacen">IdTipoAlmacen.</param> 
		/// <param name="_tipoAlmacen">TipoAlmacen.</param> 
		/// <returns>A new <see cref="TipoAlmacen"/> object.</returns>
		public static TipoAlmacen CreateTipoAlmacen(int _idTipoAlmacen, string _tipoAlmacen)
		{
			TipoAlmacen newTipoAlmacen = new TipoAlmacen();
			newTipoAlmacen.IdTipoAlmacen = _idTipoAlmacen;
			newTipoAlmacen.TipoAlmacen = _tipoAlmacen;
			return newTipoAlmacen;
		}
	#endregion

		#region Public Properties

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]		
		public virtual int IdTipoAlmacen
		{
			get { return entityData.IdTipoAlmacen; }

			set
			{
				// Setting the same value is a no-op: no events fire and the state does not change.
				if (entityData.IdTipoAlmacen == value)
					return;

				// The changing event carries the old value, while the changed event below carries
				// the new one.
				OnColumnChanging(Model.TipoAlmacenColumn.IdTipoAlmacen, entityData.IdTipoAlmacen);
				entityData.IdTipoAlmacen = value;
				// Keeps the cached key in step; reading EntityId creates the key on first use.
				EntityId.IdTipoAlmacen = value;
				// Only Unchanged becomes Changed, so Added or Deleted states are left as they are.
				if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
				OnColumnChanged(Model.TipoAlmacenColumn.IdTipoAlmacen, entityData.IdTipoAlmacen);
				OnPropertyChanged("IdTipoAlmacen");
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public virtual int OriginalIdTipoAlmacen
		{
			get { return entityData.OriginalIdTipoAlmacen; }

			// Plain field write with no events or state change, so a Copy can carry it over as is.
			set { entityData.OriginalIdTipoAlmacen = value; }
		}

		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(true)]		
		public virtual string TipoAlmacen
		{
			get { return entityData.TipoAlmacen; }

			set
			{
				// Ordinal string comparison; a change of case alone counts as a change.
				if (entityData.TipoAlmacen == value)
					return;

				OnColumnChanging(Model.TipoAlmacenColumn.TipoAlmacen, entityData.TipoAlmacen);
				entityData.TipoAlmacen = value;
				if (this.EntityState == Model.EntityState.Unchanged) this.EntityState = Model.EntityState.Changed;
				OnColumnChanged(Model.TipoAlmacenColumn.TipoAlmacen, entityData.TipoAlmacen);
				OnPropertyChanged("TipoAlmacen");
			}
		}

		/// <summary>
		/// This collection is a One-To-Many association 
		/// using the following foreign keys: TipoAlmacen.IdTipoAlmacen
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<Almacen> AlmacenCollection
		{
			// The getter never returns null, because the data structure creates an empty list on
			// first read.
			get { return entityData.AlmacenCollection; }
			set { this.entityData.AlmacenCollection = value; }
		}

		/// <summary>
		/// This collection is a One-To-Many association 
		/// using the following foreign keys: TipoAlmacen.IdTipoAlmacen
		/// </summary>
		[System.ComponentModel.Bindable(false)]
		public virtual TList<Configuracion> ConfiguracionCollection
		{
			get { return entityData.ConfiguracionCollection; }
			set { this.entityData.ConfiguracionCollection = value; }
		}

		#endregion

		#region Validation
		/// <summary>
		/// Sets the validation rules for the TipoAlmacen table.
		/// </summary>
		protected override void AddValidationRules()
		{
			// The column may not be null and may hold at most 50 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("TipoAlmacen", "Tipo Almacen"));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
						new CommonRules.MaxLengthRuleArgs("TipoAlmacen", "Tipo Almacen", 50));
			// Static event: every subscriber sees every instance that adds rules, and a
			// subscription lasts for the whole AppDomain.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		/// <summary>
		/// This delegate method would be invoked when the 
		/// AddValidationRules method of the entity object gets called.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		#endregion

		#region Table Metadata

		/// <summary>
		/// Returns Name of the database table
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string TableName
		{
			get { return "TipoAlmacen"; }
		}

		/// <summary>
		/// Returns an array of the table's columns names.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{
						"IdTipoAlmacen",
						"TipoAlmacen"
						};
			}
		}
		#endregion
		
		#region Events trigger
		
		/// <summary>
		///  Fires the CancelAddNew event.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		///  Fires the CancelAddNew event.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(SuppressEntityEvents == false)
			{
				// Copied to a local so a handler removed on another thread cannot cause a null
				// call.
				CancelAddNewEventHandler handler = CancelAddNew;
				if((handler != null))
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		
		#endregion

		#region IEditableObject members

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls keep the first snapshot, so CancelEdit reverts to the state
			// before the outermost edit.
			if (inTxn == false)
			{
				backupData = entityData.Clone() as TipoAlmacenEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// The whole data structure is swapped, so the entity state and related collections
				// also go back to the snapshot.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// Cancelling an edit on a row added by binding also removes it from its list, as
				// IBindingList.AddNew expects.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TipoAlmacen) this);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				//	If an object is marked for 'delete', it should never change to 'dirty'!
				if (IsDirty)
				{
					// A row added through binding becomes Added, not Changed, so it is later
					// inserted rather than updated.
					if (bindingIsNew == true)
					{
						this.EntityState = Model.EntityState.Added;
						bindingIsNew = false;
					}
					else if (this.EntityState == Model.EntityState.Unchanged)
						this.EntityState = Model.EntityState.Changed;
				}
				// Also cleared when nothing changed, so a later edit is not treated as a new row.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region Parent Collection

		/// <summary>
		/// Gets or sets the current TipoAlmacenCollection object that this TipoAlmacen object is a member of.
		/// </summary>
		/// <value>A <c>TipoAlmacenCollection</c> object.</value>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList<TipoAlmacen> detaches the entity from its collection
			// without error.
			set { parentCollection = value as TList<TipoAlmacen>;}
		}

		/// <summary>
		/// Invokes the EntityChanged method of the parent collection if all the following conditions are satisfied:
		/// 1) Entity parent collection is not null.
		/// 2) Entity is currently not in transaction
		/// 3) Entity is not currently suppressing events.
		/// </summary>
		private void OnEntityChanged()
		{
			// While an edit is open, the collection is not told about each column change.
			if(SuppressEntityEvents == false && inTxn == false && parentCollection != null)
			{
				parentCollection.EntityChanged(this as TipoAlmacen);
			}
		}
		#endregion

		#region Copy Methods
		/// <summary>
		/// Creates a copy of the current entity.
		/// </summary>
		protected virtual TipoAlmacen Copy(IDictionary existingCopies)
		{
			if (existingCopies == null) 
			{
				// The map of already copied objects lets shared or cyclic references come out as
				// one copy, not repeated or endless copies.
				existingCopies = new Hashtable();
			}
			TipoAlmacen newTipoAlmacen = new TipoAlmacen();
			// Registered before children are copied, so a child pointing back here gets this copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newTipoAlmacen);
			// Suppressing events keeps the property setters from notifying listeners or moving the
			// new copy's state; the real state is set at the end.
			newTipoAlmacen.SuppressEntityEvents = true;
			newTipoAlmacen.IdTipoAlmacen = IdTipoAlmacen;
			newTipoAlmacen.OriginalIdTipoAlmacen = OriginalIdTipoAlmacen;
			newTipoAlmacen.TipoAlmacen = this.TipoAlmacen;
			System.Collections.IDictionaryEnumerator enumerator = this.CustomFields.GetEnumerator();
			while (enumerator.MoveNext())
				newTipoAlmacen.SetPropertyValue(enumerator.Key.ToString(), enumerator.Value);
			newTipoAlmacen.AlmacenCollection = (TList<Almacen>) MakeCopyOf(AlmacenCollection, existingCopies);
			newTipoAlmacen.ConfiguracionCollection = (TList<Configuracion>) MakeCopyOf(ConfiguracionCollection, existingCopies);
			// Set last because the setters above may have changed the state of the new object.
			newTipoAlmacen.EntityState = this.EntityState;
			newTipoAlmacen.SuppressEntityEvents = false;
			return newTipoAlmacen;
		}

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		public virtual TipoAlmacen Copy()
		{
			return Copy(null);
		}

		/// <summary>
		/// Creates a copy of the specified object.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a copy of the specified object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		/// Creates a copy of the specified object.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Creates a copy of the specified object.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			if (x is ICloneableEx)
			{
				// The copy map is passed on so entities reached through several paths are copied
				// once.
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				// The plain ICloneable fallback does not share the map, so cycles through it are
				// not detected.
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		///	Creates a clone of the current object
		/// </summary>
		public virtual TipoAlmacen DeepCopy()
		{
			// Relies on EntityHelper instead of Copy, so the result may differ from Copy in what
			// it includes.
			return EntityHelper.Clone<TipoAlmacen>(this as TipoAlmacen);
		}
		#endregion
		
		#region Changes information
		/// <summary>
		/// Discards the current changes and restores the original data.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject)this;
			// Ends any open edit first; otherwise a later EndEdit or CancelEdit would act on the
			// replaced data.
			obj.CancelEdit();
			entityData = null;
			if (_originalData != null)
			{
				// Restores the state from the last AcceptChanges; with none, the entity is reset
				// to empty defaults with state Added.
				entityData = _originalData.Clone() as TipoAlmacenEntityData;
			}
			else
			{
				entityData = new TipoAlmacenEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		/// After calling this instance methods, you will not be able to call the 
		/// ICancelable.CancelEdit() or IRevertibleChangeTracking.RejectChanges() method
		/// to go back to the previous state.
		/// </remarks>
		public override void AcceptChanges()
		{			
			base.AcceptChanges();
			_originalData = null;
			// The accepted values become the baseline for IsPropertyChanged, HasDataChanged and
			// CancelChanges.
			_originalData = entityData.Clone() as TipoAlmacenEntityData;
		}

		/// <summary>
		/// Determines if given property has been modified.
		/// </summary>
		/// <param name="column">The column.</param>
		public bool IsPropertyChanged(TipoAlmacenColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case TipoAlmacenColumn.IdTipoAlmacen:
					// _originalData is null until AcceptChanges has run, so an entity never
					// accepted counts as changed.
					return entityData.IdTipoAlmacen != _originalData.IdTipoAlmacen;
				case TipoAlmacenColumn.TipoAlmacen:
					return entityData.TipoAlmacen != _originalData.TipoAlmacen;
				default:
					return false;
			}
		}		
		
		/// <summary>
		/// Determines if data has been changed.
		/// </summary>
		public bool HasDataChanged()
		{
			bool hasChanged = false;
			if (_originalData == null)
				return true;
			// Likewise, counts the entity as changed when no original snapshot exists yet.
			hasChanged = hasChanged || entityData.IdTipoAlmacen != _originalData.IdTipoAlmacen;
			hasChanged = hasChanged || entityData.TipoAlmacen != _originalData.TipoAlmacen;
			return hasChanged;
		}	

		/// <summary>
		/// Gets the original instance.
		/// </summary>
		/// <returns>The original instance.</returns>
		public TipoAlmacen GetOriginalEntity()
		{
			// The rebuilt entity uses the factory, so it gets state Added and no collections.
			if (_originalData != null) 
				return TipoAlmacenBase.CreateTipoAlmacen(_originalData.IdTipoAlmacen, _originalData.TipoAlmacen);
			else
				return this.Clone() as TipoAlmacen;
		}

		#endregion

		#region Other Methods

		/// <summary>
		/// Checks if this entity is equal to another entity.
		/// </summary>
		/// <param name="Object1"></param>
		public override bool Equals(object Object1)
		{			
			// DBNull and unrelated types are unequal; any TipoAlmacenBase subtype is compared by
			// value.
			if (Object1 == null || Object1 == System.DBNull.Value || (Object1 is TipoAlmacenBase == false)) return false;
			else return TipoAlmacenBase.ValueEquals(this, (TipoAlmacenBase)Object1);
		}

		/// <summary>
		/// Returns a hash code built from the entity's values.
		/// </summary>
		public override int GetHashCode()
		{
			// A null TipoAlmacen contributes zero. Since the hash depends on mutable columns, changing
			// one while the entity is a hash key loses it.
			return (IdTipoAlmacen.GetHashCode() ^
				(TipoAlmacen == null ? 0 : TipoAlmacen.GetHashCode()));
		}

		/// <summary>
		/// Checks if this entity is equal to another entity.
		/// </summary>
		/// <param name="toObject"></param>
		public virtual bool Equals(TipoAlmacenBase toObject)
		{
			if (toObject == null) return false;
			else return TipoAlmacenBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Determines if two entities are of equal value.
		/// </summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		public static bool ValueEquals(TipoAlmacenBase Object1, TipoAlmacenBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			else if (Object1 == null ^ Object2 == null) return false;
			
			bool equal = true;
			// Only the two columns count; state, originals and collections are ignored.
			if (Object1.IdTipoAlmacen != Object2.IdTipoAlmacen)
				equal = false;
			if (Object1.TipoAlmacen != Object2.TipoAlmacen)
				equal = false;
			return equal;
		}

		#endregion		
	
		#region Bound Properties Members

		/// <summary>
		/// Gets and sets the associated <see cref="ISite"/> object for the component.
		/// </summary>
		/// <value>The <see cref="ISite"/> object</value>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Adds the specified event delegate to the component.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Disposes the component and its children.
		/// </summary>
		/// <remarks>
		/// This the dispose pattern defined in the MSDN documentaion.
		/// Please see http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpref/html/frlrfSystemComponentModelComponentClassTopic.asp</remarks>
		public virtual void Dispose()
		{
			// Detached first so the entity stops notifying its list.
			this.parentCollection = null;
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Disposes the component and its children.
		/// </summary>
		/// <remarks>
		/// This the dispose pattern defined in the MSDN documentaion.
		/// Please see http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpref/html/frlrfSystemComponentModelComponentClassTopic.asp</remarks>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				System.EventHandler handler = Disposed;
				if (handler != null) handler(this, EventArgs.Empty);
			}
		}
		
		#endregion Bound Property Members
		
		#region IEntityKey Members
		
		/// <summary>
		/// Returns the key identifying this entity.
		/// </summary>
		/// <remarks>Do not save this object for future use.</remarks>
		[System.Xml.Serialization.XmlIgnore]
		public virtual TipoAlmacenKey EntityId
		{
			get
			{
				if (this._entityId == null)
				{
					// Created on demand from the current identifier, and the key writes that value
					// back into this entity.
					this._entityId = new TipoAlmacenKey(this);
				}

				return this._entityId;
			}
			set
			{ 
				if (value != null)
				{
					// Binding an assigned key makes its later identifier changes flow into this
					// entity.
					value.Entity = this;
				}
				this._entityId = value; 
			}
		}
		
		#endregion
		
		#region EntityState / EntityTrackingKey
		#region EntityState

		/// <summary>
		/// EntityState
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }

			set { entityData.EntityState = value; }
		}
		#endregion EntityState
		
		#region EntityTrackingKey

        /// <summary>
        /// An object to track this object.
        /// </summary>
        /// <value>A string value.</value>
        [System.Xml.Serialization.XmlIgnore]
        public override string EntityTrackingKey
        {
			get
			{
			    // Built once and cached, so later changes to IdTipoAlmacen do not change it; for
			    // an Id of 100 it is "TipoAlmacen|100".
			    if (null == entityTrackingKey)
                    entityTrackingKey = new StringBuilder("TipoAlmacen")
				.Append("|").Append( IdTipoAlmacen.ToString() ).ToString();

                return entityTrackingKey;
			}

		    set 
            {
                // Null is ignored, so the cached key cannot be cleared here.
                if (null != value)
                    entityTrackingKey = value;
            }
        }
		#endregion EntityTrackingKey
		#endregion EntityState / EntityTrackingKey

		#region ToString Method
		/// <summary>
		///		<para>Returns a string that represents the current object.</para>
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Example with Id 100 and name Silo: type name, newline, "- IdTipoAlmacen: 100",
			// newline, "- TipoAlmacen: Silo", newline.
			return string.Format(
			CultureInfo.InvariantCulture,
			"{3}{2}- IdTipoAlmacen: {0}{2}- TipoAlmacen: {1}{2}", 
			this.IdTipoAlmacen, this.TipoAlmacen, System.Environment.NewLine, GetType()
			);
		}
		#endregion ToString Method
		
		#region Column Changing / Column Changed event Handling Code
		/// <summary>
		///  Fires an event when the property value is about to change.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event TipoAlmacenEventHandler ColumnChanging;
		
		/// <summary>
		///  Fires when the property value has changed.
		/// </summary>
		[field: NonSerializedAttribute()]
		public event TipoAlmacenEventHandler ColumnChanged;
		
		/// <summary>
		///  Fires an event when the property value is about to change.
		/// </summary>
		public virtual void OnColumnChanging(TipoAlmacenColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		///  Fires an event when the property value has changed.
		/// </summary>
		public virtual void OnColumnChanged(TipoAlmacenColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		///  Fires an event when the property value is about to change.
		/// </summary>
		public virtual void OnColumnChanging(TipoAlmacenColumn column, object value)
		{
			// Nothing fires while events are suppressed, as during Copy.
			if(SuppressEntityEvents == false)
				if (ColumnChanging != null)
					ColumnChanging(this, new TipoAlmacenEventArgs(column, value));
		}
		
		/// <summary>
		///  Fires when the property value has changed.
		/// </summary>
		public virtual void OnColumnChanged(TipoAlmacenColumn column, object value)
		{
			if(SuppressEntityEvents == false)
			{
				if (ColumnChanged != null)
					ColumnChanged(this, new TipoAlmacenEventArgs(column, value));
				//	Fires the EntityChanged event.	
				OnEntityChanged();
			}
		}

		#endregion

		#region Originals
		/// <summary>
		/// The original data.
		/// </summary>
		/// <value>The original data.</value>
		[System.ComponentModel.Browsable(false)]
		public TipoAlmacenEntityData OriginalData
		{
			get { return this._originalData; }
		}
		#endregion Originals

		/// <summary>
		/// Returns whether the object is an internal type or not.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		#region DataTypeStruct EntityData

		/// <summary>
		/// The data structure representation of the 'TipoAlmacen' table.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoAlmacenEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// Currently only supports one to one mapping.
			/// IdTipoAlmacen : 
			/// </summary>
			public System.Int32 IdTipoAlmacen;
			public System.Int32 OriginalIdTipoAlmacen;
            /// <summary>
            /// New data starts as Added, so entities made by the constructors or the factory count
            /// as new until their state is set otherwise.
            /// </summary>
            private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Starts empty rather than null, so the NotNull rule passes until a null is assigned.
			/// </summary>
			public System.String TipoAlmacen = string.Empty;

			private TList<Almacen> _almacenIdTipoAlmacen;
			private TList<Configuracion> _configuracionIdTipoAlmacenDAP;

			/// <summary>
			/// Initializes a new instance of the <see cref="TipoAlmacenEntityData"/> class.
			/// </summary>
			public TipoAlmacenEntityData()
			{
			}

			/// <summary>
			/// This collection is a One-To-Many association 
			/// using the following foreign keys: TipoAlmacen.IdTipoAlmacen
			/// </summary>
			public TList<Almacen> AlmacenCollection
			{
				get
				{
					if (_almacenIdTipoAlmacen == null)
					{
						_almacenIdTipoAlmacen = new TList<Almacen>();
					}

					return _almacenIdTipoAlmacen;
				}

				set
				{
					this._almacenIdTipoAlmacen = value;
				}
			}

			/// <summary>
			/// This collection is a One-To-Many association 
			/// using the following foreign keys: TipoAlmacen.IdTipoAlmacen
			/// </summary>
			public TList<Configuracion> ConfiguracionCollection
			{
				get
				{
					if (_configuracionIdTipoAlmacenDAP == null)
					{
						_configuracionIdTipoAlmacenDAP = new TList<Configuracion>();
					}

					return _configuracionIdTipoAlmacenDAP;
				}

				set
				{
					this._configuracionIdTipoAlmacenDAP = value;
				}
			}

			/// <summary>
			/// Gets or sets the state of the entity.
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			#region ICloneable Members

			/// <summary>
			/// Creates a copy of the specified object.
			/// </summary>
			public object Clone()
			{
				TipoAlmacenEntityData newTipoAlmacenEntityData = new TipoAlmacenEntityData();
				newTipoAlmacenEntityData.IdTipoAlmacen = this.IdTipoAlmacen;
				newTipoAlmacenEntityData.OriginalIdTipoAlmacen = this.OriginalIdTipoAlmacen;
				newTipoAlmacenEntityData.TipoAlmacen = this.TipoAlmacen;
				// Checks the field, not the property, so a list never read stays null in the copy
				// instead of being created.
				if (_almacenIdTipoAlmacen != null)
					newTipoAlmacenEntityData.AlmacenCollection = (TList<Almacen>) TipoAlmacenBase.MakeCopyOf(this.AlmacenCollection);
				if (_configuracionIdTipoAlmacenDAP != null)
					newTipoAlmacenEntityData.ConfiguracionCollection = (TList<Configuracion>) TipoAlmacenBase.MakeCopyOf(this.ConfiguracionCollection);

				newTipoAlmacenEntityData.EntityState = this.EntityState;

				return newTipoAlmacenEntityData;
			}

			/// <summary>
			/// Creates a copy of the specified object.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null) existingCopies = new Hashtable();
				TipoAlmacenEntityData newTipoAlmacenEntityData = new TipoAlmacenEntityData();
				newTipoAlmacenEntityData.IdTipoAlmacen = this.IdTipoAlmacen;
				newTipoAlmacenEntityData.OriginalIdTipoAlmacen = this.OriginalIdTipoAlmacen;
				newTipoAlmacenEntityData.TipoAlmacen = this.TipoAlmacen;
				// Reading the property here creates empty lists on the source as a side effect.
				newTipoAlmacenEntityData.AlmacenCollection = (TList<Almacen>) TipoAlmacenBase.MakeCopyOf(this.AlmacenCollection, existingCopies);
				newTipoAlmacenEntityData.ConfiguracionCollection = (TList<Configuracion>) TipoAlmacenBase.MakeCopyOf(this.ConfiguracionCollection, existingCopies);

				newTipoAlmacenEntityData.EntityState = this.EntityState;

				return newTipoAlmacenEntityData;
			}

			#endregion ICloneable Members
		}
		#endregion

		/// <summary>
		/// Represents the method that handles the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		#region EntityData property

		/// <summary>
		/// Gets the internal data structure.
		/// </summary>
		/// <value>The entity data.</value>
		private TipoAlmacenEntityData entityData;
		/// <summary>
		/// Null until AcceptChanges; several change-tracking methods depend on it.
		/// </summary>
		private TipoAlmacenEntityData _originalData;
		// Holds the original data structure values.
		TipoAlmacenEntityData backupData;
		private string entityTrackingKey;

		#endregion 

		#region Parent
		/// <summary>
		/// Holds the parent collection.
		/// </summary>
		[NonSerialized]
		private TList<TipoAlmacen> parentCollection;

		#endregion

		#region ITransactable Members

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit.
		/// </summary>
		private bool inTxn = false;

		#endregion
		#region ISite Members
		
		private System.ComponentModel.ISite _site = null;

		#endregion
					
		/// <summary>
		/// Cached key; re-created only after being set to null.
		/// </summary>
		private TipoAlmacenKey _entityId;

	} // End class
} // End namespace 
