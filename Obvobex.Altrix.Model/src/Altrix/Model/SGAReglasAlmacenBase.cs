using System;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

using System.Globalization;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	///	An object representation of the 'dbo.SGAReglasAlmacen' table.
	///	</summary>
	///	<remarks>
	///	Source Table: 'dbo.SGAReglasAlmacen'
	///	<br>
	///	<br>
	///	Primary Key List:<br>
	///		<i>SGAReglasAlmacen.IdRegla</i>
	///		<i>SGAReglasAlmacen.IdSysAlmacen</i>
	///	</remarks>
	///	<seealso cref="SGAReglasAlmacen"/>
	///	<seealso cref="SGAReglasAlmacenKey"/>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class SGAReglasAlmacenBase
	:
			EntityBase,
			ISGAReglasAlmacen
			, IEntityId<SGAReglasAlmacenKey>
			, ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
	
		#region Variable Declarations
		
		/// <summary>
		/// Holds the current column values and the entity state; every property reads and writes
		/// through this object, so replacing it replaces the whole visible state at once.
		/// </summary>
		private SGAReglasAlmacenEntityData entityData;
		
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until the first AcceptChanges, and
		/// CancelChanges resets to empty data in that case.
		/// </summary>
		private SGAReglasAlmacenEntityData _originalData;
		
		/// <summary>
		/// Non-null only between BeginEdit and EndEdit or CancelEdit, while inTxn is true.
		/// </summary>
		private SGAReglasAlmacenEntityData backupData;

		private string entityTrackingKey;

		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection and OnEntityChanged
		/// does nothing until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<SGAReglasAlmacen> parentCollection;
		
		private SGAReglasAlmacenKey _entityId;

		/// <summary>
		/// Guards against nested BeginEdit calls overwriting the first backup; also stops
		/// parentCollection notifications while an edit is open.
		/// </summary>
		private bool inTxn = false;

		#endregion
	
		#region Events
		
		public static event Obvobex.Altrix.Model.EntityEventHandler AfterAddValidationRules;
		
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.SGAReglasAlmacenEventHandler ColumnChanging;
		[field: NonSerialized]
		public event Obvobex.Altrix.Model.SGAReglasAlmacenEventHandler ColumnChanged;
		#endregion
		
		#region Constructors
		
		///	<summary>
		///	Initializes a new instance of the <see cref="SGAReglasAlmacenBase"/> class.
		///	</summary>
		public SGAReglasAlmacenBase()
		{
			entityData = new SGAReglasAlmacenEntityData();
			backupData = null;
		}
		
		///	<summary>
		///	Initializes a new instance of the <see cref="SGAReglasAlmacenBase"/> class.
		///	</summary>
		///	<param name="_idRegla"></param>
		///	<param name="_idSysAlmacen"></param>
		public SGAReglasAlmacenBase(System.Int64 _idRegla, System.Int32 _idSysAlmacen)
		{
			entityData = new SGAReglasAlmacenEntityData();
			backupData = null;

			// Assigning through the properties rather than the fields keeps EntityId in step with
			// the data and raises change events.
			this.IdRegla = _idRegla;
			this.IdSysAlmacen = _idSysAlmacen;
		}

		public static SGAReglasAlmacen CreateSGAReglasAlmacen(System.Int64 _idRegla, System.Int32 _idSysAlmacen)
		{
			SGAReglasAlmacen newSGAReglasAlmacen = new SGAReglasAlmacen();
			newSGAReglasAlmacen.IdRegla = _idRegla;
			newSGAReglasAlmacen.IdSysAlmacen = _idSysAlmacen;
			return newSGAReglasAlmacen;
		}
 
		#endregion

		#region Public Properties
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Int64 IdRegla
		{
			get
			{
				return entityData.IdRegla;
			}
			
			set
			{
				// Setting the same value returns early, so no events fire and the state stays
				// Unchanged.
				if (entityData.IdRegla == value)
					return;

				// The changing event receives the old value and the changed event the new one.
				OnColumnChanging(SGAReglasAlmacenColumn.IdRegla, entityData.IdRegla);
				entityData.IdRegla = value;
				// Keeps the cached key in step; reading EntityId here creates the key on first
				// use.
				EntityId.IdRegla = value;
				// Added and Deleted are left as they are; only an unchanged entity becomes
				// Changed.
				if (EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAReglasAlmacenColumn.IdRegla, entityData.IdRegla);
				OnPropertyChanged("IdRegla");
			}
		}
		
		[Browsable(false)]
		public virtual System.Int64 OriginalIdRegla
		{
			get { return entityData.OriginalIdRegla; }
			set { entityData.OriginalIdRegla = value; }
		}
		
		[Description("")]
		[Bindable(true)]
		public virtual System.Int32 IdSysAlmacen
		{
			get
			{
				return entityData.IdSysAlmacen;
			}
			
			set
			{
				if (entityData.IdSysAlmacen == value)
					return;

				OnColumnChanging(SGAReglasAlmacenColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				// Same ordering rule as IdRegla: data first, then key, then state, then events.
				EntityId.IdSysAlmacen = value;
				if (EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(SGAReglasAlmacenColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}
		
		[Browsable(false)]
		public virtual System.Int32 OriginalIdSysAlmacen
		{
			get { return entityData.OriginalIdSysAlmacen; }
			set { entityData.OriginalIdSysAlmacen = value; }
		}

		
		/// <summary>
		/// Source Property for IdSysAlmacen
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.Almacen IdSysAlmacenSource
		{
			get { return entityData.IdSysAlmacenSource; }
			set { entityData.IdSysAlmacenSource = value; }
		}

		/// <summary>
		/// Source Property for IdRegla
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Obvobex.Altrix.Model.SGAReglas IdReglaSource
		{
			get { return entityData.IdReglaSource; }
			set { entityData.IdReglaSource = value; }
		}
		
		#endregion
		
		#region Validation

		protected override void AddValidationRules()
		{
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));			
		}

		
		#endregion
		
		//Table Name
		[Browsable(false),XmlIgnore]
		public override string TableName { get { return "SGAReglasAlmacen"; } }
		
		//Column Names
		[Browsable(false),XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[]{
				"IdRegla",
				"IdSysAlmacen"};
			}
		}
		

		#region Cancel Add New Event
		/// <summary>
		/// The CancelAddNew event handler type
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		/// <summary>
		/// The CancelAddNew event handler. Indicates that the the current add new action should be cancelled.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Called to invoke the CancelAddNew event handler.
		/// </summary>
		public void OnCancelAddNew()
		{
			if(SuppressEntityEvents)
				return;

			CancelAddNewEventHandler handler = CancelAddNew;
			if(handler != null)
			{
				handler(this, System.EventArgs.Empty);
			}
		}
		#endregion

		#region IEditableObject Members
		
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Copies only the data object, so CancelEdit can swap the whole object back in one
				// assignment.
				backupData = entityData.Clone() as SGAReglasAlmacenEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot itself rather than a copy; backupData is cleared right
				// after, so the two are never shared.
				entityData = backupData;
				backupData = null;
				inTxn = false;

				// A row added through binding and then cancelled is taken back out of its
				// collection.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((SGAReglasAlmacen)this);
				}					
			}
		}	
		
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				inTxn = false;
				
				// With no dirty change the state stays as it was, but bindingIsNew is still
				// cleared below.
				if (IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged) 
						EntityState = EntityState.Changed;
				}
				this.bindingIsNew = false;
			}
		}
		#endregion
		
		#region ICloneableEx Members
		
		/// <summary>
		/// The parent collection of the entity, or null if it does not belong to any collection.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<SGAReglasAlmacen>; }
		}
		
		/// <summary>
		/// Called when an entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			if(SuppressEntityEvents)
				return;
				
			// Collection notifications wait until an open edit ends.
			if(!inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as SGAReglasAlmacen);
			}
		}
		
		/// <summary>
		/// Create a deep copy of this instance. All composite child references
		/// will be copied as well.
		/// </summary>
		/// <param name="existingCopies">
		/// A hastable of already made copies. These won't be duplicated. This
		/// parameter should normally be null when called form outside of the entity.
		/// </param>
		/// <returns></returns>
		protected virtual SGAReglasAlmacen Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			SGAReglasAlmacen copy = new SGAReglasAlmacen();
			// Registers the copy before copying the related entities, so a cycle that leads back
			// here finds this copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			
			// Without this, the property setters on the copy would raise column events and try to
			// notify a collection.
			copy.SuppressEntityEvents = true;
			copy.IdRegla = this.IdRegla;
			copy.OriginalIdRegla = this.OriginalIdRegla;
			copy.IdSysAlmacen = this.IdSysAlmacen;
			copy.OriginalIdSysAlmacen = this.OriginalIdSysAlmacen;
			// A related entity already copied in this pass is reused, so shared references stay
			// shared in the copy.
			if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
				copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
			else
				copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
			if (this.IdReglaSource != null && existingCopies.Contains(this.IdReglaSource))
				copy.IdReglaSource = existingCopies[this.IdReglaSource] as SGAReglas;
			else
				copy.IdReglaSource = MakeCopyOf(this.IdReglaSource, existingCopies) as SGAReglas;
			foreach (System.Collections.DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);

			// Set last, because the setters above can switch a new copy's state; this restores the
			// source's exact state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Create a deep copy of this instance. All composite child references
		/// will be copied as well.
		/// </summary>
		public virtual SGAReglasAlmacen Copy()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Create a deep copy of this instance.
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}
		
		/// <summary>
		/// Create a copy of this entity.
		/// </summary>
		/// <param name="existingCopies">
		/// A hastable of already made copies. These won't be duplicated. This
		/// parameter should normally be null when called form outside of the entity.
		/// </param>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// Create a copy of an object. If x is null, null will be returned. If x
		/// implements ICloneable, x.Clone() will be called. Otherwise a
		/// NotSupportedException will be thrown.
		/// </summary>
		/// <param name="x">The object to create a copy of.</param>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		
		/// <summary>
		/// Create a copy of an entity. If x is null, null will be returned. If x
		/// implements IClonableEx, <see cref="Clone(IDictionary)"/> will be called. If x implements ICloneable,
		/// x.Clone() will be called. If x neither implements ICloneableEx nor
		/// ICloneable, a NotSupportedException will be thrown.
		/// </summary>
		/// <param name="x">The object to create a copy of.</param>
		/// <param name="existingCopies">
		/// A hastable of already made copies. These won't be duplicated. This
		/// parameter should normally be null when called form outside of the entity.
		/// </param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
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
		/// Create a deep copy of this instance as well as it's composite childs.
		/// </summary>
		/// <returns></returns>
		public virtual SGAReglasAlmacen DeepCopy()
		{
			return EntityHelper.Clone<SGAReglasAlmacen>(this as SGAReglasAlmacen);
		}
		#endregion

		///	<summary>
		///	Cancels any pending changes made to this object and reverts back to original values.
		///	</summary>
		public override void CancelChanges()
		{
			// Drops any open edit first, so the reset below is not undone by a later EndEdit or
			// CancelEdit.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();
			entityData = null;
			
			if (_originalData != null)
			{
				// Works on a copy so the snapshot survives later edits and can be reused by
				// another cancel.
				entityData = _originalData.Clone() as SGAReglasAlmacenEntityData;
			}
			else
			{
				entityData = new SGAReglasAlmacenEntityData();
			}
		}
		
		///	<summary>
		///	Accepts all changes made to this entity by storing a copy of the current data as the original data.
		///	</summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Stores a copy; later edits to entityData do not reach the snapshot.
			_originalData = entityData.Clone() as SGAReglasAlmacenEntityData;
		}
		
		///	<summary>
		///	Determines if the specified Property has changed from it's Original value.
		///	</summary>
		public bool IsPropertyChanged(SGAReglasAlmacenColumn column)
		{
			if (_originalData == null)
				return true;
			switch(column)
			{
				case SGAReglasAlmacenColumn.IdRegla:
					// Counts the entity as changed if AcceptChanges has never been called,
					// because _originalData is still null then.
					return entityData.IdRegla != _originalData.IdRegla;
				case SGAReglasAlmacenColumn.IdSysAlmacen:
					return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				default:
					return false;
			}
		}

		///	<summary>
		///	Determines if this entity's property values has changed from it's Original values.
		///	</summary>
		public bool HasDataChanged()
		{
			bool retVal = false;
			if (_originalData == null)
				return true;
			// Counts the entity as changed while _originalData is null, like IsPropertyChanged.
			retVal = retVal || entityData.IdRegla != _originalData.IdRegla;
			retVal = retVal || entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
			return retVal;
		}

		///	<summary>
		///	Returns an original (non-modified) version of an SGAReglasAlmacen instance.
		///	</summary>
		public SGAReglasAlmacen GetOriginalEntity()
		{
			// The rebuilt entity has only the two key values; related entities and custom fields
			// are not carried over.
			if (_originalData != null)
				return CreateSGAReglasAlmacen(_originalData.IdRegla, _originalData.IdSysAlmacen);
			else
				return (SGAReglasAlmacen) this.Clone();
		}
	
		/// <summary>
		/// Compares two instances of SGAReglasAlmacen.
		/// </summary>
		public override bool Equals(Object Object1)
		{
			// DBNull is rejected explicitly so a database null never compares equal to an entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is SGAReglasAlmacenBase)
				return ValueEquals(this, (SGAReglasAlmacenBase) Object1);
			return false;
		}
		
		/// <summary>
		/// Get this instance's HashCode.
		/// </summary>
		public override int GetHashCode()
		{ 
			// Uses the same two columns as ValueEquals, so entities that are equal always hash the
			// same. Because the key values can be changed, an entity whose key changes while it
			// sits in a hashed collection can no longer be found there.
			return IdRegla.GetHashCode() ^ IdSysAlmacen.GetHashCode();
		}
		
		/// <summary>
		/// Compares a SGAReglasAlmacen Instance.
		/// </summary>
		public virtual bool Equals(SGAReglasAlmacenBase toObject)
		{
			if (toObject == null)
				return false;				
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the value of two instances of SGAReglasAlmacen.
		/// </summary>
		public static bool ValueEquals(SGAReglasAlmacenBase Object1, SGAReglasAlmacenBase Object2) 
		{ 
			if (Object1 == null && Object2 == null) return true;
			else if (Object1 == null ^ Object2 == null) return false;

			bool Equal = true;
			if (Object1.IdRegla != Object2.IdRegla) Equal = false;
			if (Object1.IdSysAlmacen != Object2.IdSysAlmacen) Equal = false;
			return Equal;
		}
		
		// Access to IComponent.Site
		ISite _site = null;

		/// <summary>
		/// Get or Set the ISite associated with the SGAReglasAlmacenBase.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		
		#region IDisposable Members
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		public virtual void Dispose()
		{
			// Cleared before raising Disposed, so handlers no longer see the entity linked to a
			// collection.
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(Disposed != null)
					Disposed(this, System.EventArgs.Empty);
			}
		}
		#endregion
		
		#region IEntityId<SGAReglasAlmacenKey> Members
		
		[XmlIgnore]
		public virtual SGAReglasAlmacenKey EntityId
		{
			get 
			{
				if (_entityId == null)
				{
					// Created lazily from the current values; after that the key is kept in step
					// by the property setters.
					_entityId = new SGAReglasAlmacenKey(this);
				}
				return _entityId; 
			}
			
			set 
			{
				if (value != null)
		        {
					// Binds the assigned key to this entity, so later writes through the key also
					// update this entity.
					value.Entity = this;
		        }
		        _entityId = value; 
		    }
		}
		
		#endregion
		
		#region IEntity Members

		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		/// <summary>
		/// Gets the string that denotes the underlying type this entity is tracked in the <see cref="TrackingRegistry{T}" />.
		/// </summary>
		/// <value>The entity tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Computed once from the key values at first read and cached; later key changes do
				// not alter it. For example, IdRegla 7 and IdSysAlmacen 3 give
				// "SGAReglasAlmacen|7|3".
				if (null == entityTrackingKey)
					entityTrackingKey = new StringBuilder("SGAReglasAlmacen")
					.Append("|").Append( IdRegla.ToString() )
					.Append("|").Append( IdSysAlmacen.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (null != value)
					entityTrackingKey = value;
			}
		}
		
		#endregion
		
		#region Misc Trace/Debug Methods

		///	<summary>
		///	Returns a string that represents the current object.
		///	</summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{3}{2}- IdRegla: {0}{2}- IdSysAlmacen: {1}{2}", IdRegla, IdSysAlmacen, Environment.NewLine, GetType());
		}
		
		/// <summary>
		/// Called when a column is changing.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		public virtual void OnColumnChanging(SGAReglasAlmacenColumn column)
		{
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Called after a column has changed.
		/// </summary>
		/// <param name="column">The column that has changed.</param>
		public virtual void OnColumnChanged(SGAReglasAlmacenColumn column)
		{
			OnColumnChanged(column, null);
		}
		
		/// <summary>
		/// Called when a column is changing, passing the value as well.
		/// </summary>
		/// <param name="column">The column that is changing.</param>
		/// <param name="value">The current value of the column.</param>
		public virtual void OnColumnChanging(SGAReglasAlmacenColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;

			SGAReglasAlmacenEventHandler handler = ColumnChanging;
			if(handler != null)
			{
				handler(this, new SGAReglasAlmacenEventArgs(column,value));
			}
		}
		
		
		/// <summary>
		/// Called when a column has chaned, passing the value as well.
		/// </summary>
		/// <param name="column">The column that has changed.</param>
		/// <param name="value">The new value of the column that changed.</param>
		public virtual void OnColumnChanged(SGAReglasAlmacenColumn column, object value)
		{
			if (SuppressEntityEvents)
				return;

			SGAReglasAlmacenEventHandler handler = ColumnChanged;
			if(handler != null)
			{
				handler(this, new SGAReglasAlmacenEventArgs(column,value));
			}
			OnEntityChanged();
		}
		
		/// <summary>
		/// This is the Original data as first read from the datasource or after a call to <see cref="AcceptChanges" /> method. 
		///  Get the <see cref="EntityBase.EntityState"/>, or call <see cref="HasDataChanged()"/>,  or <see cref="IsPropertyChanged" /> to see if the entity has 
		///  changed.
		/// </summary> 
		[Browsable(false)]
		public SGAReglasAlmacenEntityData OriginalData
		{
			get { return this._originalData; }
		}
		
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class SGAReglasAlmacenEntityData
			: ICloneable, ICloneableEx
		{
			#region Variable Declarations
			
			/// <summary>
			/// New data starts as Added, so a freshly built entity counts as an insert until its
			/// state is changed.
			/// </summary>
			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;

			public System.Int64 IdRegla;
			public System.Int64 OriginalIdRegla;
			public System.Int32 IdSysAlmacen;
			public System.Int32 OriginalIdSysAlmacen;

			private Almacen _idSysAlmacenSource = null;
			private SGAReglas _idReglaSource = null;
			#endregion
			

			/// <summary>
			/// Source Property for IdSysAlmacen
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set { _idSysAlmacenSource = value; }
			}
			
			
			/// <summary>
			/// Source Property for IdRegla
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.SGAReglas IdReglaSource
			{
				get { return _idReglaSource; }
				set { _idReglaSource = value; }
			}
			
			#region ICloneable Members
			
			/// <summary>
			/// Create a clone of this SGAReglasAlmacenEntityData instance.
			/// </summary>
			public object Clone()
			{
				SGAReglasAlmacenEntityData copy = new SGAReglasAlmacenEntityData();
				
				copy.IdRegla = this.IdRegla;
				copy.OriginalIdRegla = this.OriginalIdRegla;
				copy.IdSysAlmacen = this.IdSysAlmacen;
				copy.OriginalIdSysAlmacen = this.OriginalIdSysAlmacen;
				// Related entities are copied without a shared map, so this overload does not
				// detect cycles; Clone(IDictionary) does.
				if (IdSysAlmacenSource != null)
					copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if (IdReglaSource != null)
					copy.IdReglaSource = MakeCopyOf(this.IdReglaSource) as SGAReglas;
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// Create a clone of this SGAReglasAlmacenEntityData instance.
			/// </summary>
			/// <param name="existingCopies">
			/// A hastable of already made copies. These won't be duplicated. This
			/// parameter should normally be null when called form outside of the entity.
			/// </param>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				
				SGAReglasAlmacenEntityData copy = new SGAReglasAlmacenEntityData();
				
				copy.IdRegla = this.IdRegla;
				copy.OriginalIdRegla = this.OriginalIdRegla;
				copy.IdSysAlmacen = this.IdSysAlmacen;
				copy.OriginalIdSysAlmacen = this.OriginalIdSysAlmacen;
				// Same reuse rule as Copy(IDictionary), so a graph copied in one pass shares its
				// related entities.
				if (this.IdSysAlmacenSource != null && existingCopies.Contains(this.IdSysAlmacenSource))
					copy.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				else
					copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;		
				if (this.IdReglaSource != null && existingCopies.Contains(this.IdReglaSource))
					copy.IdReglaSource = existingCopies[this.IdReglaSource] as SGAReglas;
				else
					copy.IdReglaSource = MakeCopyOf(this.IdReglaSource, existingCopies) as SGAReglas;		
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			#endregion
		}

	} // End Class

	/// <summary>
	/// Event arguments for column changes of a SGAReglasAlmacen entity.
	/// </summary>
	public class SGAReglasAlmacenEventArgs : System.EventArgs
	{
		private SGAReglasAlmacenColumn column;
		private object value;

		public SGAReglasAlmacenEventArgs(SGAReglasAlmacenColumn column)
		{
			this.column = column;
		}

		public SGAReglasAlmacenEventArgs(SGAReglasAlmacenColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column that is changing or has changed.
		/// </summary>
		public SGAReglasAlmacenColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// The value passed along with the column.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
}
