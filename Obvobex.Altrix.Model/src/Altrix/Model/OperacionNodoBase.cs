using System;
using System.ComponentModel;
using System.Collections;
using System.Globalization;
using System.Data;
using System.Xml.Serialization;
using System.Text;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	///	This object represents the properties and methods of a OperacionNodo object.
	///	</summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class OperacionNodoBase : EntityBase, IOperacionNodo, IEntityId<OperacionNodoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
	#region "Entity Data Struct"
		/// <summary>
		/// Three snapshots of the same fields: entityData is live, _originalData is the state at
		/// the last AcceptChanges (null before the first call), and backupData exists only between
		/// BeginEdit and the end of an edit.
		/// </summary>
		private OperacionNodoEntityData entityData;
		private OperacionNodoEntityData _originalData;
		private OperacionNodoEntityData backupData;
	
		///	<summary>
		///	Gets the original data of the entity.
		///	</summary>
		///	<value>This property is read-only.</value>
		[Browsable(false)]
		public OperacionNodoEntityData OriginalData {
			get { return _originalData; }
		}
		
#pragma warning disable 1591		
		///	<summary>
		/// This type supports the framework infrastructure and is not intended to be used directly from your code.
		/// Represents the entity data struct that contains fields from the OperacionNodo table.
		///	</summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class OperacionNodoEntityData : ICloneable, ICloneableEx
		{
			public int IdOperacion;
			public int OriginalIdOperacion;
			public int IdNode;
			public int OriginalIdNode;
			
			///	<summary>
			///	Gets or sets the IdOperacionSource property.
			///	</summary>
			[XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.Operacion IdOperacionSource {
				get { return _idOperacionSource; }
				set { _idOperacionSource = value; }
			}
			
			///	<summary>
			///	Gets or sets the IdNodeSource property.
			///	</summary>
			[XmlIgnore, Browsable(false)]
			public virtual Obvobex.Altrix.Model.OrganizacionActivo IdNodeSource {
				get { return _idNodeSource; }
				set { _idNodeSource = value; }
			}
			
			/// <summary>
			/// Shallow copy except for the source entities, which are cloned through MakeCopyOf, so
			/// a source that is not ICloneable makes this throw NotSupportedException. The copy
			/// keeps the entity state rather than resetting it to Added.
			/// </summary>
			public object Clone()
			{
				OperacionNodoEntityData _tmp = new OperacionNodoEntityData();
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.OriginalIdOperacion = this.OriginalIdOperacion;
				_tmp.IdNode = this.IdNode;
				_tmp.OriginalIdNode = this.OriginalIdNode;
				if (this.IdOperacionSource != null)
					_tmp.IdOperacionSource = MakeCopyOf(this.IdOperacionSource) as Operacion;
				if (this.IdNodeSource != null)
					_tmp.IdNodeSource = MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			/// <summary>
			/// Graph-aware clone: a source already in existingCopies is reused rather than copied
			/// again, so two records pointing at the same Operacion still share one copy. A null
			/// map is replaced by an empty Hashtable.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if(existingCopies == null)
					existingCopies = new Hashtable();
				OperacionNodoEntityData _tmp = new OperacionNodoEntityData();
				_tmp.IdOperacion = this.IdOperacion;
				_tmp.OriginalIdOperacion = this.OriginalIdOperacion;
				_tmp.IdNode = this.IdNode;
				_tmp.OriginalIdNode = this.OriginalIdNode;
				if (this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
					_tmp.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
				else
					_tmp.IdOperacionSource = MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
				if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
					_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				else
					_tmp.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			///	<summary>
			///	Gets or sets the flag that tracks the state of the entity.  
			///	</summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState {
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			
			/// <summary>
			/// A fresh data block counts as Added until AcceptChanges or a loader marks it
			/// otherwise.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			private Operacion _idOperacionSource = null;
			private OrganizacionActivo _idNodeSource = null;
		}
#pragma warning restore 1591
		

	#endregion
		
		private string entityTrackingKey;
		
	#region Constructors
		///	<summary>
		///	Initializes a new instance of the <see cref="OperacionNodoBase"></see> class.
		///	</summary>
		public OperacionNodoBase()
		{
			entityData = new OperacionNodoEntityData();
			backupData = null;
		}

		///	<summary>
		///	Initializes a new instance of the <see cref="OperacionNodoBase"></see> class.
		///	</summary>
		public OperacionNodoBase(System.Int32 _idOperacion, System.Int32 _idNode) 
		{
			this.entityData = new OperacionNodoEntityData();
			backupData = null;

			this.IdOperacion = _idOperacion;
			this.IdNode = _idNode;
		}

		///	<summary>
		///	Static factory method for OperacionNodo to enable fluent bulder pattern.
		///	</summary>
		public static OperacionNodo CreateOperacionNodo(System.Int32 _idOperacion, System.Int32 _idNode)
		{
			var newOperacionNodo = new OperacionNodo();
			newOperacionNodo.IdOperacion = _idOperacion;
			newOperacionNodo.IdNode = _idNode;
			return newOperacionNodo;
		}
	#endregion

	#region String Properties

		#region IdOperacion

		///	<summary>
		///	Gets or sets the IdOperacion property. 
		///	</summary>
		[Description(""), Bindable(true)]		
		public virtual System.Int32 IdOperacion
		{
			get { return entityData.IdOperacion; }
			set
			{
				// Assigning the same value returns early, so no events fire and the state does not
				// move from Unchanged to Changed.
				if (entityData.IdOperacion == value) return;
	
				// The value passed to ColumnChanging is the old one, captured before the field is
				// overwritten.
				OnColumnChanging(OperacionNodoColumn.IdOperacion, this.entityData.IdOperacion);
				entityData.IdOperacion = value;
				// Keeps the cached key in step. The key setter writes back to this property, and
				// it ends without looping only because of the equality check above, which sees the
				// value already stored.
				this.EntityId.IdOperacion = value;
				// Only Unchanged becomes Changed; Added and Deleted states are left as they are.
				if(this.EntityState == EntityState.Unchanged) {this.EntityState = EntityState.Changed;}
				OnColumnChanged(OperacionNodoColumn.IdOperacion, entityData.IdOperacion);
				this.OnPropertyChanged("IdOperacion");
			}
		}
		
		///	<summary>
		///	Gets or sets the IdOperacion property for the current instance using the original data.
		///  <remarks>This property is used to update the IdOperacion key property.</remarks>
		///	</summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdOperacion
		{
			get { return entityData.OriginalIdOperacion; }
			set { entityData.OriginalIdOperacion = value; }
		}
		
		#endregion

		#region IdNode

		///	<summary>
		///	Gets or sets the IdNode property. 
		///	</summary>
		[Description(""), Bindable(true)]		
		public virtual System.Int32 IdNode
		{
			get { return entityData.IdNode; }
			set
			{
				if (entityData.IdNode == value) return;
	
				// Passes the old value, read before the assignment below.
				OnColumnChanging(OperacionNodoColumn.IdNode, this.entityData.IdNode);
				entityData.IdNode = value;
				// Writes through to the key, which sets IdNode here again; the equality check at
				// the top of the setter stops that second call.
				this.EntityId.IdNode = value;
				if(this.EntityState == EntityState.Unchanged) {this.EntityState = EntityState.Changed;}
				OnColumnChanged(OperacionNodoColumn.IdNode, entityData.IdNode);
				this.OnPropertyChanged("IdNode");
			}
		}
		
		///	<summary>
		///	Gets or sets the IdNode property for the current instance using the original data.
		///  <remarks>This property is used to update the IdNode key property.</remarks>
		///	</summary>
		[Browsable(false)]
		public virtual System.Int32 OriginalIdNode
		{
			get { return entityData.OriginalIdNode; }
			set { entityData.OriginalIdNode = value; }
		}
		
		#endregion
		
	#endregion

	#region Source Properties
		#region IdOperacionSource
		/// <summary>
		///	Gets or sets the IdOperacionSource property. 
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Obvobex.Altrix.Model.Operacion IdOperacionSource
		{
			get { return entityData.IdOperacionSource; }
			set { entityData.IdOperacionSource = value; }
		}
		#endregion
		
		#region IdNodeSource
		/// <summary>
		///	Gets or sets the IdNodeSource property. 
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Obvobex.Altrix.Model.OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}
		#endregion
		
	#endregion
		
		#region Validation
		
		///	<summary>
		///	Raised after the validation rules have been added.
		///	</summary>
		public static event EntityEventHandler AfterAddValidationRules;
	
		///	<summary>
		///	Called by the constructors when a new instance of the object is created.
		///	</summary>
		protected override void AddValidationRules()
		{
			// allow subscribers to add rules
			if(AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Table Meta Data

		///	<summary>
		///	Gets the name of the associated database table.
		///	</summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "OperacionNodo"; }
		}

		///	<summary>
		///	Gets a string array of column names associated with the OperacionNodo table.
		///	</summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[]{"IdOperacion", "IdNode"}; }
		}
		#endregion

		///	<summary>
		///	Represents the method that handles the CancelAddNew event.
		///	</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		///	<summary>
		///	This event is raised prior to the beginning of the add/cancel edit lifecycle.
		///	</summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		///	<summary>
		///	This method raises the CancelAddNew event.
		///	</summary>
		public void OnCancelAddNew()
		{
			if(!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if( handler != null )
				{
					handler(this, EventArgs.Empty );
				}
			}
		}

		#region IEditableObject

		/// <summary>
		/// Only the first BeginEdit takes a snapshot, so nested BeginEdit calls from data binding
		/// do not overwrite the backup taken at the start of the edit.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if(!inTxn)
			{
				this.backupData = this.entityData.Clone() as OperacionNodoEntityData;
				inTxn = true;
			}
		}
		
		/// <summary>
		/// Restores the snapshot itself rather than a copy, so no extra clone is made. A row added
		/// through binding that is cancelled is also removed from its parent list.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if(inTxn)
			{
				this.entityData = this.backupData;
				backupData = null;
				inTxn = false;
				if(this.bindingIsNew)
				{
					if(this.parentCollection != null)
						this.parentCollection.Remove((OperacionNodo)this);
				}
			}
		}
		
		/// <summary>
		/// Drops the backup and settles the state only when IsDirty is true: a row added through
		/// binding becomes Added, and an Unchanged row becomes Changed.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if(inTxn)
			{
				backupData = null;
				if (this.IsDirty)
				{
					if(this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if(this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}
				// Cleared even when nothing was dirty, so a later CancelEdit no longer removes
				// this row from its list.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion
		
		#region parentCollection
		[NonSerialized]
		private TList<OperacionNodo> parentCollection;
		
		///	<summary>
		///	Gets or sets the parent TList(Of OperacionNodo) collection.
		///	</summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection {
			get { return parentCollection; }
			// Any value that is not a TList<OperacionNodo> is stored as null.
			set { parentCollection = value as TList<OperacionNodo>; }
		}
		
		private void OnEntityChanged()
		{
			// Collection refresh is held back while a binding edit is open, so the list is not
			// updated for half-finished edits.
			if(!SuppressEntityEvents && !inTxn)
			{
				//force the parent collection to update it's item
				if(parentCollection != null)
				{
					parentCollection.EntityChanged(this as OperacionNodo);
				}
			}
		}
		
		#endregion

		#region Extended Properties
		#region ICloneable Members

		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		/// <returns>A new OperacionNodo object translated from the underlying private data structure.</returns>
		/// <remarks>
		/// The new OperacionNodo entity returned does not contain any parent collection and keeps the entity state of the current entity.
		/// </remarks>
		protected virtual OperacionNodo Copy(IDictionary existingCopies)
		{
			// Registers the new entity before its sources are copied, so a cycle that leads back
			// to this record reuses the same copy instead of recursing without end.
			if(existingCopies == null)
				existingCopies = new Hashtable();
			var newEntity = new OperacionNodo();
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, newEntity);
			// Events are suppressed so the copy raises no column events and does not notify a
			// parent collection. The state is set after the values, which overrides any state the
			// setters would have set.
			newEntity.SuppressEntityEvents = true;
	
			newEntity.IdOperacion = this.IdOperacion;
			newEntity.OriginalIdOperacion = this.OriginalIdOperacion;
			newEntity.IdNode = this.IdNode;
			newEntity.OriginalIdNode = this.OriginalIdNode;
			if(this.IdOperacionSource != null && existingCopies.Contains(this.IdOperacionSource))
			{
				newEntity.IdOperacionSource = existingCopies[this.IdOperacionSource] as Operacion;
			}
			else
			{
			newEntity.IdOperacionSource = MakeCopyOf(this.IdOperacionSource, existingCopies) as Operacion;
			}
			if(this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
			{
				newEntity.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			}
			else
			{
			newEntity.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;
			}
			// Custom fields are copied by key name through SetPropertyValue.
			foreach(DictionaryEntry ce in this.CustomFields) newEntity.SetPropertyValue(ce.Key.ToString(), ce.Value);
			newEntity.EntityState = this.EntityState;
			newEntity.SuppressEntityEvents = false;
			return newEntity;
		}

		public virtual OperacionNodo Copy()
		{
			return this.Copy(
			null as IDictionary);
		}
	    
		///	<summary>
		///	Returns a copy of the current entity.
		///	</summary>
		///	<returns>A new OperacionNodo object.</returns>
		public object Clone()
		{
			return this.Copy(null as IDictionary);
		}
	
		///	<summary>
		///	Returns a copy of the current entity.
		///	</summary>
		///	<returns>A new OperacionNodo object.</returns>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}
		
		/// <summary>
		/// Null in gives null out; an object that is not ICloneable throws NotSupportedException.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if(x == null) return null;
	
			if(x is ICloneable) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// ICloneableEx is preferred so that the shared-copy map is passed down; a plain ICloneable
		/// object is cloned without the map.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if(x == null) return null;
	
			var cloneableEx = x as ICloneableEx;
			if(cloneableEx != null) return cloneableEx.Clone(existingCopies);
			
			if(x is ICloneable) return ((ICloneable)x).Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
	
		/// <summary>
		/// Returns a deep copy of the current entity.  All child properties are recursively cloned.
		/// </summary>
		/// <returns>A new OperacionNodo object.</returns>
		public virtual OperacionNodo DeepCopy()
		{
			var _newEntity = EntityHelper.Clone<OperacionNodo>(this as OperacionNodo);
			return _newEntity as OperacionNodo;
		}
	
	#endregion
		
		#region AcceptChanges and CancelChanges
		
		///	<summary>
		///	Cancels any pending changes to the current instance of the object since the last AcceptChanges() call was executed.
		///	</summary>
		public override void CancelChanges()
		{
			// make sure user has canceled edit first
			((IEditableObject)this).CancelEdit();
			
			// restore the data
			entityData = null;
			// Reverts to a copy of the original so that _originalData itself stays unmodified.
			// With no original, the data is reset to an empty, Added record with both ids 0.
			if( _originalData != null )
			{
				entityData = this._originalData.Clone() as OperacionNodoEntityData;
			}
			else
			{
				// create a new instance if no backup exists
				entityData = new OperacionNodoEntityData();
			}
		}
		
		///	<summary>
		///	Accepts any changes made to the current instance since the AcceptChanges() method call was executed.
		///	</summary>
		public override void AcceptChanges()
		{
			// A new clone is taken so that later edits to entityData do not change the original
			// snapshot.
			base.AcceptChanges();
			
			this._originalData = null;
			this._originalData = entityData.Clone() as OperacionNodoEntityData;
		}

		#endregion
		
		///	<summary>
		///	Determines whether the value of the property for the given column has changed.
		///	</summary>
		///	<param name="column">The <see cref="OperacionNodoColumn"/> to check.</param>
		/// <returns>True if the value of the property has changed</returns>
		public bool IsPropertyChanged(OperacionNodoColumn column)
		{
			// _originalData is null until AcceptChanges has run, so before then the entity
			// counts as changed.
			if(this._originalData == null) return true;
			switch (column)
			{
				case OperacionNodoColumn.IdOperacion:
					return !(entityData.IdOperacion == this._originalData.IdOperacion);
				case OperacionNodoColumn.IdNode:
					return !(entityData.IdNode == this._originalData.IdNode);
				default: 
					return false;
			}
		}
	
		/// <summary>
		/// Returns true if the value of any property has changed.
		/// </summary>
		/// <returns>True if any property has changed</returns>
		public bool HasDataChanged()
		{
			// Likewise, it counts the entity as changed if AcceptChanges has never been called.
			bool result = false;
			if(this._originalData == null) return true;
			result = result || !(entityData.IdOperacion == this._originalData.IdOperacion);
			result = result || !(entityData.IdNode == this._originalData.IdNode);
			return result;
		}
		
		///	<summary>
		///	Returns the orginal version of the entity.
		///	</summary>
		public OperacionNodo GetOriginalEntity()
		{
			// The original entity is rebuilt from the ids only; it does not carry the source
			// entities or the entity state. With no original, a copy of the current data is
			// returned.
			if(_originalData != null)
				return CreateOperacionNodo(this._originalData.IdOperacion, this._originalData.IdNode);
			else
				return (OperacionNodo)this.Clone();
		}
		#endregion
		
		#region Equality Members

		/// <summary>
		/// Compares this instance with another OperacionNodo.
		/// </summary>
		/// <param name="Object1">An OperacionNodo instance</param>
		/// <returns>True if the two instances are equal; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// Equality is by value over both ids only. DBNull is rejected explicitly, and a
			// subclass of OperacionNodoBase can compare equal.
			if(Object1 != null && Object1 != DBNull.Value && Object1 is OperacionNodoBase)
				return OperacionNodoBase.ValueEquals(this, (OperacionNodoBase)Object1);
			return false;
		}

		public override int GetHashCode()
		{
			// XOR of the two ids, so swapped pairs collide: (3,5) and (5,3) both hash to 6. Ids
			// that are equal hash to 0.
			return this.IdOperacion.GetHashCode()^this.IdNode.GetHashCode();
		}

		public virtual bool Equals(OperacionNodoBase toObject)
		{
			if (toObject == null) return false;
			return OperacionNodoBase.ValueEquals(this, toObject);
		}

		public static bool ValueEquals(OperacionNodoBase Object1, OperacionNodoBase Object2)
		{
			if (Object1 == null && Object2 == null) return true;
			// Exactly one side null means the two are not equal.
			if (Object1 == null ^ Object2 == null) return false;
	
			bool Equal = true;
			if (!(Object1.IdOperacion == Object2.IdOperacion)) Equal = false;
			if (!(Object1.IdNode == Object2.IdNode)) Equal = false;
			return Equal;
		}

		#endregion
		
		#region IComponent Members

		[NonSerialized]
		private System.ComponentModel.ISite _site = null;
		
		///	<summary>
		///	Gets or sets the site of the component.
		///	</summary>
		///	<value>
		///	A ISite object.
		///	</value>
		[XmlIgnore, Browsable(false), SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		#endregion
		
		#region IDisposable Members

		[field:NonSerialized]
		public event EventHandler Disposed;

		///	<summary>
		///	Releases all the resources used by the OperacionNodo class.
		///	</summary>
		public virtual void Dispose()
		{
			// The parent collection is detached before Disposed is raised.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		///	<summary>
		///	Releases all resources used by the OperacionNodo class.
		///	</summary>
		///	<param name="disposing">If true, disposes any disposable objects.  If false, does not dispose disposable objects.</param>
		protected virtual void Dispose(bool disposing)
		{
			// if disposing, cleanup managed objects that implemenet IDisposable
			if (disposing)
			{
				if( Disposed != null ) Disposed(this, EventArgs.Empty);
			}
		}		
	
		#endregion

		#region EntityId
		/// <summary>
		/// A strongly-typed object representing the primary key of the entity.
		/// </summary>
		[XmlIgnore]
		public virtual OperacionNodoKey EntityId
		{
			get
			{
				// Created lazily from the current ids and bound to this entity, so later changes
				// to the ids flow into the same key.
				if (_entityId == null)
				{
					_entityId = new OperacionNodoKey(this);
				}
				return _entityId;
			}
			set
			{
				// Attaching a key binds it to this entity, but it does not copy the key's ids into
				// the entity.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		
		private OperacionNodoKey _entityId; 
	    #endregion

		#region EntityState
		/// <summary>
		/// Gets the state of the entity.
		/// </summary>
		/// <value>One of <see cref="EntityState"/> enumeration values.</value>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion EntityState

		#region EntityTrackingKey
		///	<summary>
		///	A string representation of the entity that can be used to track it across transactions.
		///	</summary>
		/// <returns>A <see cref="System.String">String</see> that represents the current object.</returns>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, so later changes to the ids do not change the key.
				// Setting the property to null is ignored. An example key is "OperacionNodo|7|12".
				if((object)entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("OperacionNodo")
						.Append("|").Append(IdOperacion.ToString())
						.Append("|").Append(IdNode.ToString())
						.ToString();				
				return entityTrackingKey;
			}
			set
			{
				if((object)value != null)
					entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey
		#region ToString
		///	<summary>
		///	returns the string representation of the entity.
		///	</summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, 
				@"{3}{2}- IdOperacion: {0}{2}- IdNode: {1}{2}", 
				IdOperacion, IdNode, Environment.NewLine, GetType());
		}
		#endregion
		#region Events firing methods
		///	<summary>
		///	Raised when one of the entity's columns is changing.
		///	</summary>
		[field:NonSerialized]
		public event OperacionNodoEventHandler ColumnChanging;

		///	<summary>
		///	Raised after one of the entity's columns has changed.
		///	</summary>
		[field:NonSerialized]
		public event OperacionNodoEventHandler ColumnChanged;

		///	<summary>
		///	Called when one of the entity's columns is changing.
		///	</summary>
		///	<param name="column">The column that is changing.</param>
		public virtual void OnColumnChanging(OperacionNodoColumn column)
		{
			this.OnColumnChanging(column, (object) null);
		}
	
		///	<summary>
		///	Called after one of the entity's columns has changed.
		///	</summary>
		///	<param name="column">The column that changed.</param>
		public virtual void OnColumnChanged(OperacionNodoColumn column)
		{
			this.OnColumnChanged(column, (object) null);
		}
	
		///	<summary>
		///	Called when one of the entity's columns is changing.
		///	</summary>
		///	<param name="column">The column that is changing.</param>
		/// <param name="value">The new value that is being set.</param>
		public virtual void OnColumnChanging(OperacionNodoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				OperacionNodoEventHandler handler = ColumnChanging;
				if( handler != null )
				{
					handler(this, new OperacionNodoEventArgs(column, value));
				}
			}
		}
	
		///	<summary>
		///	Called after one of the entity's columns has changed.
		///	</summary>
		///	<param name="column">The column that is changed.</param>
		/// <param name="value">The new value that contains the column has been set to.</param>
		public virtual void OnColumnChanged(OperacionNodoColumn column, object value)
		{
			if(!SuppressEntityEvents)
			{
				OperacionNodoEventHandler handler = ColumnChanged;
				if( handler != null )
				{
					handler(this, new OperacionNodoEventArgs(column, value));
				}
				OnEntityChanged();
			}
		}
	
		#endregion
		
		#region IsInternal
		///	<summary>
		///	Gets a value indicating whether the instance is internal.
		///	</summary>
		///	<value>This property is read-only.</value>
		[Browsable(false)]
		public override bool IsInternal { get { return false; } }
		#endregion
		
		#region TransactionInProgress
		private bool inTxn = false;
		#endregion
	} // end class
	
	///	<summary>
	///	Represents the method that handles the <see cref="OperacionNodoBase.ColumnChanging"/> and <see cref="OperacionNodoBase.ColumnChanged"/> events.
	///	</summary>
	public delegate void OperacionNodoEventHandler(object sender, OperacionNodoEventArgs e);

	///	<summary>
	///	Provides data for the ColumnChanging and ColumnChanged events.
	///	</summary>
	public class OperacionNodoEventArgs : EventArgs
	{
		private OperacionNodoColumn column;
		private object value;
	
		/// <summary>
		/// Initializes a new instance of the OperacionNodoEventArgs class.
		/// </summary>
		///	<param name="column">A OperacionNodoColumn object specifying which OperacionNodo property was changed.</param>
		public OperacionNodoEventArgs(OperacionNodoColumn column)
		{
			this.column = column;
		}
	
		/// <summary>
		/// Initializes a new instance of the OperacionNodoEventArgs class.
		/// </summary>
		///	<param name="column">A OperacionNodoColumn object specifying which OperacionNodo property was changed.</param>
		/// <param name="value">The new value being set</param>
		public OperacionNodoEventArgs(OperacionNodoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		///	<summary>
		///	Gets the column that raised the event.
		///	</summary>
		public OperacionNodoColumn Column
		{
			get { return column; }
		}
		
		///	<summary>
		///	Gets the new value being set.
		///	</summary>
		public object Value
		{
			get { return value; }
		}
	}

	#region OperacionNodoComparer
	///	<summary>
	///	Compares one OperacionNodo object to another.
	///	</summary>
	public class OperacionNodoComparer : System.Collections.Generic.IComparer<OperacionNodo>
	{
		private OperacionNodoColumn whichComparison;
		
		public OperacionNodoComparer() { whichComparison = (OperacionNodoColumn)Enum.GetValues(typeof(OperacionNodoColumn)).GetValue(0); }
		
		public OperacionNodoComparer(OperacionNodoColumn column) { whichComparison = column; }
		
		public bool Equals(OperacionNodo a, OperacionNodo b) { return Compare(a, b) == 0; }
		
		public int GetHashCode(OperacionNodo entity) { return entity.GetHashCode(); }
		
		/// <summary>
		/// A new EntityPropertyComparer is created for each comparison, keyed by the column's enum
		/// name. A comparer built without a column uses the enum's first (lowest) defined member.
		/// </summary>
		public int Compare(OperacionNodo a, OperacionNodo b)
		{
			var comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public OperacionNodoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		
	}
	#endregion OperacionNodoComparer
}
