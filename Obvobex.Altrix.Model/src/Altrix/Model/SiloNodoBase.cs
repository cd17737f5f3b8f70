/*
 * SiloNodoBase keeps its two integer key columns and two optional related objects in one nested
 * SiloNodoEntityData, so edit rollback, change tracking and copying can swap or clone that single
 * object. Each key setter raises ColumnChanging, stores the value, mirrors it into EntityId, moves
 * Unchanged to Changed, then raises ColumnChanged, which notifies the parent TList, and
 * PropertyChanged. BeginEdit, CancelEdit and EndEdit keep a backup clone, while AcceptChanges
 * stores a snapshot that CancelChanges, IsPropertyChanged, HasDataChanged and GetOriginalEntity
 * compare against. SiloNodoKey holds the same two values and writes changes back into its bound
 * entity, and SiloNodoComparer orders entities by one chosen column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
#region SiloNodo

/// <summary>
/// This object represents the properties and methods of a SiloNodo.
/// </summary>
[Serializable]
[CLSCompliant(true)]
public abstract class SiloNodoBase : EntityBase, ISiloNodo, IEntityId<SiloNodoKey>
{
	#region Variables
	/// <summary>
	/// Live column values; CancelEdit and CancelChanges replace this whole object rather than
	/// resetting its fields.
	/// </summary>
	SiloNodoEntityData entityData;
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class SiloNodoEntityData : ICloneable, ICloneableEx
	{
		/// <summary>
		/// The Original fields are copied by Clone but no setter in this class updates them; they
		/// change only through the OriginalIdSysAlmacen and OriginalIdNode properties.
		/// </summary>
		public int IdSysAlmacen;
		public int OriginalIdSysAlmacen;
		public int IdNode;
		public int OriginalIdNode;

		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[System.ComponentModel.Browsable(false)]
		public virtual Almacen IdSysAlmacenSource
		{
			get { return _idSysAlmacenSource; }
			set { _idSysAlmacenSource = value; }
		}

		[global::System.Xml.Serialization.XmlIgnoreAttribute]
		[System.ComponentModel.Browsable(false)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return _idNodeSource; }
			set { _idNodeSource = value; }
		}

		/// <summary>
		/// Copies the integers and state by value, while related objects go through MakeCopyOf,
		/// which throws NotSupportedException if a non-null related object does not implement
		/// ICloneable.
		/// </summary>
		public object Clone()
		{
			SiloNodoEntityData _tmp = new SiloNodoEntityData();
			_tmp.IdSysAlmacen = this.IdSysAlmacen;
			_tmp.OriginalIdSysAlmacen = this.OriginalIdSysAlmacen;
			_tmp.IdNode = this.IdNode;
			_tmp.OriginalIdNode = this.OriginalIdNode;
			if (IdSysAlmacenSource != null) _tmp.IdSysAlmacenSource = SiloNodoBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
			if (IdNodeSource != null) _tmp.IdNodeSource = SiloNodoBase.MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;
			_tmp.EntityState = this.EntityState;
			return _tmp;
		}

		/// <summary>
		/// A related object already in the map is reused instead of copied again, so objects shared
		/// across a graph stay shared in the copy and cycles end; a null map is replaced by a new
		/// Hashtable.
		/// </summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new System.Collections.Hashtable();
			SiloNodoEntityData _tmp = new SiloNodoEntityData();
			_tmp.IdSysAlmacen = this.IdSysAlmacen;
			_tmp.OriginalIdSysAlmacen = this.OriginalIdSysAlmacen;
			_tmp.IdNode = this.IdNode;
			_tmp.OriginalIdNode = this.OriginalIdNode;
			if (IdSysAlmacenSource != null && existingCopies.Contains(IdSysAlmacenSource))
				_tmp.IdSysAlmacenSource = existingCopies[IdSysAlmacenSource] as Almacen;
			else
				_tmp.IdSysAlmacenSource = SiloNodoBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
			if (IdNodeSource != null && existingCopies.Contains(IdNodeSource))
				_tmp.IdNodeSource = existingCopies[IdNodeSource] as OrganizacionActivo;
			else
				_tmp.IdNodeSource = SiloNodoBase.MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;

			_tmp.EntityState = this.EntityState;
			return _tmp;
		}

		/// <summary>
		/// Fresh entity data starts as Added, so a new entity keeps Added after its setters run,
		/// because they only move Unchanged to Changed.
		/// </summary>
		EntityState currentEntityState = EntityState.Added;
		private Almacen _idSysAlmacenSource = null;
		private OrganizacionActivo _idNodeSource = null;

		[Browsable(false)]
		[XmlIgnore]
		public EntityState EntityState
		{
			get { return this.currentEntityState; }
			set { currentEntityState = value; }
		}
	}

	/// <summary>
	/// Snapshot taken by AcceptChanges; null until the first call, which makes every change check
	/// report true.
	/// </summary>
	SiloNodoBase.SiloNodoEntityData _originalData;
	/// <summary>
	/// Clone taken by BeginEdit and restored by CancelEdit; null outside an edit transaction.
	/// </summary>
	SiloNodoEntityData backupData;
	/// <summary>
	/// Built on first read and cached from then on.
	/// </summary>
	private string entityTrackingKey;
	/// <summary>
	/// True between BeginEdit and EndEdit or CancelEdit; while true, OnEntityChanged does not
	/// notify the parent collection.
	/// </summary>
	private bool inTxn = false;

	[Browsable(false)]
	public SiloNodoEntityData OriginalData 
	{ 
		get { return _originalData; }
	}
	#endregion

	#region Constructors
	public SiloNodoBase()
	{
		entityData = new SiloNodoEntityData();
		backupData = null;
	}

    /// <summary>
    /// Assigns through the public setters so EntityId is created and kept equal to the entity's
    /// values.
    /// </summary>
    public SiloNodoBase(System.Int32 _idSysAlmacen, System.Int32 _idNode )
	{
		entityData = new SiloNodoBase.SiloNodoEntityData();
		backupData = null;
		this.IdSysAlmacen = _idSysAlmacen;
		this.IdNode = _idNode;
	}
	#endregion
	
	#region Factory Methods

	/// <summary>
	/// For example, CreateSiloNodo(3, 7) returns a SiloNodo in Added state whose EntityId holds 3
	/// and 7.
	/// </summary>
	public static SiloNodo CreateSiloNodo(System.Int32 _idSysAlmacen, System.Int32 _idNode)
	{
		SiloNodo entity = new SiloNodo();
		entity.IdSysAlmacen = _idSysAlmacen;
		entity.IdNode = _idNode;
		return entity;
	}
	#endregion

	#region Properties

    [DescriptionAttribute("")]
	[BindableAttribute(true)]
	public virtual System.Int32 IdSysAlmacen
	{
		get { return entityData.IdSysAlmacen; }
		set
		{ 
			// Assigning the current value returns here, so no event fires and the state does not
			// change.
			if( entityData.IdSysAlmacen == value ) return;
			// ColumnChanging receives the value held before the assignment.
			OnColumnChanging(SiloNodoColumn.IdSysAlmacen, entityData.IdSysAlmacen);
			entityData.IdSysAlmacen = value;
			// entityData must be written first: the key setter writes the value back into this
			// entity, which then hits the equality check above and returns instead of recursing.
			EntityId.IdSysAlmacen = value;
			// Added and Deleted states are left as they are; only Unchanged becomes Changed.
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(SiloNodoColumn.IdSysAlmacen, entityData.IdSysAlmacen);
			OnPropertyChanged("IdSysAlmacen");
		}
	}
	/// <summary>
	/// Plain pass-through with no events and no state change.
	/// </summary>
	[Browsable(false)]
	public virtual System.Int32 OriginalIdSysAlmacen
	{
		get { return entityData.OriginalIdSysAlmacen; }
		set { entityData.OriginalIdSysAlmacen = value; }
	}
    
    [DescriptionAttribute("")]
	[BindableAttribute(true)]
	public virtual System.Int32 IdNode
	{
		get { return entityData.IdNode; }
		set
		{ 
			if( entityData.IdNode == value ) return;
			OnColumnChanging(SiloNodoColumn.IdNode, entityData.IdNode);
			entityData.IdNode = value;
			EntityId.IdNode = value;
			if (this.EntityState == EntityState.Unchanged)
				this.EntityState = EntityState.Changed;
			OnColumnChanged(SiloNodoColumn.IdNode, entityData.IdNode);
			OnPropertyChanged("IdNode");
		}
	}
	[Browsable(false)]
	public virtual System.Int32 OriginalIdNode
	{
		get { return entityData.OriginalIdNode; }
		set { entityData.OriginalIdNode = value; }
	}


    /// <summary>
    /// Assigning the related object does not change IdSysAlmacen, raise events or change the state;
    /// it is skipped by XML serialization.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    [Bindable(false)]
	public virtual Obvobex.Altrix.Model.Almacen IdSysAlmacenSource
	{
		get { return  entityData.IdSysAlmacenSource; }
		set { entityData.IdSysAlmacenSource = value; }
	}

    [XmlIgnore]
    [Browsable(false)]
    [Bindable(false)]
	public virtual Obvobex.Altrix.Model.OrganizacionActivo IdNodeSource
	{
		get { return  entityData.IdNodeSource; }
		set { entityData.IdNodeSource = value; }
	}

	[Browsable(false)]
	public override bool IsInternal
	{
		get { return false; }
	}

	#endregion
	
	#region String Properties

	#endregion

	#region Static Methods

	/// <summary>
	/// Static, so a handler added here runs for every SiloNodoBase instance whenever its
	/// AddValidationRules runs.
	/// </summary>
	public static event EntityEventHandler AfterAddValidationRules;

	protected override void AddValidationRules()
	{
		if (AfterAddValidationRules != null)
			AfterAddValidationRules(this, new EntityEventArgs(this));
	}


	#endregion

	#region Table Specific Metadata
	[Browsable(false)]
	[XmlIgnore]
	public override string TableName
	{ get { return "SiloNodo"; } }

	[Browsable(false)]
	[XmlIgnore]
	public override string[] TableColumns
	{ get { return new string[] { "IdSysAlmacen","IdNode" }; } }
	#endregion

	#region "ICloneable and copying Members"

	[field: NonSerialized]
	public event CancelAddNewEventHandler CancelAddNew;
	public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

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

	/// <summary>
	/// A second BeginEdit while in a transaction is ignored, so the backup keeps the values from
	/// the first call.
	/// </summary>
	void System.ComponentModel.IEditableObject.BeginEdit()
	{
		if (!inTxn)
		{
			this.backupData = this.entityData.Clone() as SiloNodoEntityData;
			inTxn = true;
		}
	}

	/// <summary>
	/// Restores the backup object itself rather than a copy; an entity added through binding and
	/// never committed is also removed from its parent list.
	/// </summary>
	void System.ComponentModel.IEditableObject.CancelEdit()
	{
		if (inTxn)
		{
			this.entityData = this.backupData;
			this.backupData = null;
			inTxn = false;
			if (this.bindingIsNew)
			{
				if (this.parentCollection != null) parentCollection.Remove((SiloNodo)this);
			}
		}
	}

	/// <summary>
	/// Drops the backup and, only if dirty, marks a binding-added entity Added or an Unchanged one
	/// Changed; bindingIsNew is cleared either way.
	/// </summary>
	void System.ComponentModel.IEditableObject.EndEdit()
	{
		if (inTxn)
		{
			this.backupData = null;
			if (this.IsDirty)
			{
				if (this.bindingIsNew)
				{
					this.EntityState = EntityState.Added;
					this.bindingIsNew = false;
				}
				else
					if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
			}
			this.bindingIsNew = false;
			this.inTxn = false;
		}

	}

	[XmlIgnore]
	[Browsable(false)]
	override public object ParentCollection
	{
		get { return this.parentCollection; }
		// The as cast means assigning anything that is not a TList<SiloNodo> stores null.
		set { this.parentCollection = value as TList<SiloNodo>; }
	}

	[NonSerialized]
	TList<SiloNodo> parentCollection;

	/// <summary>
	/// Called from OnColumnChanged, so each property change reaches the parent list unless events
	/// are suppressed or an edit is open.
	/// </summary>
	void OnEntityChanged()
	{
		if (!SuppressEntityEvents && !inTxn)
		{
			if (parentCollection != null)
			{
				// Notify Collection of Change
				parentCollection.EntityChanged(this as SiloNodo);
			}
		}
	}

	/// <summary>
	/// The copy is registered in the map before related objects are copied, so a related object
	/// that points back to this entity resolves to this copy.
	/// </summary>
	protected virtual SiloNodo Copy(System.Collections.IDictionary existingCopies)
	{
		if (existingCopies == null)
		{
			existingCopies = new System.Collections.Hashtable();
		}
		SiloNodo copy = new SiloNodo();
		if (!existingCopies.Contains(this))
			existingCopies.Add(this, copy);

		// Suppressing events keeps the setters below from raising column events or notifying any
		// list.
		copy.SuppressEntityEvents = true;
        copy.IdSysAlmacen = this.IdSysAlmacen;
        copy.OriginalIdSysAlmacen = this.OriginalIdSysAlmacen;
        copy.IdNode = this.IdNode;
        copy.OriginalIdNode = this.OriginalIdNode;

		if (this.IdSysAlmacenSource != null && existingCopies.Contains(IdSysAlmacenSource))
			copy.IdSysAlmacenSource = existingCopies[IdSysAlmacenSource] as Almacen;
		else
			copy.IdSysAlmacenSource = MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;

		if (this.IdNodeSource != null && existingCopies.Contains(IdNodeSource))
			copy.IdNodeSource = existingCopies[IdNodeSource] as OrganizacionActivo;
		else
			copy.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;

		// Custom fields are copied by key through SetPropertyValue, after the typed columns.
		foreach (System.Collections.DictionaryEntry entry in this.CustomFields)
			copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

				// The copy ends with the source's state, whatever the setters above left.
				copy.EntityState = this.EntityState;
        // Events are re-enabled, so later changes to the copy raise events regardless of the
        // source's suppression setting.
        copy.SuppressEntityEvents = false;
		return copy;
	}

	/// <summary>
	/// Makes a copy of this object.
	/// </summary>
	public virtual SiloNodo Copy()
	{
		return this.Copy(null);
	}
	
	public object Clone()
	{
		return this.Copy(null);
	}

	public object Clone(System.Collections.IDictionary existingCopies)
	{
		return this.Copy(existingCopies);
	}

	/// <summary>
	/// Null yields null; anything not ICloneable throws NotSupportedException.
	/// </summary>
	public static object MakeCopyOf(object x)
	{
		if (x == null)
			return null;

		if (x is ICloneable)
		{
			return (x as ICloneable).Clone();
		}
		else
		{
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
	}

	/// <summary>
	/// ICloneableEx is tried first so the copies map is passed on through the object graph; plain
	/// ICloneable copies without it.
	/// </summary>
	public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
	{
		if (x == null)
			return null;

		if (x is ICloneableEx)
		{
			return (x as ICloneableEx).Clone(existingCopies);
		}
		else if (x is ICloneable)
		{
			return (x as ICloneable).Clone();
		}
		else
		{
			throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}
	}

	/// <summary>
	/// Makes a deep copy of this object.
	/// </summary>
	public virtual SiloNodo DeepCopy()
	{
		return EntityHelper.Clone<SiloNodo>(this as SiloNodo);
	}
	#endregion

	#region Change Management
	/// <summary>
	/// Closes any open edit through CancelEdit, then rebuilds the data from the snapshot, or from
	/// fresh Added data if AcceptChanges was never called.
	/// </summary>
	public override void CancelChanges()
	{
		IEditableObject self = this;
		self.CancelEdit();
		this.entityData = null;
		if (this._originalData != null)
		{
			this.entityData = this._originalData.Clone() as SiloNodoEntityData;
		}
		else
		{
			this.entityData = new SiloNodoEntityData();
		}

	}

	/// <summary>
	/// Stores a clone, so later edits to entityData leave the snapshot untouched.
	/// </summary>
	public override void AcceptChanges()
	{
		base.AcceptChanges();
		this._originalData = null;
		this._originalData = this.entityData.Clone() as SiloNodoEntityData;
	}

	/// <summary>
	/// A column not listed in the switch reports false.
	/// </summary>
	public bool IsPropertyChanged(SiloNodoColumn column)
	{
		if (_originalData == null)
			return true;
		switch (column)
		{
			case SiloNodoColumn.IdSysAlmacen:
				// Until the first AcceptChanges _originalData is null and the entity counts as
				// changed. The same applies to HasDataChanged.
				return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
			case SiloNodoColumn.IdNode:
				return entityData.IdNode != _originalData.IdNode;
			default:
				return false;
		}
	}

	/// <summary>
	/// Only the two integers are compared; related objects and state are ignored, so original (3,
	/// 7) and current (3, 8) give true.
	/// </summary>
	public bool HasDataChanged()
	{
		bool hasDataChanged = false;
		if (this._originalData == null)
			return true;
		hasDataChanged = hasDataChanged || this.entityData.IdSysAlmacen != this._originalData.IdSysAlmacen;
		hasDataChanged = hasDataChanged || this.entityData.IdNode != this._originalData.IdNode;
		return hasDataChanged;
	}

	/// <summary>
	/// With a snapshot, builds a new entity from its two integers through the factory, so the
	/// result is Added and has no related objects; without one, returns a copy of the current
	/// entity.
	/// </summary>
	public SiloNodo GetOriginalEntity()
	{
	    if (this._originalData != null)
            return SiloNodo.CreateSiloNodo(this._originalData.IdSysAlmacen, this._originalData.IdNode);
	    else
            return this.Clone() as SiloNodo;
	}

	#endregion
			
	/// <summary>
	/// Returns true if the property and all others on the object have the same value.
	/// </summary>
	public override bool Equals(object Object1)
	{
		// Only the two integer columns decide equality; null, DBNull and other types give false.
		if (Object1 != null && Object1 != DBNull.Value && Object1 is SiloNodoBase)
			return SiloNodoBase.ValueEquals(this, (SiloNodoBase)Object1);
		return false;
	}

	/// <summary>
	/// Int32 hashes are the values themselves, so (3, 7) gives 3 ^ 7 = 4, the same as (7, 3); equal
	/// entities always hash alike.
	/// </summary>
	public override int GetHashCode()
	{
		return this.IdSysAlmacen.GetHashCode() ^
		this.IdNode.GetHashCode();
	}

	public virtual bool Equals(SiloNodoBase toObject)
	{
		if (toObject == null) return false;
		return SiloNodoBase.ValueEquals(this, toObject);
	}

	/// <summary>
	/// Two nulls count as equal and exactly one null as unequal; otherwise both integers must
	/// match.
	/// </summary>
	public static bool ValueEquals(SiloNodoBase Object1, SiloNodoBase Object2)
	{
		//both null?
		if (Object1 == null && Object2 == null)
			return true;
		else if ((Object1 == null) ^ (Object2 == null))	//one but not both null?
			return false;
		//they both have the same reference and type
		bool areEqual = true;
		if (Object1.IdSysAlmacen != Object2.IdSysAlmacen) areEqual = false;
		if (Object1.IdNode != Object2.IdNode) areEqual = false;
		return areEqual;
	}

	#region IComponent Members

	[field: NonSerialized]
	public event EventHandler Disposed;
	System.ComponentModel.ISite _site = null;

	[XmlIgnore]
	[SoapIgnore]
	[Browsable(false)]
	public System.ComponentModel.ISite Site
	{
		get { return _site; }
		set { _site = value; }
	}

	/// <summary>
	/// Detaches the parent list before raising Disposed, so handlers no longer reach it through
	/// this entity.
	/// </summary>
	public virtual void Dispose()
	{
		this.parentCollection = null;
		Dispose(true);
		System.GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (Disposed != null)
				Disposed(this, EventArgs.Empty);
		}
	}
	#endregion

	#region IEntityId<SiloNodoKey> Members
	private SiloNodoKey _entityId;

	/// <summary>
	/// Created on first read from the current values; the setter binds the given key to this entity
	/// but does not copy the key's values into it.
	/// </summary>
	[XmlIgnore]
	public virtual SiloNodoKey EntityId
	{
		get
		{
			if (_entityId == null)
			{
				_entityId = new SiloNodoKey(this);
			}
			return _entityId;
		}
		set
		{
			if (value != null)
			{
				value.Entity = this;
			}
			_entityId = value;
		}
	}
	#endregion

	#region IEntity Members
	[Browsable(false)]
	[XmlIgnore]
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
	/// Built once, for example "SiloNodo|3|7", and not rebuilt when the key columns change later;
	/// the setter ignores null.
	/// </summary>
	[XmlIgnore]
	public override string EntityTrackingKey
	{
		get
		{
			if (this.entityTrackingKey == null)
				this.entityTrackingKey = new StringBuilder().Append("SiloNodo")
				.Append("|").Append(this.IdSysAlmacen.ToString())
				.Append("|").Append(this.IdNode.ToString()).ToString();
			return this.entityTrackingKey;
		}
		set
		{
			if (value != null)
				this.entityTrackingKey = value;
		}
	}
	#endregion

	#region ToString Methods
	/// <summary>
	/// The type name comes first, then each column on its own line with a trailing newline.
	/// </summary>
	public override string ToString()
	{
		return string.Format(CultureInfo.InvariantCulture,
			"{3}{2}- IdSysAlmacen: {0}{2}- IdNode: {1}{2}",
			 this.IdSysAlmacen
			,this.IdNode
			, System.Environment.NewLine
			, this.GetType());
	}
	#endregion

	#region IComparable Members
	/// <summary>
	/// This event fires before the value of a column is set
	/// </summary>
	[field: NonSerialized]
	public event SiloNodoEventHandler ColumnChanging;

	/// <summary>
	/// This event fires after the value of a column is set
	/// </summary>
	[field: NonSerialized]
	public event SiloNodoEventHandler ColumnChanged;

	/// <summary>
	/// Call this method to explicitly throw the ColumnChanging event
	/// </summary>
	public virtual void OnColumnChanging(SiloNodoColumn column)
	{
		// Passes null as the value.
		this.OnColumnChanging(column,null);
	}

	/// <summary>
	/// Call this method to explicitly throw the ColumnChanged event
	/// </summary>
	public virtual void OnColumnChanged(SiloNodoColumn column)
	{
		this.OnColumnChanged(column,null);
	}

	/// <summary>
	/// Call this method to throw the ColumnChanging event manually
	/// </summary>
	/// <param name="column">The column being changed</param>
	/// <param name="value">The new value of the property</param>
	public virtual void OnColumnChanging(SiloNodoColumn column, object value)
	{
		// Nothing is raised while SuppressEntityEvents is set.
		if (!SuppressEntityEvents)
		{
			SiloNodoEventHandler handler = ColumnChanging;
			if (handler != null)
			{
				handler(this, new SiloNodoEventArgs(column, value));
			}
		}
	}
	/// <summary>
	/// Call this method to throw the ColumnChanged event manually
	/// </summary>
	/// <param name="column">The column being changed</param>
	/// <param name="value">The new value of the property</param>
	public virtual void OnColumnChanged(SiloNodoColumn column, object value)
	{
		if (!SuppressEntityEvents)
		{
			SiloNodoEventHandler handler = ColumnChanged;
			if (handler != null)
			{
				handler(this, new SiloNodoEventArgs(column, value));
			}
			// The parent list is notified inside the suppression check, so suppressed changes
			// reach neither handlers nor the list.
			OnEntityChanged();
		}
	}
	#endregion
}
#endregion SiloNodo Class

#region SiloNodoEventArgs Class

/// <summary>
/// Provides data for the ColumnChanging and ColumnChanged events of a <c>SiloNodo</c>.
/// </summary>
public class SiloNodoEventArgs : System.EventArgs
{
	/// <summary>
	/// value stays null when the single-argument constructor is used.
	/// </summary>
	private SiloNodoColumn column;
	private object value;

	public SiloNodoEventArgs(SiloNodoColumn column)
	{
		this.column = column;
	}

	public SiloNodoEventArgs(SiloNodoColumn column, object value)
	{
		this.column = column;
		this.value = value;
	}

	/// <summary>
	/// The column that is being changed.
	/// </summary>
	public SiloNodoColumn Column
	{
		get { return this.column; }
	}

	/// <summary>
	/// The value of the column.
	/// </summary>
	public object Value
	{
		get { return this.value; }
	}
}
#endregion SiloNodoEventArgs Class

#region SiloNodoKey Class

/// <summary>
/// Represent a UID for a <c>SiloNodo</c> object.
/// </summary>
[Serializable]
[CLSCompliant(true)]
public class SiloNodoKey : EntityKeyBase
{
	#region Constructors
	public SiloNodoKey()
	{
	}
	/// <summary>
	/// Entity is set before the values, so the key setters write back into the entity, whose
	/// equality check ignores identical values; a null entity leaves both values at 0.
	/// </summary>
	public SiloNodoKey(SiloNodoBase entity)
	{
		this.Entity = entity;
		if (entity != null)
		{
			IdSysAlmacen = entity.IdSysAlmacen;
			IdNode = entity.IdNode;
		}
	}
	/// <summary>
	/// No entity is bound, so these assignments touch only the key.
	/// </summary>
	public SiloNodoKey(System.Int32 _idSysAlmacen, System.Int32 _idNode)
	{
		this.IdSysAlmacen = _idSysAlmacen;
		this.IdNode = _idNode;
	}
	#endregion Constructors

	#region Accessors

	SiloNodoBase _entity;
	public SiloNodoBase Entity
	{
		get { return _entity; }
		set { _entity = value; }
	}
	public System.Int32 IdSysAlmacen
	{
		get { return _idSysAlmacen; }
		set
		{
			// When bound, the entity is updated before the key's own field, so entity events fire
			// with the key still holding the old value.
			if (Entity != null) Entity.IdSysAlmacen = value;
			_idSysAlmacen = value;
		}
	}
	public System.Int32 IdNode
	{
		get { return _idNode; }
		set
		{
			if (Entity != null) Entity.IdNode = value;
			_idNode = value;
		}
	}
	#endregion

	#region Public Methods

	/// <summary>
	/// A null dictionary changes nothing; a missing or null entry sets that part to 0, and a bound
	/// entity is updated through the setters.
	/// </summary>
	public override void Load(System.Collections.IDictionary values)
	{
		if (values != null)
		{
			IdSysAlmacen = values["IdSysAlmacen"] != null ? (System.Int32)EntityUtil.ChangeType(values["IdSysAlmacen"], typeof(System.Int32)) : (int)0;
			IdNode = values["IdNode"] != null ? (System.Int32)EntityUtil.ChangeType(values["IdNode"], typeof(System.Int32)) : (int)0;
		}
	}

	/// <summary>
	/// Uses the same names Load reads, so ToDictionary followed by Load restores both values.
	/// </summary>
	public override System.Collections.IDictionary ToDictionary()
	{
		System.Collections.IDictionary values = new System.Collections.Hashtable();
		values.Add("IdSysAlmacen", IdSysAlmacen);
		values.Add("IdNode", IdNode);
		return values;
	}

	public override string ToString()
	{
		return String.Format("IdSysAlmacen: {0}{2}IdNode: {1}{2}", IdSysAlmacen, IdNode, System.Environment.NewLine);
	}

	#endregion
	System.Int32 _idSysAlmacen;
	System.Int32 _idNode;
}
#endregion SiloNodoKey Class

#region SiloNodoComparer

/// <summary>
/// IComparer for SiloNodo objects
/// </summary>
public class SiloNodoComparer : System.Collections.Generic.IComparer<SiloNodo>
{
	SiloNodoColumn whichComparison;

	public SiloNodoComparer()
	{
		this.whichComparison = (SiloNodoColumn)Enum.GetValues(typeof(SiloNodoColumn)).GetValue(0);
	}

	public SiloNodoComparer(SiloNodoColumn column)
	{
		this.whichComparison = column;
	}

	/// <summary>
	/// Equal when Compare gives 0 on the chosen column only, so entities differing in the other
	/// column can count as equal.
	/// </summary>
	public Boolean Equals(SiloNodo a, SiloNodo b)
	{
		return (Compare(a, b) == 0);
	}

	public Int32 GetHashCode(SiloNodo entity)
	{
		return entity.GetHashCode();
	}


	// IComparer<SiloNodo> Members

	public Int32 Compare(SiloNodo a, SiloNodo b)
	{
		// With the parameterless constructor, the comparison uses the first (lowest) defined SiloNodoColumn
		// member.
		EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
		return epc.Compare(a, b);
	}

	/// <summary>
	/// Property comparison to use when comparing two SiloNodo objects.
	/// </summary>
	public SiloNodoColumn WhichComparison
	{
		// Changing the column takes effect on the next Compare, because a new
		// EntityPropertyComparer is built for each call.
		get { return this.whichComparison; }
		set { this.whichComparison = value; }
	}
}
#endregion SiloNodoComparer
}
