/*
 * Represents one table row with a 64-bit id, a timestamp, two integer ids and a true/false flag.
 * Values are kept in an inner data object that holds only value fields, so cloning it is a plain
 * memberwise copy. Each setter skips equal values, raises ColumnChanging with the old value and
 * ColumnChanged with the new one, moves Unchanged to Changed and notifies the parent list.
 * AcceptChanges stores a snapshot that IsPropertyChanged compares against and CancelChanges
 * restores. A separate backup serves BeginEdit, CancelEdit and EndEdit for data binding. No column
 * rules are built in; only handlers added to the static AfterAddValidationRules event contribute
 * rules.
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
	/// An entity class that represents a single row in the 'HistoricoActivoNodo' table.
	/// Built from the columns of <see cref="HistoricoActivoNodoColumn"/> and the members of <see cref="IHistoricoActivoNodo"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class HistoricoActivoNodoBase : EntityBase, IHistoricoActivoNodo, IEntity
	{
		#region Variable Declarations
		private HistoricoActivoNodoEntityData entityData;
		/// <summary>
		/// Set by AcceptChanges. While it is null, every column counts as changed and CancelChanges
		/// falls back to default values.
		/// </summary>
		private HistoricoActivoNodoEntityData _originalData;
		/// <summary>
		/// Holds the data as it was at BeginEdit, so CancelEdit can put it back. It is null when no
		/// edit is open.
		/// </summary>
		private HistoricoActivoNodoEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Marks an open binding edit. It blocks notices to the parent list and makes a repeated
		/// BeginEdit do nothing.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Not serialized, so after deserialization the row is not linked to any list until
		/// ParentCollection is assigned.
		/// </summary>
		[NonSerialized]
		private TList<HistoricoActivoNodo> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// One event shared by all instances. It lets outside code add rules after the built-in
		/// rules, which here are none.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		[field:NonSerialized]
		public event HistoricoActivoNodoEventHandler ColumnChanging;

		[field:NonSerialized]
		public event HistoricoActivoNodoEventHandler ColumnChanged;
		#endregion

		#region Constructors
		public HistoricoActivoNodoBase()
		{
			entityData = new HistoricoActivoNodoEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdHistoricoActivoNodo
		{
			get { return entityData.IdHistoricoActivoNodo; }
			set
			{
				// Skipping equal values means assigning the current value raises nothing and
				// leaves the state alone.
				if (entityData.IdHistoricoActivoNodo == value)
					return;

				OnColumnChanging(HistoricoActivoNodoColumn.IdHistoricoActivoNodo, entityData.IdHistoricoActivoNodo);
				entityData.IdHistoricoActivoNodo = value;
				// Added rows keep their state. Only Unchanged rows are promoted to Changed.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(HistoricoActivoNodoColumn.IdHistoricoActivoNodo, entityData.IdHistoricoActivoNodo);
				OnPropertyChanged("IdHistoricoActivoNodo");
			}
		}

		/// <summary>
		/// A bare pass-through to the data object with no events and no state change.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdHistoricoActivoNodo
		{
			get { return entityData.OriginalIdHistoricoActivoNodo; }
			set { entityData.OriginalIdHistoricoActivoNodo = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.DateTime Fecha
		{
			get { return entityData.Fecha; }
			set
			{
				// DateTime == compares ticks only and ignores Kind, so assigning the same instant
				// with a different Kind is treated as no change.
				if (entityData.Fecha == value)
					return;

				OnColumnChanging(HistoricoActivoNodoColumn.Fecha, entityData.Fecha);
				entityData.Fecha = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(HistoricoActivoNodoColumn.Fecha, entityData.Fecha);
				OnPropertyChanged("Fecha");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdActivo
		{
			get { return entityData.IdActivo; }
			set
			{
				if (entityData.IdActivo == value)
					return;

				OnColumnChanging(HistoricoActivoNodoColumn.IdActivo, entityData.IdActivo);
				entityData.IdActivo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(HistoricoActivoNodoColumn.IdActivo, entityData.IdActivo);
				OnPropertyChanged("IdActivo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool Conectado
		{
			get { return entityData.Conectado; }
			set
			{
				// Both values are bools, so setting true over true returns here with no events.
				if (entityData.Conectado == value)
					return;

				OnColumnChanging(HistoricoActivoNodoColumn.Conectado, entityData.Conectado);
				entityData.Conectado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(HistoricoActivoNodoColumn.Conectado, entityData.Conectado);
				OnPropertyChanged("Conectado");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdNode
		{
			get { return entityData.IdNode; }
			set
			{
				if (entityData.IdNode == value)
					return;

				OnColumnChanging(HistoricoActivoNodoColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(HistoricoActivoNodoColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}

		#endregion

		#region Validation and Rule Methods
		protected override void AddValidationRules()
		{
			// With no column rules of its own, validation depends entirely on handlers attached to
			// AfterAddValidationRules.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "HistoricoActivoNodo"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// Returned as a fresh array on each call. ToString walks it to print one line per
			// column in this order.
			get { return new string[] {"IdHistoricoActivoNodo", "Fecha", "IdActivo", "Conectado", "IdNode"}; }
		}
		#endregion

		#region Implement IEditableObject
		void IEditableObject.BeginEdit()
		{
			// Only the first BeginEdit takes a backup; further calls leave it unchanged.
			if (inTxn == false)
			{
				backupData = entityData.Clone() as HistoricoActivoNodoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// The backup carries the EntityState too, so cancelling also restores the state
				// the row had before the edit.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that was added through the binding and then cancelled is also removed from
				// its parent list, not just reverted.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((HistoricoActivoNodo)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				// A clean row keeps its state. A dirty row created through the binding becomes
				// Added, and a dirty Unchanged row becomes Changed.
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
				// Cleared on every EndEdit, dirty or not, so the row no longer counts as
				// binding-new afterwards.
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
			// Uses as, so an object of the wrong list type leaves the parent null without an
			// exception.
			set { parentCollection = value as TList<HistoricoActivoNodo>; }
		}

		private void OnEntityChanged()
		{
			// All three conditions must hold, so the list is not notified during an edit, while
			// events are suppressed, or when there is no parent.
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((HistoricoActivoNodo)this);
		}
		#endregion

		#region Clone's
		protected virtual HistoricoActivoNodo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			HistoricoActivoNodo copy = new HistoricoActivoNodo();
			// Registering this entity in the map first lets any reference back to it resolve to
			// this copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events stay off while the copy is filled with data and custom fields, then are
			// turned back on before it is returned.
			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as HistoricoActivoNodoEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// The copy takes the source's state, so a copied Changed row is still Changed.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual HistoricoActivoNodo Copy()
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
			if (x == null)
				return null;
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// A known object returns its mapped copy. Otherwise ICloneableEx is preferred over
			// ICloneable so the map is carried along.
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

		public virtual HistoricoActivoNodo DeepCopy()
		{
			return EntityHelper.Clone<HistoricoActivoNodo>(this as HistoricoActivoNodo);
		}
		#endregion

		#region HistoricoActivoNodoEntityData class
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class HistoricoActivoNodoEntityData : System.ICloneable, ICloneableEx
		{
			public long IdHistoricoActivoNodo;
			public long OriginalIdHistoricoActivoNodo;
			public System.DateTime Fecha;
			public int IdActivo;
			public bool Conectado;
			public int IdNode;

			public System.Object Clone()
			{
				// All fields are values, including the state, so the memberwise copy is fully
				// independent of the source.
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
			/// Every fresh data object begins as Added, which is also the state of a newly
			/// constructed entity.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		public bool IsPropertyChanged(HistoricoActivoNodoColumn column)
		{
			switch(column)
			{
				case HistoricoActivoNodoColumn.IdHistoricoActivoNodo:
					// A missing snapshot makes this return true. Otherwise the current and
					// snapshot values are boxed and compared with Equals.
					return _originalData == null || !Equals(entityData.IdHistoricoActivoNodo, _originalData.IdHistoricoActivoNodo);
				case HistoricoActivoNodoColumn.Fecha:
					return _originalData == null || !Equals(entityData.Fecha, _originalData.Fecha);
				case HistoricoActivoNodoColumn.IdActivo:
					return _originalData == null || !Equals(entityData.IdActivo, _originalData.IdActivo);
				case HistoricoActivoNodoColumn.Conectado:
					return _originalData == null || !Equals(entityData.Conectado, _originalData.Conectado);
				case HistoricoActivoNodoColumn.IdNode:
					return _originalData == null || !Equals(entityData.IdNode, _originalData.IdNode);
				default:
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public HistoricoActivoNodoEntityData OriginalData
		{
			get { return _originalData; }
		}

		public override void CancelChanges()
		{
			// Closes an open binding edit first, then restores the snapshot, or defaults if no
			// snapshot was ever taken.
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as HistoricoActivoNodoEntityData;
			else
				entityData = new HistoricoActivoNodoEntityData();
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Stored as a clone, so later edits to the live data cannot change the snapshot.
			_originalData = entityData.Clone() as HistoricoActivoNodoEntityData;
		}
		#endregion

		#region EntityState
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			// The state is kept in the data object, so each swap of entityData carries its state
			// with it.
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
				// Computed on first read and cached, for example "HistoricoActivoNodo|42" for id
				// 42. Later id changes do not update it.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("HistoricoActivoNodo").Append("|").Append(this.IdHistoricoActivoNodo).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so a key that has been built cannot be cleared through this
				// setter.
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc
		public override string ToString()
		{
			// Begins with the runtime type name, so a subclass prints its own name, followed by
			// one line for each column.
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		public virtual void OnColumnChanging(HistoricoActivoNodoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				// Copying the delegate to a local means the check and the call see the same
				// handler list.
				HistoricoActivoNodoEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new HistoricoActivoNodoEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(HistoricoActivoNodoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				HistoricoActivoNodoEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new HistoricoActivoNodoEventArgs(column, value));
				// The parent list hears of the change only after the column handlers have run.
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
