using System;
using System.Data;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using System.Globalization;

namespace Obvobex.Altrix.Model
{
	#region ParametroActivoColumn Enum


	#endregion ParametroActivoColumn Enum

	#region ParametroActivoBase Class

	/// <summary>
	/// This class is the base class for any <see cref="ParametroActivo"/> implementation.
	/// It exists to provide functionality that is common across all
	/// implementations of <see cref="ParametroActivo"/> including likely customizations.
	/// </summary>
	[Serializable(), CLSCompliant(true), DataObject()]
	public abstract class ParametroActivoBase : Obvobex.Altrix.Model.EntityBase, Obvobex.Altrix.Model.IParametroActivo, System.ICloneable, ICloneableEx, IEntityId<ParametroActivoKey>, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent
	{
		#region Constructors

		//=================================================================
		//  public ParametroActivoBase()
		//=================================================================
		///<summary>
		/// Initializes a new instance of the <see cref="ParametroActivoBase"/> class.
		/// </summary>
		public ParametroActivoBase()
		{
			// The backup stays null until an edit transaction begins.
			this.entityData = new ParametroActivoEntityData();
			this.backupData = null;
		}

		//=================================================================
		//  public ParametroActivoBase(System.Int32 _idActivo, System.Int32 _idParametro)
		//=================================================================
		///<summary>
		/// Initializes a new instance of the <see cref="ParametroActivoBase"/> class.
		/// </summary>
		public ParametroActivoBase(System.Int32 _idActivo, System.Int32 _idParametro)
		{
		    this.entityData = new ParametroActivoEntityData();
		    this.backupData = null;

			// These go through the property setters, so column events fire and the key is kept in
			// step.
			this.IdActivo = _idActivo;
			this.IdParametro = _idParametro;
		}

		/// <summary>
		/// Creates a new <see cref="ParametroActivo"/> object.
		/// </summary>
 		public static ParametroActivo CreateParametroActivo(System.Int32 _idActivo, System.Int32 _idParametro)
		{
			// The ids are set through the setters, so the entity keeps its default Added state.
			ParametroActivo newParametroActivo = new ParametroActivo();
			newParametroActivo.IdActivo = _idActivo;
			newParametroActivo.IdParametro = _idParametro;
			return newParametroActivo;
		}

		#endregion Constructors

		#region Properties

		#region IdActivo

		/// <summary>
		/// This property provides access to the value of the underlying data source.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false)]
		public virtual System.Int32 IdActivo
		{
			get { return entityData.IdActivo; }
			set
			{
				// Assigning the current value returns here, so no events fire and the entity state
				// is left as it is.
				if (entityData.IdActivo  == value)
					return;

				// The changing event gets the old value. The changed event below gets the new one,
				// because it reads the field after the assignment.
				OnColumnChanging(ParametroActivoColumn.IdActivo, this.entityData.IdActivo);
				entityData.IdActivo  = value;
				// The entity data is updated before the key, so when the key's setter writes the
				// value back into this entity it finds it unchanged and returns at once instead of
				// recursing.
				this.EntityId.IdActivo = value;
				// Only Unchanged moves to Changed. Added and Deleted entities keep their state, so
				// a new row is still inserted rather than updated.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ParametroActivoColumn.IdActivo, this.entityData.IdActivo);
				OnPropertyChanged("IdActivo");
			}
		}


		/// <summary>
		/// This property provides access to the original value of the underlying data source.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdActivo
		{
			get { return this.entityData.OriginalIdActivo; }
			set { this.entityData.OriginalIdActivo = value; }
		}
		#endregion IdActivo

		#region IdParametro

		/// <summary>
		/// This property provides access to the value of the underlying data source.
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		[DataObjectField(true, false, false)]
		public virtual System.Int32 IdParametro
		{
			get { return entityData.IdParametro; }
			set
			{
				if (entityData.IdParametro  == value)
					return;

				OnColumnChanging(ParametroActivoColumn.IdParametro, this.entityData.IdParametro);
				entityData.IdParametro  = value;
				// The entity data is updated before the key, so the key's write-back into this
				// entity sees an equal value and returns without recursing.
				this.EntityId.IdParametro = value;
				// Only Unchanged moves to Changed. An Added entity stays Added.
				if (this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
				{
					this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}
				OnColumnChanged(ParametroActivoColumn.IdParametro, this.entityData.IdParametro);
				OnPropertyChanged("IdParametro");
			}
		}


		/// <summary>
		/// This property provides access to the original value of the underlying data source.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdParametro
		{
			get { return this.entityData.OriginalIdParametro; }
			set { this.entityData.OriginalIdParametro = value; }
		}
		#endregion IdParametro

		#region IdActivoSource
		/// <summary>
		/// Provides read/write access to the associated query source <see cref="Activo"/>.
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Activo IdActivoSource
		{
			get { return entityData.IdActivoSource; }
			set { entityData.IdActivoSource = value; }
		}
		#endregion IdActivoSource
		#region IdParametroSource
		/// <summary>
		/// Provides read/write access to the associated query source <see cref="Parametro"/>.
		/// </summary>
		[XmlIgnore]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Parametro IdParametroSource
		{
			get { return entityData.IdParametroSource; }
			set { entityData.IdParametroSource = value; }
		}
		#endregion IdParametroSource
		#endregion Properties

		#region Methods

		#region AddValidationRules

		/// <summary>
		/// Adds Validation Rules for this object
		/// </summary>
		protected override void AddValidationRules()
		{
			// Only the static hook adds rules here, and it is shared by every instance of this
			// type.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region TableName

		/// <summary>
		/// This property gets the name of the underlying table in the database that holds the data.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "ParametroActivo"; }
		}
		#endregion TableName

		#region Table Columns
		/// <summary>
		/// Gets the column names associated with the underlying database table.
		/// An array containing the names of the table's columns, in order.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// A new array is returned on every call, so callers may modify it.
				string[] tableColumns = new string[] { 
					"IdActivo",
					"IdParametro"};
				return tableColumns;
			}
		}
		#endregion Table Columns		
		#region IEditableObject Members

		/// <summary>
		/// Delegate for handeling the CancelAddNew event. <c>CancelAddNew</c>
		/// is raised when editing a new <see cref="ParametroActivo"/> (and invokes
		/// <c>ICancelAddNew.CancelNew</c>) is cancelled.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Invokes the event handlers for <c>OnCancelAddNew.</c>
		/// </summary>
		public void OnCancelAddNew()
		{
			// Suppressed entity events also silence this event.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}

		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup always holds the state from the first
			// call.
			if(!inTxn)
			{
				this.backupData = this.entityData.Clone() as ParametroActivoEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if(this.inTxn)
			{
				// The backup replaces the live data wholesale, including entity state and related
				// objects.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;
				// A row that was added through binding and then cancelled is taken out of its
				// parent list.
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove( ( ParametroActivo ) this );
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if(this.inTxn)
			{
				this.backupData = null;
				// The IsDirty check comes after the backup is cleared. A new row only becomes
				// Added once it has actually been edited.
				if(this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == Obvobex.Altrix.Model.EntityState.Unchanged)
						this.EntityState = Obvobex.Altrix.Model.EntityState.Changed;
				}

				// This is cleared even when nothing changed, so a later cancel will not remove the
				// row from its list.
				bindingIsNew = false;
				this.inTxn = false;
			}
		}
		#endregion

		#region Parent Collection Property
		/// <summary>
		/// The EntityCollection this entity belogs to. Used for databinding.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Anything other than a TList of this entity type is stored as null.
			set { parentCollection = (value as TList<ParametroActivo>); }
		}

		private void OnEntityChanged()
		{
			// Collection notifications are held back during an edit transaction and while events
			// are suppressed.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as ParametroActivo);
			}
		}
		#endregion

		#region Copy
		
		/// <summary>
		/// Copies the current 
		/// <see cref="ParametroActivo"/> 
		/// instance.
		/// </summary>
		protected virtual ParametroActivo Copy(IDictionary existingCopies)
		{
			if(existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			ParametroActivo copy = new ParametroActivo();
			// The copy is registered before the related objects are copied, so a cycle that leads
			// back to this entity resolves to this copy instead of copying forever. A Hashtable
			// throws if this entity is already a key in the map.
			existingCopies.Add(this, copy);
			// Events stay suppressed while the fields are set, so copying raises no column events
			// and does not notify a parent collection.
			copy.SuppressEntityEvents = true;
			copy.IdActivo = this.IdActivo;
			copy.OriginalIdActivo = this.OriginalIdActivo;
			copy.IdParametro = this.IdParametro;
			copy.OriginalIdParametro = this.OriginalIdParametro;
			// A related object that was already copied in this pass is reused, so shared
			// references stay shared in the copied graph.
			if (this.IdActivoSource != null && existingCopies.Contains(this.IdActivoSource))
				copy.IdActivoSource = existingCopies[this.IdActivoSource] as Activo;
			else
				copy.IdActivoSource = MakeCopyOf(this.IdActivoSource, existingCopies) as Activo;
			if (this.IdParametroSource != null && existingCopies.Contains(this.IdParametroSource))
				copy.IdParametroSource = existingCopies[this.IdParametroSource] as Parametro;
			else
				copy.IdParametroSource = MakeCopyOf(this.IdParametroSource, existingCopies) as Parametro;
			// The state is copied last, overriding whatever the setters above left on the new
			// instance, which starts as Added.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Copies the current 
		/// <see cref="ParametroActivo"/> 
		/// instance.
		/// </summary>
		public virtual ParametroActivo Copy()
		{
			return this.Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		#endregion Copy

		#region MakeCopyOf
		/// <summary>
		/// Static method the returns a copy of the passed in object, if it
		/// is cloneable, otherwise it returns the original instance.
		/// </summary>
		/// <param name="x">The instance to clone.</param>
		/// <returns>A cloned object.</returns>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Static method the returns a copy of the passed in object, if it is cloneable, using
		/// the existing copies collection, otherwise it returns the original instance.
		/// </summary>
		/// <param name="x">The instance to clone.</param>
		/// <returns>A cloned object.</returns>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if(x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if(x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		#endregion MakeCopyOf

		#region DeepCopy
		/// <summary>
		/// Makes a deep copy of the current <see cref="ParametroActivo"/>, using binary serialization
		/// instead of the typical memberwise or field by field approach of MakeCopyOf for objects
		/// being cloned. It will result in a true <i>deep</i> clone of the object, including all
		/// referenced objects, recursively.
		/// </summary>
		/// <returns>A new <see cref="ParametroActivo"/> object that is a deep clone of the current instance.</returns>
		public virtual ParametroActivo DeepCopy()
		{
 			return EntityHelper.Clone<ParametroActivo>(this as ParametroActivo);
		}
		#endregion

		#region CancelChanges
		
		/// <summary>
		/// Cancel current changes for the entity. Note if the entity is marked 'IsNew'
		/// this method will mark it detached.
		/// </summary>
		/// <remarks>
		/// Restores the data from the orginal copy.
		/// <seealso cref="HasDataChanged"/>
		/// </remarks>
		public override void CancelChanges()
		{
			// Any open edit transaction is rolled back first, so its backup cannot overwrite the
			// restore below.
			IEditableObject e = (this as IEditableObject);
			e.CancelEdit();
			  
			entityData = null;
			if(_originalData != null)
			{
				// The restore uses a clone, so later edits never touch the snapshot. With no
				// snapshot the data resets to zeros in the Added state.
				this.entityData = (_originalData.Clone() as ParametroActivoEntityData);
			}
			else
			{
				this.entityData = new ParametroActivoEntityData();
			}
		}
		#endregion

		#region AcceptChanges
		/// <summary>
		/// Accepts all changes made to this entity, and for
		/// NetTiers Business Entities, this resets the EntityState
		/// to Unchanged. For Typed and Untyped Datasets, this calls
		/// the AcceptChanges method on the underlying inner Data Table. 
		/// </summary>		
		public override void AcceptChanges() 
		{
			base.AcceptChanges();
			// The snapshot is taken after the base call so it captures the state that the base
			// class sets.
			this._originalData = null;
			// A clone is stored, so the snapshot stays independent of later edits to the live
			// data.
			this._originalData = (this.entityData.Clone() as ParametroActivoEntityData);
		}
		#endregion		

		#region IsPropertyChanged

		/// <summary>
		/// Determines whether the specific property value has changed from its original value. 
		/// If this returns true, then this instance is automatically marked as IsDirty.
		/// </summary>
		/// <param name="column">The column to check for a changed or modified value.</param>
		public bool IsPropertyChanged(ParametroActivoColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case ParametroActivoColumn.IdActivo:
					return !(entityData.IdActivo == _originalData.IdActivo); 
				case ParametroActivoColumn.IdParametro:
					return !(entityData.IdParametro == _originalData.IdParametro); 
			}
			return false;
		}
		#endregion

		#region HasDataChanged

		/// <summary>
		/// Determines whether this instance has been modified from the original data.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has changed; otherwise, <c>false</c>.
		/// </returns>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			result = result || !(entityData.IdActivo == _originalData.IdActivo);
			result = result || !(entityData.IdParametro == _originalData.IdParametro);
			return result;
		}
		#endregion
		
		#region GetOriginalEntity
		/// <summary>
		/// Returns a 'original' version of the entity, that is it will not
		/// contain any changes made to the instance since it was last
		/// loaded, added or updated to the persistent store.
		/// </summary>
		public ParametroActivo GetOriginalEntity()
		{
			if(_originalData != null)
				return ParametroActivoBase.CreateParametroActivo(_originalData.IdActivo, _originalData.IdParametro);
			else
				return (ParametroActivo)this.Clone();
		}
		#endregion

		#region Equals

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to this entity. Only the two ids
			// are compared.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is ParametroActivoBase)
			{
				return ParametroActivoBase.ValueEquals(this, (ParametroActivoBase)Object1);
			}
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{		 
			// Equal entities have equal ids, so they hash alike. The ids (3,5) and (5,3) both hash
			// to 6 but are not equal.
			return (this.IdActivo.GetHashCode() ^ this.IdParametro.GetHashCode());
		}

		/// <summary>
		/// Determines whether the specified <see cref="ParametroActivoBase"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">The <see cref="ParametroActivoBase"/> to compare with this instance.</param>
		/// <returns>
		/// 	<c>true</c> if the specified <see cref="ParametroActivoBase"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(ParametroActivoBase toObject)
		{
			if (toObject == null)
				return false;
			return ParametroActivoBase.ValueEquals(this, toObject);
		}

		/// <summary>
		/// Test object for value equality.
		/// </summary>
		/// <param name="Object1">The <see cref="ParametroActivoBase"/> to test.</param>
		/// <param name="Object2">The <see cref="ParametroActivoBase"/> to test with.</param>
		/// <returns>True if the objects have the same value, false otherwise.</returns>
		public static bool ValueEquals(ParametroActivoBase Object1,  ParametroActivoBase Object2)
		{
			// Two nulls count as equal, and exactly one null counts as unequal.
			if (Object1 == null && Object2 == null)
				return true;
			
			if (Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;
 			if (Object1.IdActivo != Object2.IdActivo)
				equal = false;
 			if (Object1.IdParametro != Object2.IdParametro)
				equal = false;
			return equal;		
		}
		#endregion

		#region IComponent Interface area

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// Site associated with the <see cref="ParametroActivo"/>.
		/// </summary>
		[XmlIgnore, SoapIgnore, Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Not serialized, so handlers are lost when the entity is serialized and read back.
		/// </summary>
		[field:NonSerialized]
		// <summary>
		// Event delegate for when the <see cref="ParametroActivo"/> is disposed.
		// <seealso cref="IComponent"/>
		// </summary>
		public event EventHandler Disposed;
	
		/// <summary>
		/// Disposes of resources used by this entity.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent link is dropped before the Disposed event is raised.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		// <summary>
		// Overloaded Dispose method for advanced, internal use.
		// </summary>
		// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Release other objects
				if (this.Disposed != null)
					this.Disposed(this, EventArgs.Empty);
			}
		}
		#endregion
		
		#region EntityId

		/// <summary>
		/// Gets or sets the unique identifier for this instance
		/// </summary>
		[XmlIgnore]
		public virtual ParametroActivoKey EntityId
		{
			get
			{
				// The key is created lazily from the current ids and stays bound to this entity.
				if( _entityId == null )
				{
					_entityId = new ParametroActivoKey(this);
				}
				return _entityId;
			}
			set
			{
				// An assigned key is re-bound to this entity, so later writes to the key flow back
				// into the id properties.
				if ( value != null )
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion
	
		#region EntityState
		/// <summary>
		/// Gets or sets the EntityState (Added, Changed, Deleted, or Unchanged)
		/// Note: Does not reflect any SqlConnection State, for that see ConnectionState
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// Gets or sets the tracking key.
		/// </summary>
		/// <value>The tracking key.</value>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// The key is built once and cached. For ids 5 and 12 it is "ParametroActivo|5|12".
				// Later changes to the ids do not rebuild it unless a new key is assigned.
				if(entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("ParametroActivo")
						.Append("|").Append( this.IdActivo.ToString() )
						.Append("|").Append( this.IdParametro.ToString() ).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key is never cleared through this
				// setter.
				if ( value != null )
				{
					entityTrackingKey = value;
				}
			}
		}
		#endregion

		#region ToString Method
		
		/// <summary>
		/// Returns the value of this instance in String format.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents this instance.</returns>
		public override string ToString()
		{
			StringBuilder str = new StringBuilder();
			// The type name comes first, then one line per id. For example, "...ParametroActivo",
			// "- IdActivo: 5", "- IdParametro: 12".
			str.Append(string.Format(CultureInfo.InvariantCulture, "{3}{2}- IdActivo: {0}{2}- IdParametro: {1}{2}", this.IdActivo, this.IdParametro, Environment.NewLine, GetType()));
			return str.ToString();
		}

		#endregion

		#region OnColumnChanging / OnColumnChanged
		public virtual void OnColumnChanging(ParametroActivoColumn column)
		{
			this.OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(ParametroActivoColumn column)
		{
			this.OnColumnChanged(column, null);
		}

		//-------------------------------------------------------------
		[field:NonSerialized]
		public event ParametroActivoEventHandler ColumnChanging;
		[field:NonSerialized]
		public event ParametroActivoEventHandler ColumnChanged;

		/// <summary>
		/// Called when [column changing].
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public virtual void OnColumnChanging(ParametroActivoColumn column, object value)
		{ 
			// Do not stop tracking new EntityState.Added entities.
			// EntityState.Added entities in the EntityManager are used to
			// eventually insert previously trasient (untracked) entites in
			// the database, so we must keep track of them for as long as possible.
			if(this.IsEntityTracked && this.EntityState != EntityState.Added && !EntityManager.TrackChangedEntities)
			{
				EntityManager.StopTracking(entityTrackingKey);
			}
			if (!SuppressEntityEvents)
			{
				ParametroActivoEventHandler handler = this.ColumnChanging;
				if (handler != null)
					handler(this, new ParametroActivoEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(ParametroActivoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				ParametroActivoEventHandler handler = this.ColumnChanged;
				if (handler != null)
					handler(this, new ParametroActivoEventArgs(column, value));
				OnEntityChanged();
			}
		}
		#endregion

		#region ParametroActivoEntityData class

		/// <summary>
		/// Entity data structure, this is a "smart" struct that will contain Clone, Equals
		/// and other logic required by the underlying data object
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class ParametroActivoEntityData : ICloneable, ICloneableEx
		{
			public System.Int32 IdActivo;
			public System.Int32 OriginalIdActivo;
			public System.Int32 IdParametro;
			public System.Int32 OriginalIdParametro;

			/// <summary>
			/// New entity data starts as Added, so fresh and reset entities count as inserts.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			#region IdActivoSource
			// member variable for the association
			private Activo _idActivoSource = null;
			/// <summary>
			/// Provides read/write access to the associated <see cref="Activo"/>.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Activo IdActivoSource
			{
				get { return _idActivoSource; }
				set { _idActivoSource = value; }
			}
			#endregion
			#region IdParametroSource
			// member variable for the association
			private Parametro _idParametroSource = null;
			/// <summary>
			/// Provides read/write access to the associated <see cref="Parametro"/>.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Parametro IdParametroSource
			{
				get { return _idParametroSource; }
				set { _idParametroSource = value; }
			}
			#endregion

			#region Clone method

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			public Object Clone()
			{
				ParametroActivoEntityData _tmp = new ParametroActivoEntityData();
				_tmp.IdActivo = this.IdActivo;
				_tmp.OriginalIdActivo = this.OriginalIdActivo;
				_tmp.IdParametro = this.IdParametro;
				_tmp.OriginalIdParametro = this.OriginalIdParametro;
				// This clone does not use a copy map. Each related object is cloned through
				// ICloneable, and a related object that is not cloneable throws.
				if (this.IdActivoSource != null)
					_tmp.IdActivoSource = ParametroActivoBase.MakeCopyOf(this.IdActivoSource) as Activo;

				if (this.IdParametroSource != null)
					_tmp.IdParametroSource = ParametroActivoBase.MakeCopyOf(this.IdParametroSource) as Parametro;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			public Object Clone(IDictionary existingCopies)
			{
				// A null map starts a new copy pass. Related objects that are already in the map
				// are reused.
				if(existingCopies == null) existingCopies = new Hashtable();
				ParametroActivoEntityData _tmp = new ParametroActivoEntityData();
				_tmp.IdActivo = this.IdActivo;
				_tmp.OriginalIdActivo = this.OriginalIdActivo;
				_tmp.IdParametro = this.IdParametro;
				_tmp.OriginalIdParametro = this.OriginalIdParametro;
				if (this.IdActivoSource != null && existingCopies.Contains(this.IdActivoSource))
					_tmp.IdActivoSource = existingCopies[this.IdActivoSource] as Activo;
				else
					_tmp.IdActivoSource = ParametroActivoBase.MakeCopyOf(this.IdActivoSource, existingCopies) as Activo;
				if (this.IdParametroSource != null && existingCopies.Contains(this.IdParametroSource))
					_tmp.IdParametroSource = existingCopies[this.IdParametroSource] as Parametro;
				else
					_tmp.IdParametroSource = ParametroActivoBase.MakeCopyOf(this.IdParametroSource, existingCopies) as Parametro;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
			
			#region EntityState
			/// <summary>
			/// Gets or sets the EntityState (Added, Changed, Deleted, or Unchanged)
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion

		}
		#endregion
		private ParametroActivoEntityData entityData;
		private ParametroActivoEntityData _originalData;
		private ParametroActivoEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Gets the original version of data, this property is useful to access the state of the property before changes were made.
		/// </summary>		
		[Browsable(false)]
		public ParametroActivoEntityData OriginalData
		{
			get { return _originalData; }
		}
		
		// flag to indicate an edit transaction is in progress
		private bool inTxn = false;
		
		
		#region CancelAddNewEventHandler delegate

		/// <summary>
		/// Represents the method that will handle the <see cref="CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);

		#endregion CancelAddNewEventHandler delegate
		
		/// <summary>
		/// Occurs before a new record is to be added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#region parent collection

		// reference to parent ParametroActivo collection
		//
		[NonSerialized]
		private TList<ParametroActivo> parentCollection;
		#endregion
		#region IsInternal
		
		/// <summary>
		/// Gets an indication whether the instance was loaded was loaded internally by NetTiers.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
		private ParametroActivoKey _entityId;
		#endregion Methods
	}
	#endregion ParametroActivoBase Class

	#region ParametroActivoEventArgs Class

	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class ParametroActivoEventArgs : System.EventArgs
	{
	
		private ParametroActivoColumn column;
		private object value;

		//=================================================================
		//  public ParametroActivoEventArgs(ParametroActivoColumn column)
		//=================================================================
		///<summary>
		/// Initializes a new instance of the ParametroActivoEventArgs class.
		///</summary>
		public ParametroActivoEventArgs(ParametroActivoColumn column)
		{
			this.column = column;
		}
		
		//=================================================================
		//  public ParametroActivoEventArgs(ParametroActivoColumn column, object value)
		//=================================================================
		///<summary>
		/// Initializes a new instance of the ParametroActivoEventArgs class.
		///</summary>
		public ParametroActivoEventArgs(ParametroActivoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column value associated with this event.
		/// </summary>
		public ParametroActivoColumn Column
		{
			get {return this.column;}
		}

		/// <summary>
		/// Gets the value associated with this event.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
	}
	#endregion ParametroActivoEventArgs Class
	
	#region ParametroActivoComparer Class
	
	/// <summary>
	/// Provides a strongly-typed version of <see cref="IComparer"/> for comparing <see cref="ParametroActivo"/> objects.
	/// </summary>
	public class ParametroActivoComparer : System.Collections.Generic.IComparer<ParametroActivo>
	{
		/// <summary>
		/// With the parameterless constructor this stays at the first enum member, IdActivo.
		/// </summary>
		private ParametroActivoColumn whichComparison;

		//=================================================================
		//  public ParametroActivoComparer()
		//=================================================================
		///<summary>
		/// Initializes a new instance of the ParametroActivoComparer class.
		///</summary>
		public ParametroActivoComparer()
		{
			this.whichComparison = (ParametroActivoColumn)Enum.GetValues(typeof(ParametroActivoColumn)).GetValue(0);
		}
		
		//=================================================================
		//  public ParametroActivoComparer(ParametroActivoColumn column)
		//=================================================================
		///<summary>
		/// Initializes a new instance of the ParametroActivoComparer class.
		///</summary>
		public ParametroActivoComparer(ParametroActivoColumn column)
		{
			this.whichComparison = column;
		}
		
		#region Equality Members

		/// <summary>
		///  Test for equality.
		/// </summary>
		/// <param name="a">The first enitiy to compare.</param>
		/// <param name="b">The second entity to compare with the first.</param>
		/// <returns>True if the entities are equal. False otherwise.</returns>
		public bool Equals(ParametroActivo a, ParametroActivo b)
		{
			// Equality here means equal in the chosen column only.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Calculates the hash code.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public int GetHashCode(ParametroActivo entity)
		{
			// The hash comes from both ids, whichever column this comparer compares.
			return entity.GetHashCode();
		}

		#endregion

		#region IComparer<ParametroActivo> Members

		/// <summary>
		/// Compare entities.
		/// </summary>
		/// <param name="a">The first entity to compare.</param>
		/// <param name="b">The second entity to compare with the first.</param>
		/// <returns>Zero if the entities are equal, -1 if the first is less than the second, and 1 if the first is greater than the second.</returns>
		public int Compare(ParametroActivo a, ParametroActivo b)
		{
			// Comparison is by the property whose name matches the column enum text.
			EntityPropertyComparer comp = new EntityPropertyComparer(this.whichComparison.ToString());
			return comp.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the column being compared.
		/// </summary>
		/// <value>The column being compared.</value>
		public ParametroActivoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}

		#endregion
		
		
	}
	#endregion ParametroActivoComparer Class
	
	#region ParametroActivoKey Class

	///<summary>
	/// Represents the unique identifier for an <see cref="ParametroActivo"/> object.
	///</summary>
	[Serializable, CLSCompliant(true)]
	public class ParametroActivoKey : EntityKeyBase
	{
		#region Private Members
		
		///<summary>
		/// The 'parent' entity.
		///</summary>
		private ParametroActivoBase _entity;
		
		// member variables for each column in the Primary Key

		///<summary>
		/// The IdActivo key value.
		///</summary>
		private System.Int32 _idActivo;
		///<summary>
		/// The IdParametro key value.
		///</summary>
		private System.Int32 _idParametro;
		#endregion
		
		#region Constructors
		
		///<summary>
		/// Creates a new instance of the <see cref="ParametroActivoKey"/> class.
		///</summary>		
		public ParametroActivoKey()
		{
		}


		///<summary>
		/// Creates a new instance of the <see cref="ParametroActivoKey"/> class.
		///</summary>
		public ParametroActivoKey(ParametroActivoBase entity)
		{
			// The entity is bound first, so the id writes below flow back into it. They carry its
			// own values, so its setters return without raising events.
			this.Entity = entity;
			
			if( entity != null )
			{
				this.IdActivo = entity.IdActivo;
				this.IdParametro = entity.IdParametro;
			}
		}
		

		///<summary>
		/// Creates a new instance of the <see cref="ParametroActivoKey"/> class.
		///</summary>
		public ParametroActivoKey(System.Int32 _idActivo, System.Int32 _idParametro)
		{
			// A key built from values alone has no entity, so its setters touch only its own
			// fields.
			this.IdActivo = _idActivo;
			this.IdParametro = _idParametro;
		}
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Gets or sets the 'parent' entity.
		/// </summary>
		/// <value>The 'parent' entity.</value>
		public ParametroActivoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		///<summary>
		/// 
		///</summary>
		public System.Int32 IdActivo
		{
			get { return _idActivo; }
			set 
			{ 
				// Setting a key that is bound to an entity changes that entity's id and raises its
				// column events.
				if ( Entity != null )
					Entity.IdActivo = value;
				_idActivo = value; 
			}
		}
		///<summary>
		/// 
		///</summary>
		public System.Int32 IdParametro
		{
			get { return _idParametro; }
			set 
			{ 
				if ( Entity != null )
					Entity.IdParametro = value;
				_idParametro = value; 
			}
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Loads the specified values into this instance.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null value becomes 0. Other values go through EntityUtil.ChangeType
				// and may throw if they cannot be converted.
				this.IdActivo = (values["IdActivo"] != null) ? ((System.Int32) EntityUtil.ChangeType(values["IdActivo"], typeof(System.Int32))) : default(System.Int32);
				this.IdParametro = (values["IdParametro"] != null) ? ((System.Int32) EntityUtil.ChangeType(values["IdParametro"], typeof(System.Int32))) : default(System.Int32);
			}
		}

		/// <summary>
		/// Returns the unique identifier as a <see cref="IDictionary"/>.
		/// </summary>
		/// <returns>The <c>IDictionary</c> instance that represents this instance.</returns>
		public override IDictionary ToDictionary()
		{
			// The keys match the column names that Load reads, so this output can be loaded back.
			IDictionary values = new Hashtable();
			values.Add("IdActivo", this.IdActivo);
			values.Add("IdParametro", this.IdParametro);
			return values;
		}
		
		/// <summary>
		/// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
		/// </summary>
		/// <returns>A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
		public override string ToString()
		{
			// Each id goes on its own line, with no type name, unlike the entity's text form.
			return string.Format("IdActivo: {0}{2}IdParametro: {1}{2}",
				this.IdActivo, 
				this.IdParametro, 
				Environment.NewLine
				);
		}
		
		#endregion
	}

	#endregion ParametroActivoKey Class
}
