using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model;

	
namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'TipoSeguimientoComercial' table.
	///</summary>
	[Serializable(), CLSCompliant(true)]
	public abstract class TipoSeguimientoComercialBase : EntityBase, ITipoSeguimientoComercial, IEntityId<TipoSeguimientoComercialKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		///  Hold the inner data of the entity.
		/// </summary>
		private TipoSeguimientoComercialEntityData entityData;

		/// <summary>
		///  Hold the original data of the entity, as loaded from the repository.
		/// </summary>
		private TipoSeguimientoComercialEntityData _originalData;

		/// <summary>
		///  Hold a backup of the inner data of the entity while it is being edited.
		/// </summary>
		private TipoSeguimientoComercialEntityData backupData;

		/// <summary>
		///  Key used to identify the entity in the tracking engine.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		///  Hold the parent TList&lt;entity&gt; collection.
		/// </summary>
		[NonSerialized]
		private TList<TipoSeguimientoComercial> parentCollection;

		private TipoSeguimientoComercialKey _entityId;

		private bool inTxn = false;

		private ISite _site = null;

		/// <summary>
		///  Occurs after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		///  Occurs when a value is being changed for the specified column.
		/// </summary>
		[field: NonSerialized]
		public event TipoSeguimientoComercialEventHandler ColumnChanging;

		/// <summary>
		///  Occurs after a value has been changed for the specified column.
		/// </summary>
		[field: NonSerialized]
		public event TipoSeguimientoComercialEventHandler ColumnChanged;

		#endregion Variable Declarations

		#region Constructors

		/// <summary>
		///  Creates a new <see cref="TipoSeguimientoComercialBase"/> instance.
		/// </summary>
		public TipoSeguimientoComercialBase()
		{
			this.entityData = new TipoSeguimientoComercialEntityData();
			this.backupData = null;
		}

		/// <summary>
		///  Creates a new <see cref="TipoSeguimientoComercialBase"/> instance.
		/// </summary>
		/// <param name="_idTipoSeguimiento"></param>
		/// <param name="_tipoSeguimiento"></param>
		/// <param name="_idSysInternal"></param>
		public TipoSeguimientoComercialBase(System.Int32 _idTipoSeguimiento, System.String _tipoSeguimiento, System.Boolean _idSysInternal)
		{
			this.entityData = new TipoSeguimientoComercialEntityData();
			this.backupData = null;

			this.IdTipoSeguimiento = _idTipoSeguimiento;
			this.TipoSeguimiento = _tipoSeguimiento;
			this.IdSysInternal = _idSysInternal;
		}

		/// <summary>
		///  A simple factory method to create a new <see cref="TipoSeguimientoComercial"/> instance.
		/// </summary>
		/// <param name="_idTipoSeguimiento"></param>
		/// <param name="_tipoSeguimiento"></param>
		/// <param name="_idSysInternal"></param>
		public static TipoSeguimientoComercial CreateTipoSeguimientoComercial(System.Int32 _idTipoSeguimiento, System.String _tipoSeguimiento, System.Boolean _idSysInternal)
		{
			TipoSeguimientoComercial newTipoSeguimientoComercial = new TipoSeguimientoComercial();
			newTipoSeguimientoComercial.IdTipoSeguimiento = _idTipoSeguimiento;
			newTipoSeguimientoComercial.TipoSeguimiento = _tipoSeguimiento;
			newTipoSeguimientoComercial.IdSysInternal = _idSysInternal;
			return newTipoSeguimientoComercial;
		}

		#endregion Constructors

		#region Properties

		#region Data Properties

		/// <summary>
		///  Gets or sets the IdTipoSeguimiento property.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
		public virtual System.Int32 IdTipoSeguimiento
		{
			get
			{
				return this.entityData.IdTipoSeguimiento;
			}

			set
			{
				if (this.entityData.IdTipoSeguimiento == value)
					return;

				// The changing event carries the old value and the changed event the new one, so
				// handlers can see both sides of the edit.
				OnColumnChanging(TipoSeguimientoComercialColumn.IdTipoSeguimiento, this.entityData.IdTipoSeguimiento);
				this.entityData.IdTipoSeguimiento = value;
				// The key object is kept in step with the data; the key's setter writes back to
				// this property, and the equality check above is what ends that round trip.
				this.EntityId.IdTipoSeguimiento = value;
				// Added and Deleted states are left as they are; only an unchanged entity is
				// marked Changed.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoSeguimientoComercialColumn.IdTipoSeguimiento, this.entityData.IdTipoSeguimiento);
				OnPropertyChanged("IdTipoSeguimiento");
			}
		}

		/// <summary>
		///  Gets or sets the original value of the IdTipoSeguimiento property.
		/// </summary>
		[BrowsableAttribute(false)]
		public virtual System.Int32 OriginalIdTipoSeguimiento
		{
			get { return this.entityData.OriginalIdTipoSeguimiento; }
			set { this.entityData.OriginalIdTipoSeguimiento = value; }
		}

		/// <summary>
		///  Gets or sets the TipoSeguimiento property.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
		public virtual System.String TipoSeguimiento
		{
			get
			{
				return this.entityData.TipoSeguimiento;
			}

			set
			{
				if (this.entityData.TipoSeguimiento == value)
					return;

				OnColumnChanging(TipoSeguimientoComercialColumn.TipoSeguimiento, this.entityData.TipoSeguimiento);
				this.entityData.TipoSeguimiento = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoSeguimientoComercialColumn.TipoSeguimiento, this.entityData.TipoSeguimiento);
				OnPropertyChanged("TipoSeguimiento");
			}
		}

		/// <summary>
		///  Gets or sets the IdSysInternal property.
		/// </summary>
		[DescriptionAttribute(""), BindableAttribute(BindableSupport.Yes)]
		public virtual System.Boolean IdSysInternal
		{
			get
			{
				return this.entityData.IdSysInternal;
			}

			set
			{
				if (this.entityData.IdSysInternal == value)
					return;

				OnColumnChanging(TipoSeguimientoComercialColumn.IdSysInternal, this.entityData.IdSysInternal);
				this.entityData.IdSysInternal = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(TipoSeguimientoComercialColumn.IdSysInternal, this.entityData.IdSysInternal);
				OnPropertyChanged("IdSysInternal");
			}
		}

		#endregion Data Properties

		#region Source Foreign Key Property

		#endregion

		#region Children Collections

		/// <summary>
		///  Holds a collection of SeguimientoComercial objects
		///  which are related to this object through the relation FK_SeguimientoComercial_TipoSeguimientoComercial
		/// </summary>
		[BindableAttribute(BindableSupport.No)]
		public virtual TList<SeguimientoComercial> SeguimientoComercialCollection
		{
			get { return this.entityData.SeguimientoComercialCollection; }
			set { this.entityData.SeguimientoComercialCollection = value; }
		}

		#endregion Children Collections

		#endregion

		#region Validation

		/// <summary>
		///  Assigns validation rules to this object based on model definition.
		/// </summary>
		/// <remarks>This method overrides the base class to add schema related validation.</remarks>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("TipoSeguimiento", "Tipo Seguimiento", 150));

			// Raised on every call, so handlers can add further rules to each instance after the
			// schema rules are in place.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region Table Meta Data

		/// <summary>
		///  The name of the underlying database table.
		/// </summary>
		[BrowsableAttribute(false), XmlIgnoreAttribute()]
		public override string TableName
		{
			get { return "TipoSeguimientoComercial"; }
		}

		/// <summary>
		///  The name of the underlying database table's columns.
		/// </summary>
		[BrowsableAttribute(false), XmlIgnoreAttribute()]
		public override string[] TableColumns
		{
			get
			{
				return new string[] { "IdTipoSeguimiento", "TipoSeguimiento", "IdSysInternal" };
			}
		}

		#endregion

		#region IEditableObject

		#region CancelAddNew Event

		/// <summary>
		///  The delegate for the CancelAddNew event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		///  The CancelAddNew event.
		/// </summary>
		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		///  Called when the entity is changed.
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
		///  Begins an edit on an object.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				// Only the first BeginEdit takes a snapshot; nested calls keep the original backup
				// so CancelEdit returns to the state before the outermost edit.
				this.backupData = this.entityData.Clone() as TipoSeguimientoComercialEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		///  Discards changes since the last <c>BeginEdit</c> call.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the snapshot taken in BeginEdit, which carries its own EntityState, so
				// the state also goes back.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through binding and then cancelled is taken out of its list, as
				// IEditableObject expects.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((TipoSeguimientoComercial)this);
				}
			}
		}

		/// <summary>
		///  Pushes changes since the last <c>BeginEdit</c> or <c>IBindingList.AddNew</c> call into the underlying object.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
				// A new binding row that was never changed stays out of the Added state, though
				// bindingIsNew is still cleared below.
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

				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		/// <summary>
		///  Gets or sets the parent collection of this current entity, if available.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				return this.parentCollection;
			}
			set
			{
				this.parentCollection = value as TList<TipoSeguimientoComercial>;
			}
		}

		/// <summary>
		///  Called when the entity is changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Notifying the list is held back while an edit is open, so bound lists see one change
			// at EndEdit time rather than one per field.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as TipoSeguimientoComercial);
			}
		}

		#endregion

		#region ICloneable Members

		/// <summary>
		///  Returns a Typed TipoSeguimientoComercial Entity.
		/// </summary>
		protected virtual TipoSeguimientoComercial Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			TipoSeguimientoComercial copy = new TipoSeguimientoComercial();
			// The copy is registered before the children are copied, so a child that refers back
			// to this entity can find this copy instead of recursing without end.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// Events are suppressed so the field-by-field copy raises no column events and does
			// not notify a list.
			copy.SuppressEntityEvents = true;
			copy.IdTipoSeguimiento = this.IdTipoSeguimiento;
			copy.OriginalIdTipoSeguimiento = this.OriginalIdTipoSeguimiento;
			copy.TipoSeguimiento = this.TipoSeguimiento;
			copy.IdSysInternal = this.IdSysInternal;

			foreach (DictionaryEntry entry in this.CustomFields)
				copy.SetPropertyValue(entry.Key.ToString(), entry.Value);

			copy.SeguimientoComercialCollection = (TList<SeguimientoComercial>)MakeCopyOf(this.SeguimientoComercialCollection, existingCopies);
			// State is set last because the property setters above would otherwise mark the copy
			// Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		///  Returns a Typed TipoSeguimientoComercial Entity.
		/// </summary>
		public virtual TipoSeguimientoComercial Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		///  ICloneable.Clone() Member, returns the Shallow Copy of this entity.
		/// </summary>
		public object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		///  ICloneableEx.Clone() Member, returns the Shallow Copy of this entity.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		/// <summary>
		///  Returns a deep copy of the child collection object passed in.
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
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		///  Returns a deep copy of the child collection object passed in.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

			// ICloneableEx is preferred because it passes on the map of existing copies; plain
			// ICloneable starts a fresh copy graph.
			if (x is ICloneableEx)
			{
				return ((ICloneableEx)x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable)x).Clone();
			}
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		///  Returns a Typed TipoSeguimientoComercial Entity which is a deep copy of the current entity.
		/// </summary>
		public virtual TipoSeguimientoComercial DeepCopy()
		{
			return EntityHelper.Clone<TipoSeguimientoComercial>(this as TipoSeguimientoComercial);
		}

		#endregion

		#region Methods

		/// <summary>
		///  Revert all changes and restore original values.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();

			// CancelEdit first, so an open binding edit is closed before the data is swapped out;
			// with nothing accepted yet the entity goes back to empty defaults.
			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as TipoSeguimientoComercialEntityData;
			}
			else
			{
				this.entityData = new TipoSeguimientoComercialEntityData();
			}
		}

		/// <summary>
		///  Accepts the changes made to this object.
		/// </summary>
		/// <remarks>
		///  After calling this method, properties: IsDirty, IsNew are false. IsDeleted flag remains unchanged as it is handled by the parent List.
		/// </remarks>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			this._originalData = null;
			// A separate clone is kept so later edits to entityData do not alter the accepted
			// baseline.
			this._originalData = this.entityData.Clone() as TipoSeguimientoComercialEntityData;
		}

		/// <summary>
		///  Determines whether the specified column has changed since the last accepted changes.
		/// </summary>
		/// <param name="column">The column to check.</param>
		/// <returns><c>true</c> if the value of the column has changed.</returns>
		public bool IsPropertyChanged(TipoSeguimientoComercialColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case TipoSeguimientoComercialColumn.IdTipoSeguimiento:
					// These comparisons read _originalData, which is set only by AcceptChanges, so
					// before that the entity counts as changed.
					return entityData.IdTipoSeguimiento != _originalData.IdTipoSeguimiento;
				case TipoSeguimientoComercialColumn.TipoSeguimiento:
					return entityData.TipoSeguimiento != _originalData.TipoSeguimiento;
				case TipoSeguimientoComercialColumn.IdSysInternal:
					return entityData.IdSysInternal != _originalData.IdSysInternal;

				default:
					return false;
			}
		}

		/// <summary>
		///  Determines whether any data property has changed since the last accepted changes.
		/// </summary>
		public bool HasDataChanged()
		{
			bool result = false;
			if (_originalData == null)
				return true;
			// The || short-circuit stops comparing once one column differs.
			result = result || entityData.IdTipoSeguimiento != _originalData.IdTipoSeguimiento;
			result = result || entityData.TipoSeguimiento != _originalData.TipoSeguimiento;
			result = result || entityData.IdSysInternal != _originalData.IdSysInternal;
			return result;
		}

		/// <summary>
		///  Returns a TipoSeguimientoComercial Entity with the original data.
		/// </summary>
		public TipoSeguimientoComercial GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateTipoSeguimientoComercial(
					_originalData.IdTipoSeguimiento,
					_originalData.TipoSeguimiento,
					_originalData.IdSysInternal
				);

			// With no accepted baseline, a copy of the current values stands in for the original.
			return (TipoSeguimientoComercial)this.Clone();
		}

		///<summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		///</summary>
		///<param name="Object1">An object to compare to this instance.</param>
		///<returns>true if Object1 is a <see cref="TipoSeguimientoComercialBase"/> and has the same value as this instance; otherwise, false.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is turned away here so data-binding and database values compare unequal
			// instead of failing the cast.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is TipoSeguimientoComercialBase)
				return ValueEquals(this, (TipoSeguimientoComercialBase)Object1);
			else
				return false;
		}

		/// <summary>
		///  Serves as a hash function for the current entity, built from its column values.
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the column hashes; a null TipoSeguimiento hashes as an empty string, matching
			// ValueEquals, where two nulls are equal.
			return this.IdTipoSeguimiento.GetHashCode() ^
				((this.TipoSeguimiento == null) ? string.Empty : this.TipoSeguimiento.ToString()).GetHashCode() ^
				this.IdSysInternal.GetHashCode();
		}

		///<summary>
		/// Returns a value indicating whether this instance is equal to a specified object.
		///</summary>
		///<param name="toObject">An object to compare to this instance.</param>
		///<returns>true if toObject has the same value as this instance; otherwise, false.</returns>
		public virtual bool Equals(TipoSeguimientoComercialBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		///<summary>
		/// Determines whether the specified <see cref="TipoSeguimientoComercialBase"/> instances are considered equal.
		///</summary>
		///<param name="Object1">The first <see cref="TipoSeguimientoComercialBase"/> to compare.</param>
		///<param name="Object2">The second <see cref="TipoSeguimientoComercialBase"/> to compare. </param>
		///<returns>true if Object1 is the same instance as Object2 or if both are null references or if objA.Equals(objB) returns true; otherwise, false.</returns>
		public static bool ValueEquals(TipoSeguimientoComercialBase Object1, TipoSeguimientoComercialBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			if ((Object1 == null) ^ (Object2 == null))
				return false;

			bool equal = true;
			if (Object1.IdTipoSeguimiento != Object2.IdTipoSeguimiento)
				equal = false;
			// Two nulls count as equal; one null against a value counts as different.
			if (Object1.TipoSeguimiento != null && Object2.TipoSeguimiento != null)
			{
				if (Object1.TipoSeguimiento != Object2.TipoSeguimiento)
					equal = false;
			}
			else if ((Object1.TipoSeguimiento == null) ^ (Object2.TipoSeguimiento == null))
			{
				equal = false;
			}
			if (Object1.IdSysInternal != Object2.IdSysInternal)
				equal = false;
			return equal;
		}

		#endregion

		#region IComparable Members

		/// <summary>
		///  Compares this instance to another one by IdTipoSeguimiento.
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			TipoSeguimientoComercialBase other = obj as TipoSeguimientoComercialBase;
			// A null or non-matching object sorts before this instance.
			if (other == null)
				return 1;
			return this.IdTipoSeguimiento.CompareTo(other.IdTipoSeguimiento);
		}

		#endregion

		#region IComponent Members

		/// <summary>
		///  Gets or sets the site of the Component.
		/// </summary>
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

		/// <summary>
		///  Notify those that care when we dispose.
		/// </summary>
		[field: NonSerialized]
		public event System.EventHandler Disposed;

		/// <summary>
		///  Clean up. Nothing here though.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		///  Clean up.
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

		#region IEntityKey<TipoSeguimientoComercialKey> Members

		/// <summary>
		///  Gets or sets the EntityId.
		/// </summary>
		[XmlIgnore]
		public virtual TipoSeguimientoComercialKey EntityId
		{
			get
			{
				if (_entityId == null)
				{
					// Created lazily from the current data, so a fresh entity's key picks up the
					// IdTipoSeguimiento value it has at first access.
					_entityId = new TipoSeguimientoComercialKey(this);
				}

				return _entityId;
			}
			set
			{
				if (value != null)
				{
					// The key is re-pointed at this entity so later key edits write through to it.
					value.Entity = this;
				}

				_entityId = value;
			}
		}

		#endregion

		#region EntityState

		/// <summary>
		///  Indicates state of object.
		/// </summary>
		[BrowsableAttribute(false), XmlIgnoreAttribute()]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		#endregion

		#region EntityTrackingKey

		/// <summary>
		///  Provides the tracking key for the EntityLocator.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached, for example "TipoSeguimientoComercial|5" for id 5; later
				// changes to IdTipoSeguimiento do not update it.
				if (entityTrackingKey == null)
					entityTrackingKey = new System.Text.StringBuilder("TipoSeguimientoComercial")
					.Append("|").Append(this.IdTipoSeguimiento.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the cached key cannot be cleared this way.
				if (value != null)
					entityTrackingKey = value;
			}
		}

		#endregion

		#region ToString Method

		/// <summary>
		///  Returns a String that represents the current object.
		/// </summary>
		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.InvariantCulture,
				"{4}{3}- IdTipoSeguimiento: {0}{3}- TipoSeguimiento: {1}{3}- IdSysInternal: {2}{3}",
				this.IdTipoSeguimiento,
				(this.TipoSeguimiento == null) ? string.Empty : this.TipoSeguimiento.ToString(),
				this.IdSysInternal,
				System.Environment.NewLine,
				this.GetType());
		}

		#endregion ToString Method

		#region Events trigger

		/// <summary>
		///  Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TipoSeguimientoComercialColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanging(TipoSeguimientoComercialColumn column)
		{
			OnColumnChanging(column, null);
		}

		/// <summary>
		///  Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TipoSeguimientoComercialColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanged(TipoSeguimientoComercialColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		///  Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TipoSeguimientoComercialColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanging(TipoSeguimientoComercialColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TipoSeguimientoComercialEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new TipoSeguimientoComercialEventArgs(column, value));
				}
			}
		}

		/// <summary>
		///  Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		/// <param name="column">The <see cref="TipoSeguimientoComercialColumn"/> which has raised the event.</param>
		/// <param name="value">The changed value.</param>
		public virtual void OnColumnChanged(TipoSeguimientoComercialColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				TipoSeguimientoComercialEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new TipoSeguimientoComercialEventArgs(column, value));
				}

				// The list is told of the change only when events are not suppressed, after the
				// column handlers have run.
				OnEntityChanged();
			}
		}

		#endregion

		/// <summary>
		///  Gets the original data, as loaded or last accepted.
		/// </summary>
		[BrowsableAttribute(false)]
		public TipoSeguimientoComercialEntityData OriginalData
		{
			get { return this._originalData; }
		}

		/// <summary>
		///  Indicates whether this record is internal to the system.
		/// </summary>
		[BrowsableAttribute(false)]
		public override bool IsInternal
		{
			get { return this.IdSysInternal; }
		}

		#region TipoSeguimientoComercialEntityData

		/// <summary>
		///  The data structure representation of the 'TipoSeguimientoComercial' table.
		/// </summary>
		/// <remarks>
		///  This struct is generated by a tool and should never be modified.
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Serializable]
		public class TipoSeguimientoComercialEntityData : ICloneable, ICloneableEx
		{
			#region Variable Declarations

			#region Primary key(s)

			/// <summary>
			///  IdTipoSeguimiento : 
			/// </summary>
			/// <remarks>Member of the primary key of the underlying table "TipoSeguimientoComercial"</remarks>
			public System.Int32 IdTipoSeguimiento;

			/// <summary>
			///  keep a copy of the original so it can be used for editable primary keys.
			/// </summary>
			public System.Int32 OriginalIdTipoSeguimiento;

			#endregion

			#region Non Primary key(s)

			/// <summary>
			///  TipoSeguimiento : 
			/// </summary>
			public System.String TipoSeguimiento = null;

			/// <summary>
			///  IdSysInternal : 
			/// </summary>
			public System.Boolean IdSysInternal = false;

			#endregion

			#endregion Variable Declarations

			#region Data Properties

			#region SeguimientoComercialCollection

			private TList<SeguimientoComercial> _seguimientoComercialIdTipoSeguimiento;

			/// <summary>
			///  The collection of SeguimientoComercial entities related to this record.
			/// </summary>
			public TList<SeguimientoComercial> SeguimientoComercialCollection
			{
				get
				{
					if (_seguimientoComercialIdTipoSeguimiento == null)
					{
						_seguimientoComercialIdTipoSeguimiento = new TList<SeguimientoComercial>();
					}

					return _seguimientoComercialIdTipoSeguimiento;
				}
				set { _seguimientoComercialIdTipoSeguimiento = value; }
			}

			#endregion

			#endregion Data Properties

			#region Clone Method

			/// <summary>
			///  Creates a new object that is a copy of the current instance.
			/// </summary>
			public Object Clone()
			{
				TipoSeguimientoComercialEntityData _tmp = new TipoSeguimientoComercialEntityData();

				_tmp.IdTipoSeguimiento = this.IdTipoSeguimiento;
				_tmp.OriginalIdTipoSeguimiento = this.OriginalIdTipoSeguimiento;

				_tmp.TipoSeguimiento = this.TipoSeguimiento;
				_tmp.IdSysInternal = this.IdSysInternal;

				// A collection never read stays null instead of being created just to be copied.
				if (this._seguimientoComercialIdTipoSeguimiento != null)
					_tmp.SeguimientoComercialCollection = (TList<SeguimientoComercial>)MakeCopyOf(this.SeguimientoComercialCollection);

				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			/// <summary>
			///  Creates a new object that is a copy of the current instance.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();

				TipoSeguimientoComercialEntityData _tmp = new TipoSeguimientoComercialEntityData();

				_tmp.IdTipoSeguimiento = this.IdTipoSeguimiento;
				_tmp.OriginalIdTipoSeguimiento = this.OriginalIdTipoSeguimiento;

				_tmp.TipoSeguimiento = this.TipoSeguimiento;
				_tmp.IdSysInternal = this.IdSysInternal;

				_tmp.SeguimientoComercialCollection = (TList<SeguimientoComercial>)MakeCopyOf(this.SeguimientoComercialCollection, existingCopies);

				_tmp.EntityState = this.EntityState;

				return _tmp;
			}

			#endregion Clone Method

			/// <summary>
			///  Indicates state of object.
			/// </summary>
			[BrowsableAttribute(false), XmlIgnoreAttribute()]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}

			/// <summary>
			/// New data starts in the Added state, so a freshly built entity counts as new until
			/// AcceptChanges.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}

		#endregion
	}

	/// <summary>
	///		Strongly Typed Class that holds the primary key of a single TipoSeguimientoComercial record. 
	/// </summary>
	[Serializable(), CLSCompliant(true)]
	public class TipoSeguimientoComercialKey : EntityKeyBase
	{
		#region Private members

		private TipoSeguimientoComercialBase _entity;
		    private System.Int32 _idTipoSeguimiento;

		#endregion
		
		#region Constructors

		public TipoSeguimientoComercialKey()
		{
		}		

        public TipoSeguimientoComercialKey(TipoSeguimientoComercialBase entity)
		{
            this.Entity = entity;
            if (entity != null)
            {
                this.IdTipoSeguimiento = entity.IdTipoSeguimiento;
            }
		}


        public TipoSeguimientoComercialKey(System.Int32 _idTipoSeguimiento)
		{
            this.IdTipoSeguimiento = _idTipoSeguimiento;
		}


        #endregion

        #region Public Properties

           
		/// <summary>
		///		Provides access to the Entity that contains this instance.
		/// </summary>
		/// <value>The current TipoSeguimientoComercial instance.</value>		
		public TipoSeguimientoComercialBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			} 
		}   		
		
        /// <summary>
        ///		IdTipoSeguimiento.
        /// </summary>
        ///
		/// <remarks>
		///		When changed, the property value is saved to the parent Entity instance.
		/// </remarks>
		public System.Int32 IdTipoSeguimiento 
		{
			get
			{
		        return _idTipoSeguimiento;
			}
			
			set
			{
			    // Same write-through as in the other key classes: the entity's setter in turn
			    // updates this key, and its equality check stops the loop.
			    if (this.Entity != null)
			        this.Entity.IdTipoSeguimiento = value;
			
				_idTipoSeguimiento = value;
			}
		}

        #endregion


        #region Public Methods

		
		/// <summary>
		///     Loads the primary key values into this class from a Dictionary.
		/// </summary>
		/// <param name="values">A Dictionary that contains the key values to load.</param>
		/// <remarks>
		///     Each of the column names are used as a key to retrieve a value from the 
		///     dictionary.
		/// </remarks>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
							// A missing or null entry loads as 0.
							IdTipoSeguimiento = (values["IdTipoSeguimiento"] != null) ? (System.Int32)EntityUtil.ChangeType(values["IdTipoSeguimiento"], typeof(System.Int32)) : 0;
			}
		}

		
		/// <summary>
		///		Converts this class to a Hashtable.
		/// </summary>
		/// <returns>A Dictionary that contains the values.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary Hashtable = new Hashtable();

			Hashtable.Add("IdTipoSeguimiento", IdTipoSeguimiento);

			return Hashtable;
		}

		/// <summary>
		///		Converts the values in this class into a readable string form.
		/// </summary>
		/// <returns>A String that contains the values.</returns>
		public override string ToString()
		{
			return 	String.Format("IdTipoSeguimiento: {0}" + System.Environment.NewLine, IdTipoSeguimiento);
		}
        #endregion
	}
	
	#region Event Argument Class

		/// <summary>
		/// EventArgs class which is used to provide information about TipoSeguimientoComercial entity specific events.
		/// </summary>
		public class TipoSeguimientoComercialEventArgs : System.EventArgs
		{
			private TipoSeguimientoComercialColumn column;
			private object value;
		
			/// <summary>
			/// Initializes a new instance of the <see cref="TipoSeguimientoComercialEventArgs"/> class.
			/// </summary>
			public TipoSeguimientoComercialEventArgs(TipoSeguimientoComercialColumn column)
			{
				this.column = column;
			}
			
			/// <summary>
			/// Initializes a new instance of the <see cref="TipoSeguimientoComercialEventArgs"/> class.
			/// </summary>
			public TipoSeguimientoComercialEventArgs(TipoSeguimientoComercialColumn column, object value)
			{
				this.column = column;
				this.value = value;
			}
		
			/// <summary>
			/// Gets the column for which an event ocurred.
			/// </summary>
			/// <returns>A <see cref="TipoSeguimientoComercialColumn"/> which is a enumeration of all the columns in the TipoSeguimientoComercial Entity.</returns>
			public TipoSeguimientoComercialColumn Column
			{
				get 
				{
					return this.column;
				}
			}
			
			/// <summary>
			/// Gets the value of the column for which an event occurred.
			/// </summary>
			/// <returns>A <see cref="System.Object"/> which is value of the column for which this event occurred.</returns>
			public object Value
			{
				get 
				{
					return this.value;
				}
			}
			
		}	
	
		#endregion
		
	
	#region Entity Comparer

		/// <summary>
		/// Comparer class for TipoSeguimientoComercial.
		/// </summary>
		public class TipoSeguimientoComercialComparer : System.Collections.Generic.IComparer<TipoSeguimientoComercial>
		{
				    
			TipoSeguimientoComercialColumn whichComparison;
		    /// <summary>
		    /// Default constructor.
		    /// </summary>
            public TipoSeguimientoComercialComparer()
            {
				this.whichComparison = (TipoSeguimientoComercialColumn)Enum.GetValues(typeof(TipoSeguimientoComercialColumn)).GetValue(0);
            }
            
		    /// <summary>
		    /// Explicit constructor.
		    /// </summary>
            public TipoSeguimientoComercialComparer(TipoSeguimientoComercialColumn column)
            {
				this.whichComparison = column;
			}			
			/// <summary>
			/// Determines whether the specified TipoSeguimientoComercial instances are considered equal.
			/// </summary>
			public bool Equals(TipoSeguimientoComercial a, TipoSeguimientoComercial b)
			{
			    return (Compare(a, b)==0);
			}

            /// <summary>
            /// Gets a hash code for the TipoSeguimientoComercial instance.
            /// </summary>
			public int GetHashCode(TipoSeguimientoComercial entity)
			{
			    return entity.GetHashCode();
			}
			
			/// <summary>
			/// Compares two instances of TipoSeguimientoComercial and returns an indication of their relative values.
			/// </summary>
			public int Compare(TipoSeguimientoComercial a, TipoSeguimientoComercial b)
			{
			    EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			    return comparer.Compare(a,b);
			}
			
			/// <summary>
			/// Gets or sets the TipoSeguimientoComercialColumn to sort on.
			/// </summary>
			public TipoSeguimientoComercialColumn WhichComparison
			{
				get {return whichComparison;}
				set {this.whichComparison = value;}
			}
		}
		#endregion
}
