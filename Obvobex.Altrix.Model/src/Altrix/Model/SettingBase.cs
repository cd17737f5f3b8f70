using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
 
namespace Obvobex.Altrix.Model	
{	
	#region SettingBase Class
	/// <summary>
	/// An object representation of the 'Setting' table.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public abstract partial class SettingBase : EntityBase, ISetting, IEntityId<SettingKey>, IEntity, System.IComparable, System.ICloneable, ICloneableEx, System.ComponentModel.IEditableObject, System.ComponentModel.IComponent, System.IDisposable, System.ComponentModel.INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		///  Hold the inner data of the entity.
		/// </summary>
		private SettingEntityData entityData;

		/// <summary>
		/// Holds the original data of the entity.
		/// </summary>
		private SettingEntityData _originalData;

		/// <summary>
		/// Holds a copy of the data while the entity is being edited.
		/// </summary>
		private SettingEntityData backupData;

		/// <summary>
		///  Key used if Tracking is Enabled for the <see cref="EntityLocator" />.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Hold the parent TList&lt;entity&gt; in which this entity maybe contained.
		/// </summary>
		[System.NonSerialized]
		private TList<Setting> parentCollection;

		/// <summary>
		/// Created lazily by the EntityId getter the first time it is read.
		/// </summary>
		private SettingKey _entityId;

		/// <summary>
		/// True from BeginEdit until EndEdit or CancelEdit. While it is set, repeated BeginEdit
		/// calls keep the first snapshot, and parent collection notifications are held back.
		/// </summary>
		private bool inTxn = false;

		private System.ComponentModel.ISite _site = null;

		#endregion Variable Declarations

		#region Events

		/// <summary>
		/// Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Occurs when a value is being changed for the specified column.
		/// </summary>
		[field: System.NonSerialized]
		public event SettingEventHandler ColumnChanging;

		/// <summary>
		/// Occurs after a value has been changed for the specified column.
		/// </summary>
		[field: System.NonSerialized]
		public event SettingEventHandler ColumnChanged;

		#endregion Events

		#region Constructors

		/// <summary>
		/// Creates a new <see cref="SettingBase"/> instance.
		/// </summary>
		public SettingBase()
		{
			this.entityData = new SettingEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Creates a new <see cref="SettingBase"/> instance.
		/// </summary>
		/// <param name="_nombre"></param>
		/// <param name="_descripcion"></param>
		/// <param name="_idUsuario"></param>
		/// <param name="_typeName"></param>
		/// <param name="_settingsValue"></param>
		public SettingBase(string _nombre, string _descripcion, string _idUsuario, string _typeName, byte[] _settingsValue)
		{
			// The data holder must exist before the property setters below run, because each
			// setter reads entityData.
			this.entityData = new SettingEntityData();
			this.backupData = null;

			// Values go through the property setters, so change events fire here. The state stays
			// Added, because the data starts Added and the setters only move Unchanged to Changed.
			this.Nombre = _nombre;
			this.Descripcion = _descripcion;
			this.IdUsuario = _idUsuario;
			this.TypeName = _typeName;
			this.SettingsValue = _settingsValue;
		}

		/// <summary>
		/// A simple factory method to create a new <see cref="Setting"/> instance.
		/// </summary>
		/// <param name="_nombre"></param>
		/// <param name="_descripcion"></param>
		/// <param name="_idUsuario"></param>
		/// <param name="_typeName"></param>
		/// <param name="_settingsValue"></param>
		public static Setting CreateSetting(string _nombre, string _descripcion, string _idUsuario, string _typeName, byte[] _settingsValue)
		{
			// Uses the same setter path as the constructor, so a new Setting starts in the Added
			// state with change events already raised.
			Setting newSetting = new Setting();
			newSetting.Nombre = _nombre;
			newSetting.Descripcion = _descripcion;
			newSetting.IdUsuario = _idUsuario;
			newSetting.TypeName = _typeName;
			newSetting.SettingsValue = _settingsValue;
			return newSetting;
		}

		#endregion Constructors

		#region Properties

		#region Data Properties
		/// <summary>
		/// 	Gets or sets the IdSetting property.
		/// </summary>
		[System.ComponentModel.ReadOnly(false)]
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual long IdSetting
		{
			get
			{
				return this.entityData.IdSetting;
			}

			set
			{
				// Assigning the current value returns early: no events are raised and the state
				// does not change.
				if (this.entityData.IdSetting == value)
					return;

				// ColumnChanging receives the old value, and ColumnChanged below receives the new
				// one.
				OnColumnChanging(SettingColumn.IdSetting, this.entityData.IdSetting);
				this.entityData.IdSetting = value;
				// This keeps the key in sync. The key's setter writes IdSetting back to this
				// entity, which returns at the equality check because the value already matches,
				// so there is no recursion.
				this.EntityId.IdSetting = value;
				// Only Unchanged becomes Changed. Added and the other states are left as they are,
				// so an entity that has not been saved still counts as new.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SettingColumn.IdSetting, this.entityData.IdSetting);
				OnPropertyChanged("IdSetting");
			}
		}

		/// <summary>
		/// 	Gets or sets the Nombre property.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Nombre
		{
			get
			{
				return this.entityData.Nombre;
			}

			set
			{
				// String == compares by value and is ordinal, so a change in letter case counts as
				// a change.
				if (this.entityData.Nombre == value)
					return;

				OnColumnChanging(SettingColumn.Nombre, this.entityData.Nombre);
				this.entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SettingColumn.Nombre, this.entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}

		/// <summary>
		/// 	Gets or sets the Descripcion property.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string Descripcion
		{
			get
			{
				return this.entityData.Descripcion;
			}

			set
			{
				if (this.entityData.Descripcion == value)
					return;

				OnColumnChanging(SettingColumn.Descripcion, this.entityData.Descripcion);
				this.entityData.Descripcion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SettingColumn.Descripcion, this.entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}

		/// <summary>
		/// 	Gets or sets the IdUsuario property.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string IdUsuario
		{
			get
			{
				return this.entityData.IdUsuario;
			}

			set
			{
				if (this.entityData.IdUsuario == value)
					return;

				OnColumnChanging(SettingColumn.IdUsuario, this.entityData.IdUsuario);
				this.entityData.IdUsuario = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SettingColumn.IdUsuario, this.entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
			}
		}

		/// <summary>
		/// 	Gets or sets the TypeName property.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual string TypeName
		{
			get
			{
				return this.entityData.TypeName;
			}

			set
			{
				if (this.entityData.TypeName == value)
					return;

				OnColumnChanging(SettingColumn.TypeName, this.entityData.TypeName);
				this.entityData.TypeName = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SettingColumn.TypeName, this.entityData.TypeName);
				OnPropertyChanged("TypeName");
			}
		}

		/// <summary>
		/// 	Gets or sets the SettingsValue property.
		/// </summary>
		[System.ComponentModel.Description("")]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public virtual byte[] SettingsValue
		{
			get
			{
				return this.entityData.SettingsValue;
			}

			set
			{
				// For a byte array, == compares references. A different array holding the same
				// bytes still counts as a change and raises events.
				if (this.entityData.SettingsValue == value)
					return;

				OnColumnChanging(SettingColumn.SettingsValue, this.entityData.SettingsValue);
				this.entityData.SettingsValue = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(SettingColumn.SettingsValue, this.entityData.SettingsValue);
				OnPropertyChanged("SettingsValue");
			}
		}

		/// <summary>
		/// Gets or sets the source <see cref="Usuarios"/>.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
		public virtual Usuarios IdUsuarioSource
		{
			// Setting the related Usuarios raises no column events and does not change
			// EntityState.
			get { return entityData.IdUsuarioSource; }
			set { entityData.IdUsuarioSource = value; }
		}
		#endregion Data Properties

		#region Validation

		/// <summary>
		/// Assigns validation rules to this object based on model definition.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Maximum lengths are Nombre 75, Descripcion 255, IdUsuario 50 and TypeName 200. The
			// second argument is the display name used in messages.
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("IdUsuario", "Id Usuario", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("TypeName", "Type Name", 200));

			// This event is static, so it fires for every Setting instance, and handlers can add
			// further rules to the instance passed in.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		/// <summary>
		/// The name of the underlying database table.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string TableName
		{
			get { return "Setting"; }
		}

		/// <summary>
		/// The name of the underlying database table's columns.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				// These names match the data property names and follow the order of the fields in
				// SettingEntityData.
				return new string[] {"IdSetting", "Nombre", "Descripcion", "IdUsuario", "TypeName", "SettingsValue"};
			}
		}
		#endregion

		#region IEditableObject

		#region CancelAddNew Event
		/// <summary>
		/// The delegate for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// The CancelAddNew event.
		/// </summary>
		[field: System.NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Called when [cancel add new].
		/// </summary>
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
		#endregion

		/// <summary>
		/// Begins an edit on an object.
		/// </summary>
		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// The snapshot includes EntityState, because the state lives in the data object.
				this.backupData = this.entityData.Clone() as SettingEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Discards changes since the last BeginEdit call.
		/// </summary>
		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot wholesale, so the field values and EntityState both return
				// to what they were at BeginEdit.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// An entity added through the binding list's AddNew and then cancelled is removed
				// from its parent collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((Setting)this);
				}
			}
		}

		/// <summary>
		/// Pushes changes since the last BeginEdit or IBindingList.AddNew call into the underlying object.
		/// </summary>
		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				if (this.IsDirty)
				{
					// A new binding row that was actually edited becomes Added. An existing row
					// only moves from Unchanged to Changed.
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
				}

				// Cleared even when nothing was edited, so a later cancel no longer removes the
				// entity from its collection.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		/// <summary>
		/// Gets or sets the parent collection of this current entity, if available.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				// Any value that is not a TList<Setting> is stored as null.
				this.parentCollection = value as TList<Setting>;
			}
		}

		/// <summary>
		/// Called when the entity is changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// The parent collection is notified per column only outside an edit and only when
			// events are not suppressed.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as Setting);
			}
		}

		#endregion

		#region ICloneable Members
		///<summary>
		///  Returns a Typed Setting Entity
		///</summary>
		protected virtual Setting Copy(System.Collections.IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new System.Collections.Hashtable();
			}

			Setting copy = new Setting();
			// The copy is registered before related objects are copied, so a reference cycle back
			// to this entity resolves to this copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed while fields are copied. EntityState is assigned last so the
			// copy ends in the source's state whatever the setters did.
			copy.SuppressEntityEvents = true;
			copy.IdSetting = this.IdSetting;
			copy.Nombre = this.Nombre;
			copy.Descripcion = this.Descripcion;
			copy.IdUsuario = this.IdUsuario;
			copy.TypeName = this.TypeName;
			copy.SettingsValue = this.SettingsValue;

			// A Usuarios that has already been copied in this pass is reused, so shared references
			// stay shared in the copy.
			if (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
				copy.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
			else
				copy.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;

			// Custom fields are copied by name through SetPropertyValue.
			foreach (System.Collections.DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		///<summary>
		///  Returns a Typed Setting Entity
		///</summary>
		public virtual Setting Copy()
		{
			return this.Copy(null);
		}

		///<summary>
		/// ICloneable.Clone() Member, returns the Shallow Copy of this entity.
		///</summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		///<summary>
		/// ICloneableEx.Clone() Member, returns the Shallow Copy of this entity.
		///</summary>
		public object Clone(System.Collections.IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		///<summary>
		/// Returns a deep copy of the child collection object passed in.
		///</summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;

			if (x is ICloneable)
			{
				// Return a deep copy of the object
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		///<summary>
		/// Returns a deep copy of the child collection object passed in.
		///</summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is preferred because it passes the existingCopies map along. Plain
			// ICloneable starts over without it.
			if (x is ICloneableEx)
			{
				// Return a deep copy of the object
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				// Return a deep copy of the object
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		///<summary>
		///  Returns a Typed Setting Entity which is a deep copy of the current entity.
		///</summary>
		public virtual Setting DeepCopy()
		{
			return EntityHelper.Clone<Setting>(this as Setting);
		}
		#endregion

		#region Methods

		///<summary>
		/// Revert all changes and restore original values.
		///</summary>
		public override void CancelChanges()
		{
			// Any pending edit is ended first, so the restore below is not undone by a later
			// CancelEdit.
			System.ComponentModel.IEditableObject obj = (System.ComponentModel.IEditableObject)this;
			obj.CancelEdit();

			this.entityData = null;
			if (this._originalData != null)
			{
				// The snapshot is cloned so that later edits cannot change the stored original.
				// With no snapshot, the fields reset to null and the state to Added.
				this.entityData = this._originalData.Clone() as SettingEntityData;
			}
			else
			{
				// Since this had no _originalData, then just reset the entityData with a new one.
				this.entityData = new SettingEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			// we keep of the original version of the data
			this._originalData = null;
			// Taken after base.AcceptChanges, so the snapshot records the accepted state.
			this._originalData = this.entityData.Clone() as SettingEntityData;
		}

		#region Comparision with original data

		/// <summary>
		/// Determines whether the property value has changed from the original data.
		/// </summary>
		/// <param name="column">The column.</param>
		public bool IsPropertyChanged(SettingColumn column)
		{
			// While _originalData is null, before the first AcceptChanges, the entity counts as
			// changed.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case SettingColumn.IdSetting:
					return entityData.IdSetting != _originalData.IdSetting;
				case SettingColumn.Nombre:
					return entityData.Nombre != _originalData.Nombre;
				case SettingColumn.Descripcion:
					return entityData.Descripcion != _originalData.Descripcion;
				case SettingColumn.IdUsuario:
					return entityData.IdUsuario != _originalData.IdUsuario;
				case SettingColumn.TypeName:
					return entityData.TypeName != _originalData.TypeName;
				case SettingColumn.SettingsValue:
					return entityData.SettingsValue != _originalData.SettingsValue;

				default:
					return false;
			}
		}

		/// <summary>
		/// Determines whether the data has changed from original.
		/// </summary>
		public bool HasDataChanged()
		{
			// As in IsPropertyChanged, with no _originalData the entity counts as changed.
			bool result = false;
			if (_originalData == null)
				return true;
			result = result || entityData.IdSetting != _originalData.IdSetting;
			result = result || entityData.Nombre != _originalData.Nombre;
			result = result || entityData.Descripcion != _originalData.Descripcion;
			result = result || entityData.IdUsuario != _originalData.IdUsuario;
			result = result || entityData.TypeName != _originalData.TypeName;
			result = result || entityData.SettingsValue != _originalData.SettingsValue;
			return result;
		}

		///<summary>
		///  Returns a Setting Entity with the original data.
		///</summary>
		public Setting GetOriginalEntity()
		{
			// The result is built by CreateSetting, so it does not carry IdSetting (left at 0) and
			// its state is Added.
			if (_originalData != null)
				return CreateSetting(
				_originalData.Nombre,
				_originalData.Descripcion,
				_originalData.IdUsuario,
				_originalData.TypeName,
				_originalData.SettingsValue
				);

			// With no snapshot, this returns a copy of the current data instead.
			return (Setting)this.Clone();
		}
		#endregion

		///<summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		///</summary>
		public override bool Equals(object Object1)
		{
			// DBNull and non-SettingBase values are never equal to this entity.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is SettingBase)
				return ValueEquals(this, (SettingBase)Object1);
			else
				return false;
		}

		/// <summary>
		/// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		public override int GetHashCode()
		{
			// Combines the field hashes with XOR. For a byte array, ToString returns the type
			// name, so the array contents do not affect the hash. Example: null strings and a null
			// array each contribute the hash of the empty string.
			return this.IdSetting.GetHashCode() ^
					((this.Nombre == null) ? string.Empty : this.Nombre.ToString()).GetHashCode() ^
					((this.Descripcion == null) ? string.Empty : this.Descripcion.ToString()).GetHashCode() ^
					((this.IdUsuario == null) ? string.Empty : this.IdUsuario.ToString()).GetHashCode() ^
					((this.TypeName == null) ? string.Empty : this.TypeName.ToString()).GetHashCode() ^
					((this.SettingsValue == null) ? string.Empty : this.SettingsValue.ToString()).GetHashCode();
		}

		///<summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		///</summary>
		public virtual bool Equals(SettingBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		///<summary>
		/// Determines whether the specified <see cref="SettingBase"/> instances are considered equal.
		///</summary>
		public static bool ValueEquals(SettingBase Object1, SettingBase Object2)
		{
			// both are null
			if (Object1 == null && Object2 == null)
				return true;

			// one or the other is null, but not both
			if (Object1 == null ^ Object2 == null)
				return false;

			// Every field is checked without stopping early. Two nulls count as equal, and one
			// null against a non-null value does not.
			bool equal = true;
			if (Object1.IdSetting != Object2.IdSetting)
				equal = false;
			if (Object1.Nombre != null && Object2.Nombre != null)
			{
				if (Object1.Nombre != Object2.Nombre)
					equal = false;
			}
			else if (Object1.Nombre == null ^ Object2.Nombre == null)
			{
				equal = false;
			}
			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (Object1.Descripcion != Object2.Descripcion)
					equal = false;
			}
			else if (Object1.Descripcion == null ^ Object2.Descripcion == null)
			{
				equal = false;
			}
			if (Object1.IdUsuario != null && Object2.IdUsuario != null)
			{
				if (Object1.IdUsuario != Object2.IdUsuario)
					equal = false;
			}
			else if (Object1.IdUsuario == null ^ Object2.IdUsuario == null)
			{
				equal = false;
			}
			if (Object1.TypeName != null && Object2.TypeName != null)
			{
				if (Object1.TypeName != Object2.TypeName)
					equal = false;
			}
			else if (Object1.TypeName == null ^ Object2.TypeName == null)
			{
				equal = false;
			}
			if (Object1.SettingsValue != null && Object2.SettingsValue != null)
			{
				if (Object1.SettingsValue != Object2.SettingsValue)
					equal = false;
			}
			else if (Object1.SettingsValue == null ^ Object2.SettingsValue == null)
			{
				equal = false;
			}
			return equal;
		}

		#endregion

		#region IComponent Members

		/// <summary>
		/// Gets or sets the site of the Component.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		[System.ComponentModel.Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		#endregion

		#region IDisposable Members

		/// <summary>
		/// Notify those that care when we dispose.
		/// </summary>
		[field: System.NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		/// Clean up. Nothing here though.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			// The parent link is dropped before Disposed fires, so handlers see no parent
			// collection.
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Clean up.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = Disposed;
				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion

		#region IEntityKey<SettingKey> Members

		/// <summary>
		/// Gets or sets the EntityId property.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual SettingKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Built from the current IdSetting on first read and then cached.
					_entityId = new SettingKey(this);
				}

				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// The key is bound to this entity, but its id is not pushed onto the entity
					// here.
					value.Entity = this;
				}

				_entityId = value;
			}
		}

		#endregion

		#region EntityState
		/// <summary>
		///		Indicates state of object
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override EntityState EntityState
		{
			// The state is kept in the data object so that clones, CancelEdit and CancelChanges
			// carry it along.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region EntityTrackingKey
		///<summary>
		/// Provides the tracking key for the <see cref="EntityLocator"/>
		///</summary>
		[System.Xml.Serialization.XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Cached on first read, so a later change to IdSetting does not update it.
				// Example: with IdSetting 7, the key is "Setting|7".
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("Setting")
					.Append("|").Append(this.IdSetting.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so once the key has been set it cannot be cleared.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString Method

		///<summary>
		/// Returns a String that represents the current object.
		///</summary>
		public override string ToString()
		{
			// {7} puts the runtime type name first, and {6} puts a new line after each field.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{7}{6}- IdSetting: {0}{6}- Nombre: {1}{6}- Descripcion: {2}{6}- IdUsuario: {3}{6}- TypeName: {4}{6}- SettingsValue: {5}{6}",
				this.IdSetting,
				(this.Nombre == null) ? string.Empty : this.Nombre.ToString(),
				(this.Descripcion == null) ? string.Empty : this.Descripcion.ToString(),
				(this.IdUsuario == null) ? string.Empty : this.IdUsuario.ToString(),
				(this.TypeName == null) ? string.Empty : this.TypeName.ToString(),
				(this.SettingsValue == null) ? string.Empty : this.SettingsValue.ToString(),
				System.Environment.NewLine,
				this.GetType());
		}

		#endregion ToString Method

		#region Inner data class

		/// <summary>
		///		The data structure representation of the 'Setting' table.
		/// </summary>
		[System.Serializable]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public class SettingEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// A new data object starts Added, which is why constructor setters never move an
			/// entity to Changed.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			#region Primary key(s)
			/// <summary>
			/// IdSetting : 
			/// </summary>
			public long IdSetting;
			#endregion

			#region Non Primary key(s)
			/// <summary>
			/// Nombre : 
			/// </summary>
			public string Nombre = null;

			/// <summary>
			/// Descripcion : 
			/// </summary>
			public string Descripcion = null;

			/// <summary>
			/// IdUsuario : 
			/// </summary>
			public string IdUsuario = null;

			/// <summary>
			/// TypeName : 
			/// </summary>
			public string TypeName = null;

			/// <summary>
			/// SettingsValue : 
			/// </summary>
			public byte[] SettingsValue = null;
			#endregion

			#region Source Foreign Key Property

			private Usuarios _idUsuarioSource = null;

			/// <summary>
			/// Gets or sets the source <see cref="Usuarios"/>.
			/// </summary>
			[System.Xml.Serialization.XmlIgnore]
			[System.ComponentModel.Browsable(false)]
			public virtual Usuarios IdUsuarioSource
			{
				get { return this._idUsuarioSource; }
				set { this._idUsuarioSource = value; }
			}
			#endregion
			#endregion Variable Declarations

			#region Clone
			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			public object Clone()
			{
				SettingEntityData _tmp = new SettingEntityData();

				_tmp.IdSetting = this.IdSetting;
				_tmp.Nombre = this.Nombre;
				_tmp.Descripcion = this.Descripcion;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.TypeName = this.TypeName;
				_tmp.SettingsValue = this.SettingsValue;

				// Without an existingCopies map, the related Usuarios is cloned on its own through
				// ICloneable.
				if (this.IdUsuarioSource != null)
					_tmp.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource) as Usuarios;

				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			/// <summary>
			/// Creates a new object that is a copy of the current instance.
			/// </summary>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new System.Collections.Hashtable();

				SettingEntityData _tmp = new SettingEntityData();

				_tmp.IdSetting = this.IdSetting;
				_tmp.Nombre = this.Nombre;
				_tmp.Descripcion = this.Descripcion;
				_tmp.IdUsuario = this.IdUsuario;
				_tmp.TypeName = this.TypeName;
				_tmp.SettingsValue = this.SettingsValue;

				// A Usuarios already in the map is reused rather than copied again.
				if (this.IdUsuarioSource != null && existingCopies.Contains(this.IdUsuarioSource))
					_tmp.IdUsuarioSource = existingCopies[this.IdUsuarioSource] as Usuarios;
				else
					_tmp.IdUsuarioSource = MakeCopyOf(this.IdUsuarioSource, existingCopies) as Usuarios;

				_tmp.EntityState = this.EntityState;

				return _tmp;
			}
			#endregion Clone

			/// <summary>
			///		Indicates state of object
			/// </summary>
			[System.ComponentModel.Browsable(false)]
			[System.Xml.Serialization.XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}
		#endregion

		#region Events trigger
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="SettingColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanging(SettingColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="SettingColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanged(SettingColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="SettingColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanging(SettingColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				SettingEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new SettingEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="SettingColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanged(SettingColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				SettingEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new SettingEventArgs(column, value));
				}

				// The parent collection notification follows ColumnChanged and is suppressed along
				// with it.
				OnEntityChanged();
			}
		}
		#endregion

		/// <summary>
		/// Gets the original data of the entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public SettingEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
	}
	#endregion

	#region SettingEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class SettingEventArgs : EventArgs
	{
		private SettingColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <c>SettingEventArgs</c> class.
		/// </summary>
		/// <param name="column"> A <c><see cref="SettingColumn"/></c> that identifies the <c>DataColumns</c> value that has changed.</param>
		public SettingEventArgs(SettingColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <c>SettingEventArgs</c> class.
		/// </summary>
		/// <param name="column"> A <c><see cref="SettingColumn"/></c> that identifies the <c>DataColumns</c> value that has changed.</param>
		/// <param name="value"> The new value for the specified column.</param>
		public SettingEventArgs(SettingColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Identifies the default parameter (a column name) as a <c><see cref="SettingColumn"/></c>.
		/// </summary>
		public SettingColumn Column
		{
			get{ return column; }
		}

		/// <summary>
		/// Gets the new value for the specified column.
		/// </summary>
		public object Value
		{
			get{ return value; }
		}
	}
	#endregion

	#region SettingComparer
	/// <summary>
	/// This class is an implementation of the <c>IComparer</c> interface.
	/// </summary>
	public class SettingComparer : System.Collections.Generic.IComparer<Setting>
	{
		SettingColumn whichComparison;
		
		/// <summary>
		/// Constructs a SettingComparer instance with the default column set for comparison.
		/// </summary>
		public SettingComparer()
		{
			whichComparison = (SettingColumn)Enum.GetValues(typeof(SettingColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructs a SettingComparer instance with the specified comparison set.
		/// </summary>
		public SettingComparer(SettingColumn column)
		{
			whichComparison = column;
		}

		public bool Equals(Setting a, Setting b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(Setting entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(Setting a, Setting b)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		public SettingColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion

	#region SettingKey Class
	/// <summary>
	///		Encapsulates the unique identifier for Setting objects.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class SettingKey : EntityKeyBase
	{
		#region Variable Declarations
		private SettingBase _entity;
		private long _idSetting;
		#endregion
    
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="SettingKey"/> class.
		/// </summary>
		public SettingKey()
		{	
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="SettingKey"/> class.
		/// </summary>
		public SettingKey(SettingBase entity)
		{
			Entity = entity;
			if(entity != null)
			{
				this.IdSetting = entity.IdSetting;
			}
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="SettingKey"/> class.
		/// </summary>
		public SettingKey(long _idSetting)
		{
			this.IdSetting = _idSetting;
		}

		#endregion Constructors

		#region Properties
        /// <summary>
		/// Gets the Entity object.
		/// </summary>
		public SettingBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
        		
		/// <summary>
		/// Gets or sets the identifier, keeping the entity in sync.
		/// </summary>
		public long IdSetting
		{
			get
			{
				return _idSetting; 
			}
				
			set
			{
				if(Entity != null)
					Entity.IdSetting = value;
				_idSetting = value;
			}
		}
		#endregion
		
		#region Methods

		/// <summary>
		///		Loads the values from the dictionary.
		/// </summary>
		/// <param name="values">The name/value paris.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
				IdSetting = values["IdSetting"] != null ? (long)EntityUtil.ChangeType(values["IdSetting"], typeof(long)) : (long)0;
			}
		}
		
	    /// <summary>
		///		Serves as a collection of key/value pairs.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			map.Add("IdSetting", IdSetting);
			return map;
		}
		
		/// <summary>
		///		Serves as a collection of strings.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdSetting: {0}{1}"
				, this.IdSetting
                , System.Environment.NewLine
			);
		}
		
		#endregion
	}
	#endregion
}
