#pragma warning disable 1591

using System;

namespace Obvobex.Altrix.Model
{
	#region PackMedicadoLineasPedidosBase Class
	
	/// <summary>
	/// This class is the base class for any <see cref="PackMedicadoLineasPedidos"/> implementation. It provides abstract methods, implemented by subclasses.
	/// </summary>
	[System.Serializable][System.CLSCompliant(true)]
	public abstract partial class PackMedicadoLineasPedidosBase
		: EntityBase, IPackMedicadoLineasPedidos, IEntityId<PackMedicadoLineasPedidosKey>, System.IComparable
		, System.ICloneable, ICloneableEx
		, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent
		, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Current column values; replaced wholesale by CancelEdit and CancelChanges, so never keep
		/// a reference to it outside this class.
		/// </summary>
		private PackMedicadoLineasPedidosEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until the first AcceptChanges, and
		/// IsPropertyChanged and HasDataChanged then count the entity as changed.
		/// </summary>
		private PackMedicadoLineasPedidosEntityData _originalData;
		/// <summary>
		/// Holds the copy taken by BeginEdit. It is non-null only while inTxn is true.
		/// </summary>
		private PackMedicadoLineasPedidosEntityData backupData;
		/// <summary>
		/// Cached on first read and never rebuilt when the key columns change later.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until one is assigned
		/// again.
		/// </summary>
		[System.NonSerialized]
		private TList<PackMedicadoLineasPedidos> parentCollection;
		private PackMedicadoLineasPedidosKey _entityId;

		#region Static Methods
# region AddValidationRules

		public static event EntityEventHandler AfterAddValidationRules;

		#endregion Validation Rules

# region CreatePackMedicadoLineasPedidos

		/// <summary>
		/// Goes through the property setters, so the new entity gets its key set and keeps the
		/// Added state that a fresh data object starts with.
		/// </summary>
		static public PackMedicadoLineasPedidos CreatePackMedicadoLineasPedidos(long _idLineaPedido, int _idReceta)
		{
			PackMedicadoLineasPedidos newPackMedicadoLineasPedidos = new PackMedicadoLineasPedidos();
			newPackMedicadoLineasPedidos.IdLineaPedido = _idLineaPedido;
			newPackMedicadoLineasPedidos.IdReceta = _idReceta;
			return newPackMedicadoLineasPedidos;
		}
		
		#endregion
		#endregion
		
		#region Constructors
		///<summary>		
		///		Initializes a new instance of the <see cref="PackMedicadoLineasPedidosBase"/> class.
		///</summary>
		public PackMedicadoLineasPedidosBase()
		{
			// A fresh data object starts as EntityState.Added with both key columns at 0.
			entityData = new PackMedicadoLineasPedidosEntityData();
			backupData = null;
		}


		///<summary>		
		///		Initializes a new instance of the <see cref="PackMedicadoLineasPedidosBase"/> class.
		///</summary>
		public PackMedicadoLineasPedidosBase(long _idLineaPedido, int _idReceta) : this()
		{
			// Runs after this(), so entityData exists before the setters read it.
			this.IdLineaPedido = _idLineaPedido;
			this.IdReceta = _idReceta;
		}
						

		#endregion Constructors

		#region Properties
			
		#region IdLineaPedido
		
		///<summary>
		/// IdLineaPedido 
		/// </summary>
		/// <value>This property gets/sets value of type <c>long</c> for the column 'IdLineaPedido'.</value>
		[System.ComponentModel.Description("")]		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual long IdLineaPedido
		{
			get { return entityData.IdLineaPedido; }
			set
			{
				// Assigning the same value raises no events and leaves EntityState as it is. This
				// check also stops the recursion through EntityId, whose setter writes back into
				// this property.
				if (entityData.IdLineaPedido == value)
					return;
					
				// Passes the column value as it is before the assignment.
				OnColumnChanging(PackMedicadoLineasPedidosColumn.IdLineaPedido, entityData.IdLineaPedido);
				// entityData must change before EntityId is updated. The key setter calls back
				// into this setter, and only the equality check above, which now sees the new
				// value, ends that loop.
				entityData.IdLineaPedido = value;
				EntityId.IdLineaPedido = value;

				// Only Unchanged moves to Changed. Added and Deleted entities keep their state
				// when a column is edited.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PackMedicadoLineasPedidosColumn.IdLineaPedido, entityData.IdLineaPedido);
				OnPropertyChanged("IdLineaPedido");
			}
		}
		
		///<summary>
		/// OriginalIdLineaPedido 
		/// </summary>
		/// <value>This property gets the original value of type <c>long</c> for the column 'IdLineaPedido'</value>
		[System.ComponentModel.Browsable(false)]		
		public virtual long OriginalIdLineaPedido
		{
			get { return entityData.OriginalIdLineaPedido; }
			// Writes straight to the data object. It raises no events and does not touch
			// EntityState.
			set { entityData.OriginalIdLineaPedido = value; }
		}
		
		#endregion

		#region IdReceta
		
		///<summary>
		/// IdReceta 
		/// </summary>
		/// <value>This property gets/sets value of type <c>int</c> for the column 'IdReceta'.</value>
		[System.ComponentModel.Description("")]		
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]		
		public virtual int IdReceta
		{
			get { return entityData.IdReceta; }
			set
			{
				// Same value means no events and no state change. This also ends the call that
				// comes back from EntityId.IdReceta.
				if (entityData.IdReceta == value)
					return;
					
				OnColumnChanging(PackMedicadoLineasPedidosColumn.IdReceta, entityData.IdReceta);
				// Must come before the EntityId update, for the same re-entrancy reason as in
				// IdLineaPedido.
				entityData.IdReceta = value;
				EntityId.IdReceta = value;

				// Only Unchanged moves to Changed. Added and Deleted are kept.
				if ( this.EntityState == EntityState.Unchanged )
					this.EntityState = EntityState.Changed;

				OnColumnChanged(PackMedicadoLineasPedidosColumn.IdReceta, entityData.IdReceta);
				OnPropertyChanged("IdReceta");
			}
		}
		
		///<summary>
		/// OriginalIdReceta 
		/// </summary>
		/// <value>This property gets the original value of type <c>int</c> for the column 'IdReceta'</value>
		[System.ComponentModel.Browsable(false)]		
		public virtual int OriginalIdReceta
		{
			get { return entityData.OriginalIdReceta; }
			set { entityData.OriginalIdReceta = value; }
		}		
		
		#endregion
		
		#region GPReceta
		
		/// <summary>
		/// GPRecetaIdRecetaSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual GPReceta IdRecetaSource
		{
			get { return entityData.IdRecetaSource; }
			set { entityData.IdRecetaSource = value; }
		}

		#endregion	
			
		#region LineasPedidos
		
		/// <summary>
		/// LineasPedidosIdLineaPedidoSource
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]		
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual LineasPedidos IdLineaPedidoSource
		{
			get { return entityData.IdLineaPedidoSource; }
			set { entityData.IdLineaPedidoSource = value; }
		}

		#endregion	
		
		#endregion //Properties

		#region Validation
		///<summary> 
		/// This function is called from EntityBase.Validate() in order to 
		/// add validation rules for the entity. 
		/// This is a convenient place to do field validators and other 
		/// types of validation, as the logic automatically occurs for 
		/// all entities derived from EntityBase so there's no need to 
		/// write code to explicitly run the validation logic.
		///</summary>
		protected override void AddValidationRules()
		{
			// Subscribers to this static event receive every instance of this type, so one handler
			// applies its rules to all of them.
			if (PackMedicadoLineasPedidosBase.AfterAddValidationRules != null)
				PackMedicadoLineasPedidosBase.AfterAddValidationRules(this, new EntityEventArgs(this));			
		}
		#endregion	

		///<summary>
		/// Get the name of the underlying database table.
		///</summary>
		///<value>This property gets the name of the PackMedicadoLineasPedidos data table.</value>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public override string TableName
		{
			get { return "PackMedicadoLineasPedidos"; }
		}
		
		///<summary>
		/// Returns an array of the list of columns in the PackMedicadoLineasPedidos table.
		///</summary>
		///<value>This property gets the list of columns in the PackMedicadoLineasPedidos table, sorted ascending by column name.</value>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public override string[] TableColumns
		{
			// A new array is built on each read, so callers may change it freely.
			get { return new string[]{"IdLineaPedido", "IdReceta"}; }
		}
		
		#region Nested type: CancelAddNewEventHandler
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);
		
		[field:System.NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public void OnCancelAddNew()
		{
		   // When SuppressEntityEvents is set, the event is skipped entirely.
		   if (!SuppressEntityEvents)
			{
				// Copied to a local so that a handler removed on another thread between the check
				// and the call cannot cause a null invocation.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, System.EventArgs.Empty);
				}
			}
		}
		#endregion
		
		#region IEditableObject Members
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Nested BeginEdit calls are ignored, so the backup always holds the state from the
			// first call.
			if (!inTxn)
			{
				backupData = entityData.Clone() as PackMedicadoLineasPedidosEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// Restores the snapshot taken by BeginEdit, including its EntityState.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// A row added through binding and then cancelled is taken out of its collection.
				// Without a collection it stays where it is.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
					{
						this.parentCollection.Remove((PackMedicadoLineasPedidos)this);
					}	
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				backupData = null;
				// The state changes only when IsDirty is true; otherwise a new binding row keeps
				// its current state.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						// A committed binding row becomes Added, whatever state its edits
						// produced.
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if ( this.EntityState == EntityState.Unchanged )
						this.EntityState = EntityState.Changed;
				}
				
				// Cleared even when nothing changed, so a later CancelEdit no longer removes the
				// row.
				this.bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		///<summary>
		/// Gets or sets the collection that holds this entity.
		///</summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything other than a TList of this entity type is stored as null.
			set { this.parentCollection = value as TList<PackMedicadoLineasPedidos>; }
		}

		///<summary>
		/// Notifies the parent collection that this entity has changed.
		///</summary>
		private void OnEntityChanged()
		{
			// Collection notifications are held back while a binding edit is open. EndEdit does
			// not send a catch-up notification.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as PackMedicadoLineasPedidos);
			}
		}

		/// <summary>
		///  Provides a strongly-typed unique key for working with the <see cref="PackMedicadoLineasPedidos"/> entities.
		/// </summary>
		/// <value>The unique key.</value>
		[System.Xml.Serialization.XmlIgnore]
		public virtual PackMedicadoLineasPedidosKey EntityId
		{
			get
			{ 
				// Created lazily from the current column values. After that, the setters keep it
				// in step.
				if (_entityId == null)
				{
					_entityId = new PackMedicadoLineasPedidosKey(this);
				}
				
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// Binds the assigned key to this entity, so later changes to the key's columns
					// write through to this entity.
					value.Entity = this;
				}
				
				_entityId = value;					
			}
		}

		/// <summary>
		/// This method is called when the item is cloned.
		/// </summary>
		/// <returns>PackMedicadoLineasPedidos</returns>
		protected virtual PackMedicadoLineasPedidos Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				// The dictionary maps each original to its copy. Sharing it across one graph copy
				// makes shared or circular references resolve to a single copy.
				existingCopies = new System.Collections.Hashtable();
			}
			PackMedicadoLineasPedidos newPackMedicadoLineasPedidos = new PackMedicadoLineasPedidos();
			
			// Registered before the related objects are copied, so a cycle leading back to this
			// entity finds this copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newPackMedicadoLineasPedidos);

			// Keeps the setters below from raising column and property events, or collection
			// notifications, on the half-built copy.
			newPackMedicadoLineasPedidos.SuppressEntityEvents = true;
			
			newPackMedicadoLineasPedidos.IdLineaPedido = this.IdLineaPedido;
			newPackMedicadoLineasPedidos.OriginalIdLineaPedido = this.OriginalIdLineaPedido;
			newPackMedicadoLineasPedidos.IdReceta = this.IdReceta;
			newPackMedicadoLineasPedidos.OriginalIdReceta = this.OriginalIdReceta;
			// A related object that has already been copied is reused. Otherwise it is copied with
			// the same dictionary.
			if (this.IdRecetaSource != null && existingCopies.Contains(this.IdRecetaSource))
				newPackMedicadoLineasPedidos.IdRecetaSource = existingCopies[this.IdRecetaSource] as GPReceta;
			else
				newPackMedicadoLineasPedidos.IdRecetaSource = MakeCopyOf(this.IdRecetaSource, existingCopies) as GPReceta;
			if (this.IdLineaPedidoSource != null && existingCopies.Contains(this.IdLineaPedidoSource))
				newPackMedicadoLineasPedidos.IdLineaPedidoSource = existingCopies[this.IdLineaPedidoSource] as LineasPedidos;
			else
				newPackMedicadoLineasPedidos.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as LineasPedidos;

			foreach (System.Collections.DictionaryEntry de in this.CustomFields)
				newPackMedicadoLineasPedidos.SetPropertyValue(de.Key.ToString(), de.Value);
			
			// Set last so the copy ends with the source's state, not the state the setters leave
			// behind.
			newPackMedicadoLineasPedidos.EntityState = this.EntityState;
			newPackMedicadoLineasPedidos.SuppressEntityEvents = false;

			return newPackMedicadoLineasPedidos;
		}

		public virtual PackMedicadoLineasPedidos Copy()
		{
			return this.Copy(null);
		}

		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return Copy(existingCopies);			
		}
		
		public static object MakeCopyOf(object x)
		{
			if (x == null)  // if x is null then copy impossible
			  return null;
			// Null gives null. Any object that is not ICloneable throws NotSupportedException.
			return (x is ICloneable) ?			// if x is cloning aware ..
			  ((ICloneable)x).Clone() :			// .. let it clone itself
			  // else
			  throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)  // if x is null then copy impossible
			  return null;
			// ICloneableEx is tried first so that the dictionary of existing copies travels
			// through the graph. A plain ICloneable object is cloned without it.
			return (x is ICloneableEx) ?			// if x is cloning aware ..
			  ((ICloneableEx)x).Clone(existingCopies) :			// .. let it clone itself
			  (x is ICloneable) ?
			  ((ICloneable)x).Clone() :
			  // else
			  throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		//<summary>
		// This method will return a deep copy, by invoking the Clone method on the entity.
		//</summary>
		public virtual PackMedicadoLineasPedidos DeepCopy()
		{
			return EntityHelper.Clone<PackMedicadoLineasPedidos>(this as PackMedicadoLineasPedidos);
		}

		/// <summary>
		///  Cancels all changes to the current entity
		/// </summary>
		public override void CancelChanges()
		{
			// An open binding edit is closed first. Otherwise a later EndEdit or CancelEdit would
			// act on the old backup.
			System.ComponentModel.IEditableObject self = this;
      self.CancelEdit();
			this.entityData = null;
			if (_originalData != null)
			{
				// A clone is used, so later edits do not change the accepted snapshot.
				this.entityData = _originalData.Clone() as PackMedicadoLineasPedidosEntityData;
			}
			else
			{
				// With no accepted snapshot, the entity resets to a fresh data object: key columns
				// 0 and state Added. This drops the values it was built with.
				this.entityData = new PackMedicadoLineasPedidosEntityData();
			}
        }

		///<summary>
		/// Accepts all changes made to the property values, and resets the Entity's state to IsDirty = False.
		///</summary>
		public override void AcceptChanges()
		{
			// The base call runs first; the snapshot is then taken of the data as it stands after
			// that call.
			base.AcceptChanges();
			
			// Reset original values 
			_originalData = null;
			// A clone is stored, so later edits do not change the snapshot.
			_originalData = entityData.Clone() as PackMedicadoLineasPedidosEntityData;
		}

		///<summary>
		/// Indicates whether or not a property value or the row state has been changed. 
		///</summary>
		///<param name="column">A PackMedicadoLineasPedidosColumn instance.</param>
		///<returns>true, if the value has been modified or the property has been changed; false otherwise.</returns>
		public bool IsPropertyChanged(PackMedicadoLineasPedidosColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case PackMedicadoLineasPedidosColumn.IdLineaPedido:
					// Counts the entity as changed if AcceptChanges has never run, because
					// _originalData is then null.
					return (entityData.IdLineaPedido != _originalData.IdLineaPedido);
				case PackMedicadoLineasPedidosColumn.IdReceta:
					return (entityData.IdReceta != _originalData.IdReceta);
				default:
					return false;
			}
		}

		///<summary>		
		/// Indicates whether one or more column's data have changed or the entity was deleted.
		///</summary>
		public bool HasDataChanged()
		{
			bool hasDataChanged = false;
			if (_originalData == null)
				return true;
			// Compares only the key columns. A state change alone, such as Deleted, is not
			// detected here.
			hasDataChanged = hasDataChanged || (entityData.IdLineaPedido != _originalData.IdLineaPedido);
			hasDataChanged = hasDataChanged || (entityData.IdReceta != _originalData.IdReceta);
			return hasDataChanged;
		}

		/// <summary>
		///  Get a reference to the original entity.
		/// </summary>
		/// <returns>The PackMedicadoLineasPedidos in it's original state.</returns>
		public PackMedicadoLineasPedidos GetOriginalEntity()
		{
			// The result is a new entity built from the snapshot, so it is in the Added state and
			// has no related objects.
			if (_originalData != null)
				return CreatePackMedicadoLineasPedidos(_originalData.IdLineaPedido, _originalData.IdReceta);
			else return (PackMedicadoLineasPedidos)this.Clone();
		}
		
		///<summary>
		///  Determines whether or not two <see cref="PackMedicadoLineasPedidosBase"/> object refer to the same as another <see cref="PackMedicadoLineasPedidosBase"/> based on DB values.
		///</summary>
		///<example>
		/// <code>
		/// if (myPackMedicadoLineasPedidosInstance1.Equals(myPackMedicadoLineasPedidosInstance2))
		///		System.Console.Write("Both instances of PackMedicadoLineasPedidos are equal.")
		///	else
		///		System.Console.Write("The PackMedicadoLineasPedidos instance are not equal.")
		/// </code>
		///</example>
		///<param name="Object1"> object to compare this instance with.</param>
		///<returns>true, when this instance equals the object; false otherwise</returns>
		public override bool Equals(object Object1)
		{
			// DBNull and objects of other types are never equal to an entity.
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is PackMedicadoLineasPedidosBase)
			{
				// Equality is by key column values alone, so two distinct instances with the same
				// key are equal.
				return ValueEquals(this, (PackMedicadoLineasPedidosBase)Object1);
			}
			else
			{
				return false;
			}
		}

		///<summary>
		///  Gets the type-specific HashCode for the current object.
		///*</summary>
		public override int GetHashCode()
		{
			int hash = 0;
				// XOR of the two key hashes. Equal keys give equal hashes. For example,
				// IdLineaPedido 5 and IdReceta 5 hash to 5 ^ 5 = 0.
				hash ^= IdLineaPedido.GetHashCode();
				hash ^= IdReceta.GetHashCode();
			return hash;
		}
		
		///<summary>
		/// Determines whether or not two PackMedicadoLineasPedidosBase have the same values.
		///</summary>
		public virtual bool Equals(PackMedicadoLineasPedidosBase toObject)
		{
			if (toObject == null) return false;
			return PackMedicadoLineasPedidosBase.ValueEquals(this, (PackMedicadoLineasPedidosBase) toObject);
		}

		///<summary>
		/// Determines whether or not two PackMedicadoLineasPedidosBase have the same values.
		///</summary>
		public static bool ValueEquals(PackMedicadoLineasPedidosBase Object1, PackMedicadoLineasPedidosBase Object2)
		{
			if (Object1 == null && Object2 == null)
			{
				return true;
			}
			else if (Object1 == null ^ Object2 == null)
			{
				return false;
			}
			
			bool equal = true;
            if (Object1.IdLineaPedido != Object2.IdLineaPedido)
			{
				equal = false;
			}
			if (Object1.IdReceta != Object2.IdReceta)
			{
				equal = false;
			}
            return equal;
		}

		private bool inTxn = false;

		private System.ComponentModel.ISite _site = null;

		/// <summary>
		/// To support design-time binding in the <see cref="PackMedicadoLineasPedidosDataSource"/>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]		
		[System.Xml.Serialization.SoapIgnore()]
		[System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Raised when the this instance is being disposed of 
		/// </summary>
		[field:System.NonSerialized]		
		public event System.EventHandler Disposed;

		///<summary>
		/// Releases the resources used by the component. 
		///</summary>
		public virtual void Dispose()
		{
			// The collection link is dropped before Disposed is raised, so handlers already see
			// the entity detached.
			this.parentCollection = null;
			this.Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		///<summary>
		/// Releases the resources used by the component. 
		///</summary>
		///<param name="disposing">A value assigned to a boolen if disposing</param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				System.EventHandler handler = this.Disposed;
				if (handler != null)
					handler(this, System.EventArgs.Empty);
			}
		}
		
		#region Table MetaData

		#region EntityTrackingKey

		/// <summary>
		/// Returns a string value that can be used as key when storing instances of PackMedicadoLineasPedidos in a collection or dictionary"/>
		/// The format of the value stored in the string is: PackMedicadoLineasPedidos<c>IdLineaPedid</c> | <c>IdReceta</c>
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Example: IdLineaPedido 42 and IdReceta 7 give "PackMedicadoLineasPedidos|42|7".
				// The key is built once and kept, even if the key columns change afterwards.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new System.Text.StringBuilder("PackMedicadoLineasPedidos")
					.Append("|").Append( this.IdLineaPedido.ToString() )
					.Append("|").Append( this.IdReceta.ToString() ).ToString();
					return this.entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key cannot be cleared through this setter.
				if (value != null) this.entityTrackingKey = value;
			}
		}
		#endregion EntityTrackingKey
		
		#region ToString Methods
		public override string ToString()
		{
			// Invariant culture keeps the numbers free of locale-specific formatting. The first
			// line is the runtime type name.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{3}{2}"+
				"- IdLineaPedido: {0}{2}"+
				"- IdReceta: {1}{2}"+
				"" , this.IdLineaPedido
				, this.IdReceta
, System.Environment.NewLine, this.GetType());
		}
		#endregion ToString Methods
		#endregion Table MetaData
		
		#region OnColumnChange
		
		/// <summary>
		///		Triggers the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column"><see cref="PackMedicadoLineasPedidosColumn"/> of the column being changed.</param>
		public virtual void OnColumnChanging(PackMedicadoLineasPedidosColumn column)
				{ this.OnColumnChanging(column, null); }
			
		/// <summary>
		/// 	Triggers the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">
		///		<see cref="PackMedicadoLineasPedidosColumn"/> of the column being changed
		///	</param>
		public virtual void OnColumnChanged(PackMedicadoLineasPedidosColumn column)
				{ this.OnColumnChanged(column, null); }

		/// <summary>
		/// Occurs when a value is being changed for the specified property.
		/// </summary>
		[field: System.NonSerialized]
		public event PackMedicadoLineasPedidosEventHandler ColumnChanging;
			
		/// <summary>
		/// Occurs when a value was changed for the specified property.
		/// </summary>
		[field: System.NonSerialized]
		public event PackMedicadoLineasPedidosEventHandler ColumnChanged;

		/// <summary>
		/// 	Triggers the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">
		/// <see cref="PackMedicadoLineasPedidosColumn"/> of the column being changed.
		///	</param>
		/// <param name="value">
		///	the new value.
		///	</param>
		public virtual void OnColumnChanging(PackMedicadoLineasPedidosColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				PackMedicadoLineasPedidosEventHandler handler = this.ColumnChanging;
				if (handler != null)
				{
					handler(this, new PackMedicadoLineasPedidosEventArgs(column, value));
				}
			}
		}
			
		/// <summary>
		/// Triggers the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column"><see cref="PackMedicadoLineasPedidosColumn"/> of the column being changed.</param>
		/// <param name="value">The new value.</param>
		public virtual void OnColumnChanged(PackMedicadoLineasPedidosColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				PackMedicadoLineasPedidosEventHandler handler = this.ColumnChanged;
				if (handler != null)
				{
					handler(this, new PackMedicadoLineasPedidosEventArgs(column, value));
				}
				// The collection is notified only when entity events are not suppressed, and
				// OnEntityChanged itself also holds back during a binding edit.
				OnEntityChanged();
			}
		}
		#endregion	

		#region Data Properties

		/// <summary>
		/// 	Represent the hold on some data retrieved for the entity.
		/// </summary>
		/// <value>
		/// 	The <see cref="PackMedicadoLineasPedidosEntityData"/> object associated with the data.
		/// </value> 
		[System.ComponentModel.Browsable(false)]
		public PackMedicadoLineasPedidosEntityData OriginalData
		{
			get {	return _originalData; }
		}

		#endregion
			
		#region EntityState
		/// <summary>
		///	This indicates which state the object is in.
		/// </summary>
		/// <value>EntityState<br/>
		///		<table>
		///			<tr>
		///				<td>EntityState</td>
		///				<td>Description</td>				
		///			</tr>
		///			<tr>
		///				<td>Added</td>				
		///				<td>Indicates new Key addded</td>
		///			</tr>
		///			<tr>
		///				<td>Changed</td>				
		///				<td>one or more column value(s) has been changed</td>
		///			</tr>
		///			<tr>
		///				<td>Deleted</td>				
		///				<td>Indiciates the key has been deleted</td>
		///			</tr>
		///			<tr>
		///				<td>Unchanged</td>				
		///				<td>All columns has not been modified</td>
		///			</tr>			
		///		</table>
		///	</value>
		///	<remarks>
		///		When you change the column value of an Load()ed entity the EntityState will be changed to <c>EntityState.Changed</c>
		///	</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore()]
		public override EntityState EntityState
		{
			get{ return entityData.EntityState; }
			// The state is stored in entityData, so restoring a backup or snapshot also restores
			// the state.
			set{ entityData.EntityState = value; }
		}
		#endregion 

		#region IsInternal
		/// <summary>
		///		Indicates whether the entity is internal.
		///	</summary>
		/// <value>
		/// This property always returns false for the PackMedicadoLineasPedidos entity.
		/// </value>
		[System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion 

		/// <summary>
		/// Used internally
		/// </summary>
		[System.Serializable, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class PackMedicadoLineasPedidosEntityData : System.ICloneable, ICloneableEx
		{			
			public long IdLineaPedido;
			public long OriginalIdLineaPedido;

			public int IdReceta;
			public int OriginalIdReceta;

			#region Source Property

			#region GPReceta

			private GPReceta _idRecetaSource = null;
						
			/// <summary>
			/// GPRecetaIdRecetaSource
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]		
			[System.ComponentModel.Browsable(false)]
			public virtual GPReceta IdRecetaSource
			{
				get { return _idRecetaSource; }
				set { _idRecetaSource = value; }
			}
			#endregion

			#region LineasPedidos

			private LineasPedidos _idLineaPedidoSource = null;
						
			/// <summary>
			/// LineasPedidosIdLineaPedidoSource
			/// </summary>
			[System.Xml.Serialization.XmlIgnore()]		
			[System.ComponentModel.Browsable(false)]
			public virtual LineasPedidos IdLineaPedidoSource
			{
				get { return _idLineaPedidoSource; }
				set { _idLineaPedidoSource = value; }
			}
			#endregion

			#endregion

			#region ICloneableEx
			public object Clone()
			{
				PackMedicadoLineasPedidosEntityData _tmp = new PackMedicadoLineasPedidosEntityData();

				_tmp.IdLineaPedido = this.IdLineaPedido;
				_tmp.OriginalIdLineaPedido = this.OriginalIdLineaPedido;
				_tmp.IdReceta = this.IdReceta;
				_tmp.OriginalIdReceta = this.OriginalIdReceta;
				// The plain Clone copies related objects without a shared dictionary. A graph with
				// cycles may therefore recurse here, unlike Clone(existingCopies).
				if (this.IdRecetaSource != null)
					_tmp.IdRecetaSource = MakeCopyOf(this.IdRecetaSource) as GPReceta;
				if (this.IdLineaPedidoSource != null)
					_tmp.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource) as LineasPedidos;
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();
				PackMedicadoLineasPedidosEntityData _tmp = new PackMedicadoLineasPedidosEntityData();

				_tmp.IdLineaPedido = this.IdLineaPedido;
				_tmp.OriginalIdLineaPedido = this.OriginalIdLineaPedido;
				_tmp.IdReceta = this.IdReceta;
				_tmp.OriginalIdReceta = this.OriginalIdReceta;
				// An already-copied related object is reused from the shared dictionary.
				if (this.IdRecetaSource != null && existingCopies.Contains(this.IdRecetaSource))
					_tmp.IdRecetaSource = existingCopies[this.IdRecetaSource] as GPReceta;
				else
					_tmp.IdRecetaSource = MakeCopyOf(this.IdRecetaSource, existingCopies) as GPReceta;
				if (this.IdLineaPedidoSource != null && existingCopies.Contains(this.IdLineaPedidoSource))
					_tmp.IdLineaPedidoSource = existingCopies[this.IdLineaPedidoSource] as LineasPedidos;
				else
					_tmp.IdLineaPedidoSource = MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as LineasPedidos;
				_tmp.EntityState = this.EntityState;
				return _tmp;

			}


			#endregion

			/// <summary>
			/// Gets or sets the row's state.
			/// </summary>
			/// <value>The EntityState.</value>
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore()]
			public EntityState EntityState 
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			/// <summary>
			/// New data objects, and so new entities, start as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
	}
	
	#endregion
}

#pragma warning restore 1591
