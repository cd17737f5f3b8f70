/*
 * Holds one ObjetivosCliente row and tracks its edits. Every value lives in an inner
 * ObjetivosClienteEntityData object, so swapping that object restores all columns and the entity
 * state at once. Each setter raises ColumnChanging, writes the value, marks the entity Changed,
 * raises ColumnChanged and PropertyChanged, and notifies the parent list. Two snapshots drive
 * undo: backupData covers one data-binding edit (BeginEdit, then CancelEdit or EndEdit), and
 * _originalData holds the last AcceptChanges, which CancelChanges restores. IdCliente and
 * Ejercicio form the key, so they also update EntityId and build the tracking key.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// An entity class that represents a single row in the 'ObjetivosCliente' table.
	/// Built from the columns of <see cref="ObjetivosClienteColumn"/> and the members of <see cref="IObjetivosCliente"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class ObjetivosClienteBase : EntityBase, IObjetivosCliente, IEntityId<ObjetivosClienteKey>, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Current values plus the entity state. CancelEdit, CancelChanges and Copy replace this
		/// object as a whole.
		/// </summary>
		private ObjetivosClienteEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is null until the first call, and while it is null
		/// IsPropertyChanged reports every column as changed.
		/// </summary>
		private ObjetivosClienteEntityData _originalData;
		/// <summary>
		/// Set only between BeginEdit and CancelEdit or EndEdit; null otherwise.
		/// </summary>
		private ObjetivosClienteEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// True while a binding edit is open. It blocks repeated snapshots and holds back
		/// parent-list notifications.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Not serialized, so a deserialized entity has no parent list until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized]
		private TList<ObjetivosCliente> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// Static, so one handler adds extra rules to every ObjetivosCliente instance, after the
		/// built-in ones.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		[field:NonSerialized]
		public event ObjetivosClienteEventHandler ColumnChanging;

		[field:NonSerialized]
		public event ObjetivosClienteEventHandler ColumnChanged;
		#endregion

		#region Constructors
		public ObjetivosClienteBase()
		{
			// The new data object starts in the Added state, so a freshly built entity counts as a
			// new row.
			entityData = new ObjetivosClienteEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdCliente
		{
			get { return entityData.IdCliente; }
			set
			{
				// An equal value returns early: no events fire and the state stays as it is.
				// Strings compare by content.
				if (entityData.IdCliente == value)
					return;

				OnColumnChanging(ObjetivosClienteColumn.IdCliente, entityData.IdCliente);
				entityData.IdCliente = value;
				// IdCliente is part of the key, so the cached key object is kept in step; non-key
				// setters skip this step.
				EntityId.IdCliente = value;
				// Only Unchanged moves to Changed. Any other state is kept, so an Added row stays
				// Added.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ObjetivosClienteColumn.IdCliente, entityData.IdCliente);
				OnPropertyChanged("IdCliente");
			}
		}

		[Browsable(false)]
		public virtual string OriginalIdCliente
		{
			get { return entityData.OriginalIdCliente; }
			set { entityData.OriginalIdCliente = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int Ejercicio
		{
			get { return entityData.Ejercicio; }
			set
			{
				if (entityData.Ejercicio == value)
					return;

				OnColumnChanging(ObjetivosClienteColumn.Ejercicio, entityData.Ejercicio);
				entityData.Ejercicio = value;
				// Ejercicio is the second key part, so the cached key object is updated as well.
				EntityId.Ejercicio = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ObjetivosClienteColumn.Ejercicio, entityData.Ejercicio);
				OnPropertyChanged("Ejercicio");
			}
		}

		[Browsable(false)]
		public virtual int OriginalEjercicio
		{
			get { return entityData.OriginalEjercicio; }
			set { entityData.OriginalEjercicio = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal Potencial
		{
			get { return entityData.Potencial; }
			set
			{
				if (entityData.Potencial == value)
					return;

				OnColumnChanging(ObjetivosClienteColumn.Potencial, entityData.Potencial);
				entityData.Potencial = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ObjetivosClienteColumn.Potencial, entityData.Potencial);
				OnPropertyChanged("Potencial");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal Objetivo
		{
			get { return entityData.Objetivo; }
			set
			{
				if (entityData.Objetivo == value)
					return;

				OnColumnChanging(ObjetivosClienteColumn.Objetivo, entityData.Objetivo);
				entityData.Objetivo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ObjetivosClienteColumn.Objetivo, entityData.Objetivo);
				OnPropertyChanged("Objetivo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdArticulo
		{
			get { return entityData.IdArticulo; }
			set
			{
				if (entityData.IdArticulo == value)
					return;

				OnColumnChanging(ObjetivosClienteColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ObjetivosClienteColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal? PrecioVenta
		{
			get { return entityData.PrecioVenta; }
			set
			{
				// Nullable comparison: null equals null, and null against a value counts as a
				// change.
				if (entityData.PrecioVenta == value)
					return;

				OnColumnChanging(ObjetivosClienteColumn.PrecioVenta, entityData.PrecioVenta);
				entityData.PrecioVenta = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ObjetivosClienteColumn.PrecioVenta, entityData.PrecioVenta);
				OnPropertyChanged("PrecioVenta");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string Observaciones
		{
			get { return entityData.Observaciones; }
			set
			{
				if (entityData.Observaciones == value)
					return;

				OnColumnChanging(ObjetivosClienteColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(ObjetivosClienteColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}

		#endregion

		#region Validation and Rule Methods
		protected override void AddValidationRules()
		{
			// IdCliente must be set and at most 20 characters. IdArticulo and Observaciones may be
			// null but are capped at 20 and 512.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCliente", "IdCliente"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "IdCliente", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "IdArticulo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 512));
			// Raised after the built-in rules are registered, so handlers add to them rather than
			// precede them.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "ObjetivosCliente"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// A new array on each call. This order is the order ToString prints.
			get { return new string[] {"IdCliente", "Ejercicio", "Potencial", "Objetivo", "IdArticulo", "PrecioVenta", "Observaciones"}; }
		}
		#endregion

		#region Implement IEditableObject
		void IEditableObject.BeginEdit()
		{
			// A second BeginEdit while an edit is open keeps the first snapshot, so CancelEdit
			// returns to the values before the first call.
			if (inTxn == false)
			{
				// A shallow copy is enough because every field is a value type or an immutable
				// string. It includes the EntityState.
				backupData = entityData.Clone() as ObjetivosClienteEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// Restoring the snapshot also restores EntityState, which lives in the data
				// object.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row the binding created and then cancelled is taken out of its list again.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((ObjetivosCliente)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				// Without changes the state is left alone. A new row with changes becomes Added,
				// and an unchanged loaded row becomes Changed.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
						EntityState = EntityState.Changed;
				}
				// Cleared even when nothing changed, so a later CancelEdit no longer removes this
				// row from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent Property
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// Any value that is not a TList<ObjetivosCliente> becomes null.
			set { parentCollection = value as TList<ObjetivosCliente>; }
		}

		private void OnEntityChanged()
		{
			// Changes made inside a binding edit, or while events are suppressed, are not reported
			// to the list.
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((ObjetivosCliente)this);
		}
		#endregion

		#region Clone's
		protected virtual ObjetivosCliente Copy(IDictionary existingCopies)
		{
			// existingCopies maps originals to their copies across a graph copy; a top-level call
			// starts with a fresh table.
			if (existingCopies == null)
				existingCopies = new Hashtable();

			ObjetivosCliente copy = new ObjetivosCliente();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are off while fields are set, so building the copy notifies no handlers and
			// no parent list.
			copy.SuppressEntityEvents = true;
			// The copy gets its own data object, so later edits on either side do not affect the
			// other.
			copy.entityData = entityData.Clone(existingCopies) as ObjetivosClienteEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// The state comes from the source, so a copy of a Changed row is also Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual ObjetivosCliente Copy()
		{
			return this.Copy(null);
		}

		public new System.Object Clone()
		{
			return this.Copy(null);
		}

		public System.Object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			// Null passes through. Any object that is not ICloneable raises NotSupportedException.
			if (x == null)
				return null;
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// An original already in the table returns its existing copy, so an object reached
			// twice is copied once. ICloneableEx is tried before ICloneable so that the table is
			// passed on.
			if (x == null)
				return null;
			else if (existingCopies.Contains(x))
				return existingCopies[x];
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		public virtual ObjetivosCliente DeepCopy()
		{
			return EntityHelper.Clone<ObjetivosCliente>(this as ObjetivosCliente);
		}
		#endregion

		#region ObjetivosClienteEntityData class
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class ObjetivosClienteEntityData : System.ICloneable, ICloneableEx
		{
			public string IdCliente;
			public string OriginalIdCliente;
			public int Ejercicio;
			public int OriginalEjercicio;
			public decimal Potencial;
			public decimal Objetivo;
			public string IdArticulo;
			public decimal? PrecioVenta;
			public string Observaciones;

			public System.Object Clone()
			{
				return MemberwiseClone();
			}

			public System.Object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				return MemberwiseClone();
			}

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Defaults to Added. The entity's EntityState property reads and writes this field.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		public bool IsPropertyChanged(ObjetivosClienteColumn column)
		{
			switch(column)
			{
				case ObjetivosClienteColumn.IdCliente:
					// Example: after AcceptChanges with Objetivo 10, setting 12 makes the Objetivo
					// check true, and setting it back to 10 makes it false again, while
					// EntityState stays Changed.
					return _originalData == null || !Equals(entityData.IdCliente, _originalData.IdCliente);
				case ObjetivosClienteColumn.Ejercicio:
					return _originalData == null || !Equals(entityData.Ejercicio, _originalData.Ejercicio);
				case ObjetivosClienteColumn.Potencial:
					return _originalData == null || !Equals(entityData.Potencial, _originalData.Potencial);
				case ObjetivosClienteColumn.Objetivo:
					return _originalData == null || !Equals(entityData.Objetivo, _originalData.Objetivo);
				case ObjetivosClienteColumn.IdArticulo:
					return _originalData == null || !Equals(entityData.IdArticulo, _originalData.IdArticulo);
				case ObjetivosClienteColumn.PrecioVenta:
					return _originalData == null || !Equals(entityData.PrecioVenta, _originalData.PrecioVenta);
				case ObjetivosClienteColumn.Observaciones:
					return _originalData == null || !Equals(entityData.Observaciones, _originalData.Observaciones);
				// A column not listed gives false.
				default:
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public ObjetivosClienteEntityData OriginalData
		{
			get { return _originalData; }
		}

		public override void CancelChanges()
		{
			// Ends any open binding edit first; the data that edit restores is then replaced
			// below.
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as ObjetivosClienteEntityData;
			else
				entityData = new ObjetivosClienteEntityData();
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Taken after the base call, so the snapshot includes what that call leaves in
			// entityData, EntityState among it.
			_originalData = entityData.Clone() as ObjetivosClienteEntityData;
		}
		#endregion

		#region IEntityId Members
		[XmlIgnore]
		public virtual ObjetivosClienteKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity.
				if (_entityId == null)
					_entityId = new ObjetivosClienteKey(this);
				return _entityId;
			}
			set
			{
				// The setter binds the given key to this entity. Null clears it, so the next read
				// builds a new key.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		ObjetivosClienteKey _entityId;
		#endregion

		#region EntityState
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region Entity Tracking Key
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once and cached. For example, IdCliente "C1" with Ejercicio 7 gives
				// ObjetivosCliente|C1|7, and later key changes do not rebuild it.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("ObjetivosCliente").Append("|").Append(this.IdCliente).Append("|").Append(this.Ejercicio).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the cached key cannot be cleared through this setter.
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc
		public override string ToString()
		{
			// Prints the type name, then one "- column: value" line per column, and ends with a
			// newline.
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		public virtual void OnColumnChanging(ObjetivosClienteColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				// The handler is copied to a local so an unsubscribe between the check and the
				// call cannot null it.
				ObjetivosClienteEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new ObjetivosClienteEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(ObjetivosClienteColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				ObjetivosClienteEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new ObjetivosClienteEventArgs(column, value));
				// The parent list hears of a change only after it is made, never on
				// ColumnChanging.
				OnEntityChanged();
			}
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
}
