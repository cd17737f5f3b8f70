#region Using Directives

using System;
using System.Data;
using System.Collections;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

	
#endregion

namespace Obvobex.Altrix.Model
{
	#region GrupoPropiedadesBase

	///	<summary>
	///	Base entity for the GrupoPropiedades table.
	///	</summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class GrupoPropiedadesBase : EntityBase, IGrupoPropiedades, IEntityId<GrupoPropiedadesKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		private GrupoPropiedadesEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until then, and IsPropertyChanged and
		/// HasDataChanged then count the entity as changed.
		/// </summary>
		private GrupoPropiedadesEntityData _originalData;
		/// <summary>
		/// Copy of entityData held only while an IEditableObject edit is open (inTxn true).
		/// </summary>
		private GrupoPropiedadesEntityData backupData;
		private string entityTrackingKey;

		[NonSerialized]
		private TList<GrupoPropiedades> parentCollection;

		private GrupoPropiedadesKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit/CancelEdit; while set, OnEntityChanged does not
		/// notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		private ISite _site = null;

		#endregion

		#region Events

		///	<summary>
		///	Raised after the validation rules have been added.
		///	</summary>
		public static event EntityEventHandler AfterAddValidationRules;

		///	<summary>
		///	Raised before a column value changes.
		///	</summary>
		[field: NonSerialized]
		public event GrupoPropiedadesEventHandler ColumnChanging;

		///	<summary>
		///	Raised after a column value changed.
		///	</summary>
		[field: NonSerialized]
		public event GrupoPropiedadesEventHandler ColumnChanged;

		#endregion

		#region Constructors

		///	<summary>
		///	Creates a new GrupoPropiedadesBase instance.
		///	</summary>
		public GrupoPropiedadesBase()
		{
			this.entityData = new GrupoPropiedadesEntityData();
			this.backupData = null;
		}

		///	<summary>
		///	Creates a new GrupoPropiedadesBase instance.
		///	</summary>
		/// <param name="_idGrupoPropiedades"></param>
		/// <param name="_nombre"></param>
		/// <param name="_descripcion"></param>
		public GrupoPropiedadesBase(int _idGrupoPropiedades, string _nombre, string _descripcion)
		{
			this.entityData = new GrupoPropiedadesEntityData();
			this.backupData = null;

			this.IdGrupoPropiedades = _idGrupoPropiedades;
			this.Nombre = _nombre;
			this.Descripcion = _descripcion;
		}

		///	<summary>
		///	A simple factory method to create a GrupoPropiedades object.
		///	</summary>
		/// <param name="_idGrupoPropiedades"></param>
		/// <param name="_nombre"></param>
		/// <param name="_descripcion"></param>
		public static GrupoPropiedades CreateGrupoPropiedades(int _idGrupoPropiedades, string _nombre, string _descripcion)
		{
			GrupoPropiedades newGrupoPropiedades = new GrupoPropiedades();
			newGrupoPropiedades.IdGrupoPropiedades = _idGrupoPropiedades;
			newGrupoPropiedades.Nombre = _nombre;
			newGrupoPropiedades.Descripcion = _descripcion;
			return newGrupoPropiedades;
		}

		#endregion

		#region Properties

		///	<summary>
		///	IdGrupoPropiedades property.
		///	</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdGrupoPropiedades
		{
			get
			{
				return this.entityData.IdGrupoPropiedades;
			}
			set
			{
				// Assigning the current value returns early, so no events fire and the state is
				// left alone.
				if (this.entityData.IdGrupoPropiedades == value)
					return;

				// ColumnChanging receives the old value and ColumnChanged the new one.
				OnColumnChanging(GrupoPropiedadesColumn.IdGrupoPropiedades, this.entityData.IdGrupoPropiedades);
				this.entityData.IdGrupoPropiedades = value;
				// Keeps the primary-key object in step with the id; the key's setter writes the
				// same value back, which the early return above stops from recursing.
				this.EntityId.IdGrupoPropiedades = value;
				// Only Unchanged moves to Changed, so an Added or Deleted entity keeps its state.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GrupoPropiedadesColumn.IdGrupoPropiedades, this.entityData.IdGrupoPropiedades);
				OnPropertyChanged("IdGrupoPropiedades");
			}
		}

		///	<summary>
		///	Original value of IdGrupoPropiedades.
		///	</summary>
		[Browsable(false)]
		public virtual int OriginalIdGrupoPropiedades
		{
			get { return this.entityData.OriginalIdGrupoPropiedades; }
			set { this.entityData.OriginalIdGrupoPropiedades = value; }
		}

		///	<summary>
		///	Nombre property.
		///	</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string Nombre
		{
			get
			{
				return this.entityData.Nombre;
			}
			set
			{
				if (this.entityData.Nombre == value)
					return;

				OnColumnChanging(GrupoPropiedadesColumn.Nombre, this.entityData.Nombre);
				this.entityData.Nombre = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GrupoPropiedadesColumn.Nombre, this.entityData.Nombre);
				OnPropertyChanged("Nombre");
			}
		}

		///	<summary>
		///	Descripcion property.
		///	</summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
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

				OnColumnChanging(GrupoPropiedadesColumn.Descripcion, this.entityData.Descripcion);
				this.entityData.Descripcion = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(GrupoPropiedadesColumn.Descripcion, this.entityData.Descripcion);
				OnPropertyChanged("Descripcion");
			}
		}

		///	<summary>
		///	Tabla entities related through TablaGrupoPropiedades.
		///	</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Tabla> IdTablaTablaCollection_From_TablaGrupoPropiedades
		{
			get { return entityData.IdTablaTablaCollection_From_TablaGrupoPropiedades; }
			set { entityData.IdTablaTablaCollection_From_TablaGrupoPropiedades = value; }
		}

		///	<summary>
		///	Related TablaGrupoPropiedades entities.
		///	</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<TablaGrupoPropiedades> TablaGrupoPropiedadesCollection
		{
			get { return entityData.TablaGrupoPropiedadesCollection; }
			set { entityData.TablaGrupoPropiedadesCollection = value; }
		}

		///	<summary>
		///	Related LineaGrupoPropiedades entities.
		///	</summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<LineaGrupoPropiedades> LineaGrupoPropiedadesCollection
		{
			get { return entityData.LineaGrupoPropiedadesCollection; }
			set { entityData.LineaGrupoPropiedadesCollection = value; }
		}

		#endregion

		#region Validation

		///	<summary>
		///	Assigns validation rules to this object.
		///	</summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("Nombre", "Nombre"));
			// Nombre must be non-null and at most 75 characters; Descripcion may be null but at
			// most 255.
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Nombre", "Nombre", 75));
			ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("Descripcion", "Descripcion", 255));
			// Static event: handlers see every instance of this type and can add further rules.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region Table Meta Data

		///	<summary>
		///	The name of the underlying database table.
		///	</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "GrupoPropiedades"; }
		}

		///	<summary>
		///	The underlying database table's columns.
		///	</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] { "IdGrupoPropiedades", "Nombre", "Descripcion" };
			}
		}

		#endregion

		#region IEditableObject

		#region CancelAddNew Event

		///	<summary>
		///	Handler for the CancelAddNew event.
		///	</summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		///	<summary>
		///	Raised when an added entity is cancelled.
		///	</summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		///	<summary>
		///	Raises the CancelAddNew event.
		///	</summary>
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

		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// A second BeginEdit while an edit is open is ignored, so the first snapshot is
				// kept.
				this.backupData = this.entityData.Clone() as GrupoPropiedadesEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot; EntityState lives in entityData, so it is restored too.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through binding and then cancelled is removed from its collection.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove(this as GrupoPropiedades);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// IsDirty decides whether the edit counts; a new row that was edited becomes
				// Added, an existing Unchanged one becomes Changed.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else if (this.EntityState == EntityState.Unchanged)
						this.EntityState = EntityState.Changed;
				}

				// Cleared even when nothing changed, so a later edit is not treated as a new row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		///	<summary>
		///	The collection that holds this entity.
		///	</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			set { this.parentCollection = value as TList<GrupoPropiedades>; }
		}

		private void OnEntityChanged()
		{
			// Collection notification is held back during an open edit and while events are
			// suppressed.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GrupoPropiedades);
			}
		}

		#endregion

		#region ICloneable Members

		///	<summary>
		///	Returns a copy of this object, reusing the copies already made.
		///	</summary>
		/// <param name="existingCopies"></param>
		protected virtual GrupoPropiedades Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			GrupoPropiedades copy = new GrupoPropiedades();
			// Registered before the collections are copied so that related entities pointing back
			// to this one reuse this copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events stay off while fields are set, so the copy raises no column events and the
			// setters do not move its state; the real state is copied last.
			copy.SuppressEntityEvents = true;
			copy.IdGrupoPropiedades = this.IdGrupoPropiedades;
			copy.OriginalIdGrupoPropiedades = this.OriginalIdGrupoPropiedades;
			copy.Nombre = this.Nombre;
			copy.Descripcion = this.Descripcion;

			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			copy.IdTablaTablaCollection_From_TablaGrupoPropiedades = (TList<Tabla>)MakeCopyOf(this.IdTablaTablaCollection_From_TablaGrupoPropiedades, existingCopies);
			copy.TablaGrupoPropiedadesCollection = (TList<TablaGrupoPropiedades>)MakeCopyOf(this.TablaGrupoPropiedadesCollection, existingCopies);
			copy.LineaGrupoPropiedadesCollection = (TList<LineaGrupoPropiedades>)MakeCopyOf(this.LineaGrupoPropiedadesCollection, existingCopies);
			// Set after the property setters, which would otherwise have changed the copy's state.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		///	<summary>
		///	Returns a copy of this object.
		///	</summary>
		public virtual GrupoPropiedades Copy()
		{
			return this.Copy(null);
		}

		///	<summary>
		///	ICloneable.Clone() member.
		///	</summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		///	<summary>
		///	ICloneableEx.Clone() member.
		///	</summary>
		/// <param name="existingCopies"></param>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		///	<summary>
		///	Returns a clone of an ICloneable object.
		///	</summary>
		/// <param name="x"></param>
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

		///	<summary>
		///	Returns a clone of an ICloneableEx or ICloneable object.
		///	</summary>
		/// <param name="x"></param>
		/// <param name="existingCopies"></param>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is preferred so the shared map of copies is passed on; plain ICloneable
			// loses it.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		///	<summary>
		///	Returns a deep copy of this object.
		///	</summary>
		public virtual GrupoPropiedades DeepCopy()
		{
			return EntityHelper.Clone<GrupoPropiedades>(this as GrupoPropiedades);
		}

		#endregion

		#region Methods

		///	<summary>
		///	Reverts the entity to its original values.
		///	</summary>
		public override void CancelChanges()
		{
			// Closes any open edit first, so a pending binding edit cannot overwrite the reverted
			// data later.
			IEditableObject obj = this;
			obj.CancelEdit();

			this.entityData = null;
			// With no accepted snapshot the entity is reset to empty defaults, not to the values
			// it was created with.
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as GrupoPropiedadesEntityData;
			}
			else
			{
				this.entityData = new GrupoPropiedadesEntityData();
			}
		}

		///	<summary>
		///	Accepts the changes made to this object.
		///	</summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			this._originalData = null;
			// The snapshot is a clone, so later edits to entityData do not reach it.
			this._originalData = this.entityData.Clone() as GrupoPropiedadesEntityData;
		}

		///	<summary>
		///	Determines whether the given column has changed.
		///	</summary>
		/// <param name="column"></param>
		public bool IsPropertyChanged(GrupoPropiedadesColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case GrupoPropiedadesColumn.IdGrupoPropiedades:
					// Before the first AcceptChanges _originalData is null and the entity
					// counts as changed.
					return entityData.IdGrupoPropiedades != _originalData.IdGrupoPropiedades;
				case GrupoPropiedadesColumn.Nombre:
					return entityData.Nombre != _originalData.Nombre;
				case GrupoPropiedadesColumn.Descripcion:
					return entityData.Descripcion != _originalData.Descripcion;
				default:
					return false;
			}
		}

		///	<summary>
		///	Determines whether any of the data has changed.
		///	</summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			// As in IsPropertyChanged, with no _originalData the entity counts as changed.
			result = result || entityData.IdGrupoPropiedades != _originalData.IdGrupoPropiedades;
			result = result || entityData.Nombre != _originalData.Nombre;
			result = result || entityData.Descripcion != _originalData.Descripcion;
			return result;
		}

		///	<summary>
		///	Returns an entity with the original values.
		///	</summary>
		public GrupoPropiedades GetOriginalEntity()
		{
			// The rebuilt entity goes through the factory and its property setters, so its state
			// is not the original state.
			if (_originalData != null)
				return CreateGrupoPropiedades(
					_originalData.IdGrupoPropiedades,
					_originalData.Nombre,
					_originalData.Descripcion
					);

			// Without a snapshot the current values are returned as a copy.
			return (GrupoPropiedades)this.Clone();
		}

		///	<summary>
		///	Determines whether the specified object is equal to this one.
		///	</summary>
		/// <param name="Object1"></param>
		public override bool Equals(object Object1)
		{
			// DBNull.Value is treated as unequal rather than cast.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is GrupoPropiedadesBase)
				return ValueEquals(this, (GrupoPropiedadesBase)Object1);
			else
				return false;
		}

		///	<summary>
		///	Serves as a hash function for this entity.
		///	</summary>
		public override int GetHashCode()
		{
			// Combines the three values with XOR; a null Nombre or Descripcion hashes as the empty
			// string.
			return this.IdGrupoPropiedades.GetHashCode() ^
					((this.Nombre == null) ? string.Empty : this.Nombre.ToString()).GetHashCode() ^
					((this.Descripcion == null) ? string.Empty : this.Descripcion.ToString()).GetHashCode();
		}

		///	<summary>
		///	Determines whether the specified entity is equal to this one.
		///	</summary>
		/// <param name="toObject"></param>
		public virtual bool Equals(GrupoPropiedadesBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		///	<summary>
		///	Determines whether two entities have the same values.
		///	</summary>
		/// <param name="Object1"></param>
		/// <param name="Object2"></param>
		public static bool ValueEquals(GrupoPropiedadesBase Object1, GrupoPropiedadesBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			// Exactly one null argument gives false.
			if (Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;
			if (Object1.IdGrupoPropiedades != Object2.IdGrupoPropiedades)
				equal = false;
			if (Object1.Nombre != Object2.Nombre)
				equal = false;
			// Two null Descripcion values count as equal; one null and one non-null do not.
			if (Object1.Descripcion != null && Object2.Descripcion != null)
			{
				if (Object1.Descripcion != Object2.Descripcion)
					equal = false;
			}
			else if (Object1.Descripcion == null ^ Object2.Descripcion == null)
			{
				equal = false;
			}
			return equal;
		}

		#endregion

		#region IComponent Members

		///	<summary>
		///	The site of this component.
		///	</summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return this._site; }
			set { this._site = value; }
		}

		#endregion

		#region IDisposable Members

		///	<summary>
		///	Raised when the entity is disposed.
		///	</summary>
		[field: NonSerialized]
		public event EventHandler Disposed;

		///	<summary>
		///	Releases the resources of this entity.
		///	</summary>
		public virtual void Dispose()
		{
			// The collection link is dropped before Disposed is raised.
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		///	<summary>
		///	Releases the resources of this entity.
		///	</summary>
		/// <param name="disposing"></param>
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

		#region IEntityKey<GrupoPropiedadesKey> Members

		///	<summary>
		///	The primary key of this entity.
		///	</summary>
		[XmlIgnore]
		public virtual GrupoPropiedadesKey EntityId
		{
			get
			{
				// Created on first use and bound to this entity, so setting its id writes back to
				// the entity.
				if (_entityId == null)
				{
					_entityId = new GrupoPropiedadesKey(this);
				}

				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// A key assigned from outside is bound to this entity so its later id changes
					// reach it.
					value.Entity = this;
				}

				_entityId = value;
			}
		}

		#endregion

		#region EntityState

		///	<summary>
		///	The state of this entity.
		///	</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		#endregion

		#region EntityTrackingKey

		///	<summary>
		///	The key used to track this entity.
		///	</summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, e.g. id 7 gives "GrupoPropiedades|7"; a later change of
				// IdGrupoPropiedades does not update it.
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("GrupoPropiedades")
						.Append("|").Append(this.IdGrupoPropiedades.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored so the cached key cannot be cleared this way.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#endregion

		#region ToString

		///	<summary>
		///	Returns a string describing this entity.
		///	</summary>
		public override string ToString()
		{
			// Placeholder {4} is the runtime type and {3} the newline, so the type name comes
			// first, then one line per column.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{4}{3}- IdGrupoPropiedades: {0}{3}- Nombre: {1}{3}- Descripcion: {2}{3}",
				this.IdGrupoPropiedades,
				this.Nombre,
				(this.Descripcion == null) ? string.Empty : this.Descripcion.ToString(),
				System.Environment.NewLine,
				this.GetType());
		}

		#endregion

		#region Events trigger

		///	<summary>
		///	Raises the ColumnChanging event.
		///	</summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanging(GrupoPropiedadesColumn column)
		{
			OnColumnChanging(column, null);
		}

		///	<summary>
		///	Raises the ColumnChanged event.
		///	</summary>
		/// <param name="column"></param>
		public virtual void OnColumnChanged(GrupoPropiedadesColumn column)
		{
			OnColumnChanged(column, null);
		}

		///	<summary>
		///	Raises the ColumnChanging event.
		///	</summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanging(GrupoPropiedadesColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				GrupoPropiedadesEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new GrupoPropiedadesEventArgs(column, value));
				}
			}
		}

		///	<summary>
		///	Raises the ColumnChanged event.
		///	</summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public virtual void OnColumnChanged(GrupoPropiedadesColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				GrupoPropiedadesEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new GrupoPropiedadesEventArgs(column, value));
				}

				// Runs only when events are not suppressed, so suppressed changes never reach the
				// parent collection.
				OnEntityChanged();
			}
		}

		#endregion

		#region Data Properties

		///	<summary>
		///	The original data of this entity.
		///	</summary>
		[Browsable(false)]
		public GrupoPropiedadesEntityData OriginalData
		{
			get { return this._originalData; }
		}

		///	<summary>
		///	Whether this entity is internal.
		///	</summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#endregion

		#region GrupoPropiedadesEntityData

		///	<summary>
		///	The data structure of the GrupoPropiedades entity.
		///	</summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GrupoPropiedadesEntityData : ICloneable, ICloneableEx
		{
			public int IdGrupoPropiedades;

			public int OriginalIdGrupoPropiedades;

			/// <summary>
			/// A new entity starts with Nombre empty, which passes NotNull, and Descripcion null.
			/// </summary>
			public string Nombre = string.Empty;

			public string Descripcion = null;

			private TList<Tabla> idTablaTablaCollectionFromTablaGrupoPropiedades;

			private TList<TablaGrupoPropiedades> _tablaGrupoPropiedadesIdGrupoPropiedades;

			private TList<LineaGrupoPropiedades> _lineaGrupoPropiedadesIdGrupoPropiedades;

			public TList<Tabla> IdTablaTablaCollection_From_TablaGrupoPropiedades
			{
				get
				{
					// Collections are created on first read, so the getters never return null.
					if (idTablaTablaCollectionFromTablaGrupoPropiedades == null)
					{
						idTablaTablaCollectionFromTablaGrupoPropiedades = new TList<Tabla>();
					}

					return idTablaTablaCollectionFromTablaGrupoPropiedades;
				}
				set { idTablaTablaCollectionFromTablaGrupoPropiedades = value; }
			}

			public TList<TablaGrupoPropiedades> TablaGrupoPropiedadesCollection
			{
				get
				{
					if (_tablaGrupoPropiedadesIdGrupoPropiedades == null)
					{
						_tablaGrupoPropiedadesIdGrupoPropiedades = new TList<TablaGrupoPropiedades>();
					}

					return _tablaGrupoPropiedadesIdGrupoPropiedades;
				}
				set { _tablaGrupoPropiedadesIdGrupoPropiedades = value; }
			}

			public TList<LineaGrupoPropiedades> LineaGrupoPropiedadesCollection
			{
				get
				{
					if (_lineaGrupoPropiedadesIdGrupoPropiedades == null)
					{
						_lineaGrupoPropiedadesIdGrupoPropiedades = new TList<LineaGrupoPropiedades>();
					}

					return _lineaGrupoPropiedadesIdGrupoPropiedades;
				}
				set { _lineaGrupoPropiedadesIdGrupoPropiedades = value; }
			}

			public object Clone()
			{
				GrupoPropiedadesEntityData _tmp = new GrupoPropiedadesEntityData();

				_tmp.IdGrupoPropiedades = this.IdGrupoPropiedades;
				_tmp.OriginalIdGrupoPropiedades = this.OriginalIdGrupoPropiedades;

				_tmp.Nombre = this.Nombre;
				_tmp.Descripcion = this.Descripcion;

				// The private fields are tested so an untouched collection is not created just to
				// be copied.
				if (this.idTablaTablaCollectionFromTablaGrupoPropiedades != null)
					_tmp.IdTablaTablaCollection_From_TablaGrupoPropiedades = (TList<Tabla>)MakeCopyOf(this.IdTablaTablaCollection_From_TablaGrupoPropiedades);
				if (this._tablaGrupoPropiedadesIdGrupoPropiedades != null)
					_tmp.TablaGrupoPropiedadesCollection = (TList<TablaGrupoPropiedades>)MakeCopyOf(this.TablaGrupoPropiedadesCollection);
				if (this._lineaGrupoPropiedadesIdGrupoPropiedades != null)
					_tmp.LineaGrupoPropiedadesCollection = (TList<LineaGrupoPropiedades>)MakeCopyOf(this.LineaGrupoPropiedadesCollection);

				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();

				GrupoPropiedadesEntityData _tmp = new GrupoPropiedadesEntityData();

				_tmp.IdGrupoPropiedades = this.IdGrupoPropiedades;
				_tmp.OriginalIdGrupoPropiedades = this.OriginalIdGrupoPropiedades;

				_tmp.Nombre = this.Nombre;
				_tmp.Descripcion = this.Descripcion;

				// Unlike the other Clone, these getters create empty collections when none exist
				// yet.
				_tmp.IdTablaTablaCollection_From_TablaGrupoPropiedades = (TList<Tabla>)MakeCopyOf(this.IdTablaTablaCollection_From_TablaGrupoPropiedades, existingCopies);
				_tmp.TablaGrupoPropiedadesCollection = (TList<TablaGrupoPropiedades>)MakeCopyOf(this.TablaGrupoPropiedadesCollection, existingCopies);
				_tmp.LineaGrupoPropiedadesCollection = (TList<LineaGrupoPropiedades>)MakeCopyOf(this.LineaGrupoPropiedadesCollection, existingCopies);

				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			/// <summary>
			/// New data starts as Added; it moves on only through the entity's state changes.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			[Browsable(false)]
			[XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
		}

		#endregion
	}

	#endregion

	#region GrupoPropiedadesEventArgs
	
	///	<summary>
	///	GrupoPropiedadesEventArgs class.
	///	</summary>
	public class GrupoPropiedadesEventArgs : EventArgs
	{
		private GrupoPropiedadesColumn column;
		private object value;
		
		
		///	<summary>
		///	Initialize a new instance.
		///	</summary>
		/// <param name="column"></param>
		public GrupoPropiedadesEventArgs(GrupoPropiedadesColumn column)
		{
			this.column = column;
		}

		///	<summary>
		///	Initialize a new instance.
		///	</summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public GrupoPropiedadesEventArgs(GrupoPropiedadesColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///	<summary>
		///	Returns the affected GrupoPropiedades column.
		///	</summary>
		public GrupoPropiedadesColumn Column
		{
			get { return column; }
		}

		///	<summary>
		///	Returns the new value for the GrupoPropiedades column.
		///	</summary>
		public object Value
		{
			get { return value; }
		}
	}
	
	#endregion

	#region GrupoPropiedadesComparer
	
	///	<summary>
	///	GrupoPropiedadesComparer class.
	///	</summary>
	public class GrupoPropiedadesComparer : System.Collections.Generic.IComparer<GrupoPropiedades>
	{
		/// <summary>
		/// Column whose property name drives the comparison; defaults to the enum's first (lowest) defined member.
		/// </summary>
		private GrupoPropiedadesColumn whichComparison;

		public GrupoPropiedadesComparer()
		{
			whichComparison = (GrupoPropiedadesColumn)Enum.GetValues(typeof(GrupoPropiedadesColumn)).GetValue(0);
		}

		public GrupoPropiedadesComparer(GrupoPropiedadesColumn column)
		{
			whichComparison = column;
		}

		public bool Equals(GrupoPropiedades a, GrupoPropiedades b)
		{
			// Equal when the chosen column compares equal, not on the whole entity.
			return (this.Compare(a, b) == 0);
		}

		public int GetHashCode(GrupoPropiedades entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(GrupoPropiedades a, GrupoPropiedades b)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		public GrupoPropiedadesColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	
	#endregion

	#region GrupoPropiedadesKey Class

	///	<summary>
	///	Represents the Primary Key fields of the GrupoPropiedades table.
	///	</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GrupoPropiedadesKey : EntityKeyBase
	{

		#region Variable Declarations

		private GrupoPropiedadesBase _entity;
		private int _idGrupoPropiedades;
		#endregion

		#region Constructors

		public GrupoPropiedadesKey()
		{}
		
		
		///	<summary>
		///	Create a GrupoPropiedadesKey instance.
		///	</summary>
		/// <param name="entity"></param>
		public GrupoPropiedadesKey( GrupoPropiedadesBase entity )
		{
			Entity = entity;
			if (entity != null)
			{
				// Entity is set first, so this assignment also writes the same id back to the
				// entity.
				this.IdGrupoPropiedades = entity.IdGrupoPropiedades;
			}
		}
		
		///	<summary>
		///	Create a GrupoPropiedadesKey instance.
		///	</summary>
		/// <param name="_idGrupoPropiedades"></param>
		public GrupoPropiedadesKey(int _idGrupoPropiedades)
		{
			this.IdGrupoPropiedades = _idGrupoPropiedades;
		}
		
		#endregion

		#region Properties
		
		///	<summary>
		/// This is a strong reference to the GrupoPropiedadesBase object.
		///	</summary>
		public GrupoPropiedadesBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		///	<summary>
		///	IdGrupoPropiedades property.
		///	</summary>
		public int IdGrupoPropiedades
		{
			get	{ return _idGrupoPropiedades; }
			set
			{
				// Setting the id on a bound key also changes the entity's id.
				if (Entity != null) Entity.IdGrupoPropiedades = value;
				_idGrupoPropiedades = value;
			}
		}
		#endregion

		#region Methods
		
		///	<summary>
		///	Load the state of this GrupoPropiedadesKey with the values from an IDictionary.
		///	</summary>
		///	<param name="values"></param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0; other values are converted to int, e.g. "42"
				// gives 42.
				this.IdGrupoPropiedades = values["IdGrupoPropiedades"] != null ? (int) EntityUtil.ChangeType(values["IdGrupoPropiedades"], typeof(int)) : (int)0;
			}
		}
		
		///	<summary>
		///	Returns the field values as an IDictionary.
		///	</summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary _values = new System.Collections.Hashtable();
			
			// add each field in this key to the IDictionary object
			_values.Add("IdGrupoPropiedades", this.IdGrupoPropiedades);
			
			return _values;
		}
		
		public override string ToString()
		{
			return string.Format("IdGrupoPropiedades: {0}{1}", this.IdGrupoPropiedades, System.Environment.NewLine);
		}
		
		#endregion

	} // End GrupoPropiedadesKey Class
	#endregion
}
