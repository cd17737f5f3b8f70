using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the <see cref="ActivoNodo"/> class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class ActivoNodoBase : EntityBase, IActivoNodo, IEntityId<ActivoNodoKey>
	{
		#region ActivoNodoEntityData class

		/// <summary>
		/// Stores ActivoNodo data.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class ActivoNodoEntityData : System.ICloneable, Obvobex.Altrix.Model.ICloneableEx
		{
			/// <summary>
			/// The Original* fields are copied by Clone, but the IdActivo and IdNode setters never
			/// touch them. They change only when assigned directly.
			/// </summary>
			public int IdActivo;
			public int OriginalIdActivo;
			public int IdNode;
			public int OriginalIdNode;
			private Activo _idActivoSource = null;
			private OrganizacionActivo _idNodeSource = null;
			#region Constructors

			/// <summary>
			/// Initializes a new instance of the <see cref="ActivoNodoEntityData"/> class.
			/// </summary>
			public ActivoNodoEntityData()
			{
			}
			#endregion

			#region Source Properties

			/// <summary>
			/// Kept out of XML serialization and hidden from property grids.
			/// </summary>
			[XmlIgnore]
			[Browsable(false)]
			public virtual Activo IdActivoSource
			{
				get { return this._idActivoSource; }
				set { this._idActivoSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return this._idNodeSource; }
				set { this._idNodeSource = value; }
			}
			#endregion

			#region Clone

			/// <summary>
			/// Make a copy of this object.
			/// </summary>
			/// <returns>A copy of this object.</returns>
			public object Clone()
			{ 
				// Column values and state are copied. Related source entities are copied through
				// MakeCopyOf, not shared with this instance.
				ActivoNodoEntityData _tmp = new ActivoNodoEntityData();

				_tmp.IdActivo = this.IdActivo;
				_tmp.OriginalIdActivo = this.OriginalIdActivo;
				_tmp.IdNode = this.IdNode;
				_tmp.OriginalIdNode = this.OriginalIdNode;

				if (this.IdActivoSource != null)
					_tmp.IdActivoSource = ActivoNodoBase.MakeCopyOf(this.IdActivoSource) as Activo;
				if (this.IdNodeSource != null)
					_tmp.IdNodeSource = ActivoNodoBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Make a copy of this object.
			/// </summary>
			/// <returns>A copy of this object.</returns>
			public object Clone(IDictionary existingCopies)
			{ 
				// The map goes from already-copied objects to their copies, so a source shared
				// across a graph is copied only once.
				if (existingCopies == null)
					existingCopies = new Hashtable();

				ActivoNodoEntityData _tmp = new ActivoNodoEntityData();

				_tmp.IdActivo = this.IdActivo;
				_tmp.OriginalIdActivo = this.OriginalIdActivo;
				_tmp.IdNode = this.IdNode;
				_tmp.OriginalIdNode = this.OriginalIdNode;

				// A source already copied in this graph is reused. Otherwise it is copied, and
				// MakeCopyOf returns null for a null source.
				if (this.IdActivoSource != null && existingCopies.Contains(this.IdActivoSource))
					_tmp.IdActivoSource = existingCopies[this.IdActivoSource] as Activo;
				else
					_tmp.IdActivoSource = ActivoNodoBase.MakeCopyOf(this.IdActivoSource, existingCopies) as Activo;
				if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
					_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				else
					_tmp.IdNodeSource = ActivoNodoBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion

			#region EntityState


			[EditorBrowsable(EditorBrowsableState.Never)]
			[XmlIgnore]
			[Browsable(false)]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			#endregion

			/// <summary>
			/// Data starts in the Added state.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
		} //End of ActivoNodoEntityData subclass
		#endregion

		#region private fields and properties

		private ActivoNodoBase.ActivoNodoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is null until the first call.
		/// </summary>
		private ActivoNodoBase.ActivoNodoEntityData _originalData;
		/// <summary>
		/// Holds the pre-edit copy between BeginEdit and EndEdit or CancelEdit. It is null outside
		/// an edit.
		/// </summary>
		private ActivoNodoBase.ActivoNodoEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so after deserialization this is null until ParentCollection is set
		/// again.
		/// </summary>
		[NonSerialized]
		private TList<ActivoNodo> parentCollection;
		private ActivoNodoKey _entityId;
		#endregion

		#region Events

		/// <summary>
		/// This event fires after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary> 
		/// This event fires before a value is changed for the Entity ActivoNodo. 
		/// </summary>
		[field: NonSerialized]
		public event ActivoNodoEventHandler ColumnChanging;

		/// <summary> 
		/// This event fires after a value is changed for the Entity ActivoNodo. 
		/// </summary>
		[field: NonSerialized]
		public event ActivoNodoEventHandler ColumnChanged;

		#endregion

		#region Temp properties

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is true, OnEntityChanged does
		/// not notify the parent collection.
		/// </summary>
		bool inTxn = false;
		#endregion

		#region Constructors

		/// <summary>
		/// 
		/// Initializes a new instance of the <see cref="ActivoNodoBase"/> class.
		/// </summary>
		public ActivoNodoBase()
		{
			entityData = new ActivoNodoBase.ActivoNodoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Goes through the property setters, so the key is updated and column events are raised
		/// unless suppressed.
		/// </summary>
		public ActivoNodoBase(int _idActivo, int _idNode)
		{
			this.entityData = new ActivoNodoBase.ActivoNodoEntityData();
			this.backupData = null;

			this.IdActivo = _idActivo;
			this.IdNode = _idNode;
		}
		#endregion

		#region Factory constructors

		#region Create

		/// <summary>
		/// Factory method.
		/// Creates an instance of the ActivoNodo class 
		/// using the supplied primary key field values. Values that are not
		/// specified will be initialized to null.
		/// </summary>
		public static ActivoNodo CreateActivoNodo(int _idActivo, int _idNode)
		{
			// Uses the setters, so the key follows the ids. The entity stays in the Added state.
			ActivoNodo entity = new ActivoNodo();
			entity.IdActivo = _idActivo;
			entity.IdNode = _idNode;
			return entity;
		}
		#endregion
		#endregion

		#region IdActivo Property

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		virtual public int IdActivo
		{
			get
			{
				return entityData.IdActivo;
			}
			set
			{
				// Assigning the value already held returns here, with no events and no state
				// change. For example, setting 5 when IdActivo is 5 does nothing.
				if(entityData.IdActivo == value)
					return;

				// ColumnChanging gets the old value. ColumnChanged below gets the new one.
				OnColumnChanging(ActivoNodoColumn.IdActivo, entityData.IdActivo);
				entityData.IdActivo = value;
				// The key's setter writes back to this property. The equality check above ends
				// that loop because the value already matches.
				EntityId.IdActivo = value;

				// Only Unchanged moves to Changed. Added and other states are left as they are.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ActivoNodoColumn.IdActivo, entityData.IdActivo);
				OnPropertyChanged("IdActivo");
			}
		}
		#endregion

		#region OriginalIdActivo Property

		/// <summary>
		/// IdActivo property that is 
		/// used to store the 'original' value, if the value has changed.
		/// </summary>
		/// <value>This type is int.</value>
        [Browsable(false)]
		virtual public int OriginalIdActivo
		{
			get{return entityData.OriginalIdActivo;}
			set{entityData.OriginalIdActivo = value;}
		}
		#endregion

		#region IdNode Property

		///<summary>
		/// 
		///</summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		virtual public int IdNode
		{
			get
			{
				return entityData.IdNode;
			}
			set
			{
				if(entityData.IdNode == value)
					return;

				OnColumnChanging(ActivoNodoColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				EntityId.IdNode = value;

				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(ActivoNodoColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}
		#endregion

		#region OriginalIdNode Property

		/// <summary>
		/// IdNode property that is 
		/// used to store the 'original' value, if the value has changed.
		/// </summary>
		/// <value>This type is int.</value>
        [Browsable(false)]
		virtual public int OriginalIdNode
		{
			get{return entityData.OriginalIdNode;}
			set{entityData.OriginalIdNode = value;}
		}
		#endregion

		#region Source Properties

        [XmlIgnore]
		[Browsable(false)]
        [Bindable(BindableSupport.No)]
        virtual public Activo IdActivoSource
        {
            get { return entityData.IdActivoSource; }
            set { entityData.IdActivoSource = value; }
        }

        [XmlIgnore]
		[Browsable(false)]
        [Bindable(BindableSupport.No)]
        virtual public OrganizacionActivo IdNodeSource
        {
            get { return entityData.IdNodeSource; }
            set { entityData.IdNodeSource = value; }
        }

		#endregion

		#region ParentPropertyName Property

		#endregion

		#region PropertyNames class

		#endregion

		#region Validation

		#region AddValidationRules

		/// <summary>
		/// Adds no rules of its own. The event is static, so one handler applies to every
		/// ActivoNodo instance.
		/// </summary>
		protected override void AddValidationRules()
		{
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#endregion

		#region Table Metadata

		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get {return "ActivoNodo";}
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// Same column order as in EntityTrackingKey and ToString.
			get {return new string[] {"IdActivo","IdNode"};}
		}
		#endregion

		#region CancelAddNew

		/// <summary> 
		/// This event fires when Cancel Add New is called for this entity. See <see cref="ActivoNodoEntityBehavior"/>
		/// </summary>
		[field: NonSerialized]
		public event ActivoNodoBase.CancelAddNewEventHandler CancelAddNew;
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Nothing is raised while SuppressEntityEvents is set. The handler is copied to a local so
		/// that an unsubscribe between the check and the call cannot make it null.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (!SuppressEntityEvents)
			{
		        ActivoNodoBase.CancelAddNewEventHandler handler = CancelAddNew;
		        if ( handler != null )
		        {
		            handler( this, System.EventArgs.Empty );
		        }
		    }
		}
		#endregion

		#region IEditableObject members

		/// <summary> 
		/// Commit changes to this entity. See <see cref="IEditableObject" />.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit during an edit keeps the first backup, so CancelEdit rolls back
			// to the state before the first call.
			if ( !inTxn )
			{
				backupData = entityData.Clone() as ActivoNodoBase.ActivoNodoEntityData;
				inTxn = true;
			}
		}

		/// <summary> 
		/// Rollback changes to this entity. See <see cref="IEditableObject" />.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if ( inTxn )
			{
				// Swaps in the backup object itself, which includes its EntityState. No column
				// events are raised.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// When bindingIsNew is set, the cancelled entity is also removed from its parent
				// collection.
				if ( bindingIsNew )
				{
					if ( this.parentCollection != null )
						this.parentCollection.Remove( (ActivoNodo)this );
				}
			}
		}

		/// <summary> 
		/// Notify the parent collection this entity has been updated.  See <see cref="IEditableObject" />.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// The state changes only when the entity is dirty. With bindingIsNew it becomes
				// Added; otherwise Unchanged becomes Changed.
				if ( this.IsDirty )
				{
					if (bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				// Cleared whether or not the entity was dirty.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region ParentCollection

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// A value that is not a TList<ActivoNodo> is stored as null.
			set { parentCollection = value as TList<ActivoNodo>; }
		}

		/// <summary>
		/// This method is called when the value of a property has been changed.
		/// </summary>
		private void OnEntityChanged()
		{
			if ( !SuppressEntityEvents && !inTxn && parentCollection != null )
			{
				parentCollection.EntityChanged(this as ActivoNodo);
			}
		}
		#endregion

		#region Copy/Clone methods

		#region Copy

		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		/// <returns>A new copy of ActivoNodoBase instance.</returns>
		protected virtual ActivoNodo Copy(System.Collections.IDictionary existingCopies)
		{ 
		    if ( existingCopies  == null )
		    {
			    existingCopies = new Hashtable();
		    }

			ActivoNodo copy = new ActivoNodo();
			// The copy is registered before its sources are copied, so a reference cycle back to
			// this entity finds the copy instead of recursing. The braces below are a plain block,
			// not the body of this if.
			if (!existingCopies.Contains(this))
			    existingCopies.Add(this, copy);
			{
				// Events are off while the copy is filled, but the setters still update the copy's
				// key.
				copy.SuppressEntityEvents = true;
				copy.IdActivo = IdActivo;
				copy.OriginalIdActivo = OriginalIdActivo;
				copy.IdNode = IdNode;
				copy.OriginalIdNode = OriginalIdNode;

                if ( this.IdActivoSource != null && existingCopies.Contains(this.IdActivoSource))
                    copy.IdActivoSource = existingCopies[this.IdActivoSource] as Activo;
                else
                    copy.IdActivoSource = MakeCopyOf(this.IdActivoSource, existingCopies) as Activo;

                if ( this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
                    copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
                else
                    copy.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;

				// Custom fields are copied by name through SetPropertyValue.
				foreach (DictionaryEntry entry in this.CustomFields)
					copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

				// Set after the setters have run, so the copy ends in this entity's state rather
				// than Added.
				copy.EntityState = this.EntityState;
				copy.SuppressEntityEvents = false;
			}
			return copy;
		}

		/// <summary>
		/// Returns a copy of the current entity.
		/// </summary>
		/// <returns>A new copy of ActivoNodo instance.</returns>
		public virtual ActivoNodo Copy()
		{
		    return this.Copy(null);
		}
		#endregion

		#region ICloneable

		/// <summary>
		/// Deep copy the current Entity to a new one.  
		/// </summary>
		/// <returns>The new Entity instance.</returns>
		public object Clone()
		{
			// Starts a fresh copy map, the same as Copy().
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
		    return this.Copy(existingCopies);
		}

		/// <summary>
		/// Helper method used to duplicate some child related members of this entity instance
		/// </summary>
		public static object MakeCopyOf(object x)
		{
		   // Null gives null. An object that does not implement ICloneable throws
		   // NotSupportedException.
		   if ( x == null )
		      return null;

		   else if ( x is System.ICloneable )
		   {
		      return ((System.ICloneable)x).Clone();
		   }
		   else
		      throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if ( x == null )
		      return null;

		   else if ( x is Obvobex.Altrix.Model.ICloneableEx )
		   { 
		      // ICloneableEx is tried first so the shared map is passed down. A plain ICloneable
		      // is cloned without the map.
		      return ((ICloneableEx)x).Clone(existingCopies);
		   }
		   else if ( x is System.ICloneable)
		   {
		      return ((ICloneable)x).Clone();
		   }
		   else
		      throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
		#endregion

		#region DeepCopy

		/// <summary>
		/// Creates a deep copy of the current entity.
		/// </summary>
		/// <returns>A new copy of the ActivoNodoBase.</returns>
		public virtual ActivoNodo DeepCopy()
		{
			return EntityHelper.Clone<ActivoNodo>(this as ActivoNodo);
		}
		#endregion

		#endregion

		#region Data Properties

		#region AcceptChanges

		/// <summary>
		/// Accepts the current changes made to this object.
		/// This is the new point from which change tracking occurs.
		/// </summary>
		public override void AcceptChanges()
		{
			// The snapshot is a clone, so later edits do not change it.
			base.AcceptChanges();

			// store the new value as original
			_originalData = null;
			_originalData = entityData.Clone() as ActivoNodoBase.ActivoNodoEntityData;
		}
		#endregion

		#region CancelChanges

		/// <summary>
		/// Cancels the current changes made to this object.
		/// </summary>
		public override void CancelChanges()
		{
			// Ends any edit in progress first. CancelEdit does nothing when no edit is open.
			IEditableObject obj = this as IEditableObject;
			obj.CancelEdit();

			entityData = null;
			// With no snapshot, the data resets to new data: both ids 0 and state Added.
			if ( _originalData != null )
			{
				entityData = _originalData.Clone() as ActivoNodoBase.ActivoNodoEntityData;
			}
			else
			{
				entityData = new ActivoNodoBase.ActivoNodoEntityData();
			}
		}
		#endregion

		#region "Convenience methods to get naked values if public columns were Nullable(Of T)"

		#endregion

		#region Original Data class

		[Browsable(false)]
		public ActivoNodoBase.ActivoNodoEntityData OriginalData
		{
			get{return _originalData;}
		}

		#endregion

		#region IsPropertyChanged Method

		/// <summary>
		/// Determines whether a specific column value has been changed on this object.
		/// </summary>
		/// <param name="column">The enumerated value that identifies the column to check against.</param>
		/// <returns>True iff the column value has changed.</returns>
		public bool IsPropertyChanged(ActivoNodoColumn column)
		{
			// Before the first AcceptChanges _originalData is null and the entity counts as
			// changed.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case ActivoNodoColumn.IdActivo:
					return entityData.IdActivo != _originalData.IdActivo;
				case ActivoNodoColumn.IdNode:
					return entityData.IdNode != _originalData.IdNode;
				default:
					return false;
			}
		}
		#endregion

		#region IsDirty Method

		/// <summary>
		/// Determines whether any column value differs from its original value.
		/// To check the value of a specific column, call IsPropertyChanged().
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;

			// As in IsPropertyChanged, before the first AcceptChanges the entity counts as
			// changed.
			result = result	 || (entityData.IdActivo != _originalData.IdActivo);
			result = result	 || (entityData.IdNode != _originalData.IdNode);
			return result;
		}
		#endregion

		#region OriginalData properties

		#endregion

		#region GetOriginalEntity method

		/// <summary>
		/// Retrieve the original version of this entity.
		/// </summary>
		/// <returns></returns>
		public ActivoNodo GetOriginalEntity()
		{
			// With a snapshot, the factory builds a new entity in the Added state from the
			// original ids. Without one, the result is a copy of the current entity.
			if ( _originalData != null )
				return ActivoNodo.CreateActivoNodo(_originalData.IdActivo, _originalData.IdNode);
			else
				return (ActivoNodo)this.Clone();
		}
		#endregion
		#endregion

		#region object overloads

		#region Equals

		/// <summary>
		/// Compares the current entity to another to determine whether they are the same.
		/// </summary>
		/// <param name="Object1">The entity to compare to the current entity.</param>
		/// <returns><c>true</c> if the entities are the same, <c>false</c> otherwise..</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and non-ActivoNodoBase objects are never equal. Otherwise only IdActivo and
			// IdNode are compared.
			return ( Object1 != null && Object1 != System.DBNull.Value && Object1 is ActivoNodoBase ) ? ActivoNodoBase.ValueEquals( this, (ActivoNodoBase)Object1 ) : false;
		}
		#endregion

		#region GetHashCode

		/// <summary>
		/// Generates a hash code for this Entity.
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the ids, so (1,2) and (2,1) both hash to 3. The ids are settable, so changing
			// them changes the hash of an entity already used as a key.
			return
				this.IdActivo.GetHashCode() ^ 
				this.IdNode.GetHashCode();
		}
		#endregion
		#endregion

		#region IComparable Members

		public static bool ValueEquals(ActivoNodoBase Object1, ActivoNodoBase Object2)
		{
			// Two nulls are equal. Exactly one null is not equal.
			if (Object1 == null && Object2 == null)
				return true;
			if (Object1 == null ^ Object2 == null)
				return false;

			bool ret_Value = true;
			if(Object1.IdActivo != Object2.IdActivo) ret_Value = false;
			if(Object1.IdNode != Object2.IdNode) ret_Value = false;

			return ret_Value;
		}

		public virtual bool Equals(ActivoNodoBase toObject)
		{
			if ( toObject == null )
				return false;

			return ActivoNodoBase.ValueEquals(this, toObject);
		}
		#endregion

		#region IComponent Members

		/// <summary>
		/// The site to which the this entity is bound.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
        [Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set	{ _site = value; }
		}

		ISite _site = null;

		[field: NonSerialized]
		public event System.EventHandler Disposed;

		public virtual void Dispose()
		{
			// The collection link is dropped before Disposed is raised.
			this.parentCollection = null;
			Dispose( true );
			GC.SuppressFinalize( this );
		}

		protected virtual void Dispose(bool disposing)
		{
			if( disposing )
			{
		        System.EventHandler handler = Disposed;
		        if ( handler != null ) handler( this, System.EventArgs.Empty );
			}	
		}
		#endregion

		#region EntityId and EntityTrackingKey

		[XmlIgnore]
		public virtual ActivoNodoKey EntityId
		{
			get
			{
				// Built lazily from the current ids and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new ActivoNodoKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// An assigned key is bound to this entity, so its setters write through to it.
					value.Entity = this;
				}
				_entityId = value;
			}
		}

		[Browsable(false)]
		[XmlIgnore]
		public override Obvobex.Altrix.Model.EntityState EntityState
		{
			get
			{
				// State lives in entityData, so CancelEdit and CancelChanges restore it along with
				// the ids.
				return entityData.EntityState;
			}
			set
			{
				entityData.EntityState = value;
			}
		}

		#region EntityTrackingKey

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, for example "ActivoNodo|5|7". Later id changes do not
				// update it, and assigning null is ignored.
				if ((entityTrackingKey == null))
					entityTrackingKey = new StringBuilder("ActivoNodo")
						.Append("|").Append(IdActivo.ToString())
						.Append("|").Append(IdNode.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#endregion

		#region ToString Method

		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		public override string ToString()
		{
			// For ids 5 and 7 this gives the type name, "- IdActivo: 5" and "- IdNode: 7", each on
			// its own line.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{3}{2}- IdActivo: {0}{2}- IdNode: {1}{2}",
				this.IdActivo,
				this.IdNode,
				System.Environment.NewLine,
				this.GetType());
		}
		#endregion

		#region public event handling methods

		/// <summary>
		/// Raises the <see cref="ColumnChanging">ColumnChanging</see> event.
		/// </summary>
		/// <param name="column">Identifies which column changed.</param>
		public virtual void OnColumnChanging(ActivoNodoColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged">ColumnChanged</see> event.
		/// </summary>
		/// <param name="column">Identifies which column changed.</param>
		public virtual void OnColumnChanged(ActivoNodoColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(ActivoNodoColumn column, object value)
		{
			if ( !SuppressEntityEvents )
			{
				// Copied to a local so that an unsubscribe between the check and the call cannot
				// make it null.
				ActivoNodoEventHandler handler = ColumnChanging;
				if(handler != null)
				{
					handler(this, new ActivoNodoEventArgs( column, value ));
				}
			}
		}

		public virtual void OnColumnChanged(ActivoNodoColumn column, object value)
		{
			if ( !SuppressEntityEvents )
			{
				// Notify property change
				ActivoNodoEventHandler handler = ColumnChanged;
				if(handler != null)
				{
					handler(this, new ActivoNodoEventArgs( column, value ));
				}

				// The parent collection is told only after ColumnChanged, and only when events are
				// not suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		#region IsDirty, IsPropertyChanged and HasDataChanged Methods

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
}
