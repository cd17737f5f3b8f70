/*
 * Holds one TipoGasto row. Its three values live in a nested TipoGastoEntityData object, and the
 * entity replaces that object whole to roll back an edit (backupData), to keep an original for
 * change checks (_originalData) and to copy itself. Each setter ignores a value it already holds.
 * Otherwise it raises ColumnChanging with the old value, writes the new one, turns Unchanged into
 * Changed, then raises ColumnChanged, which also notifies the owning TList, and finally
 * PropertyChanged. Edits run as BeginEdit followed by EndEdit or CancelEdit, and IsPropertyChanged
 * compares nothing until AcceptChanges has stored an original.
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
	/// An entity class that represents a single row in the 'TipoGasto' table.
	/// Built from the columns of <see cref="TipoGastoColumn"/> and the members of <see cref="ITipoGasto"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class TipoGastoBase : EntityBase, ITipoGasto, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// The live row. It also holds the entity state through its own EntityState property, so
		/// replacing this object replaces the state as well.
		/// </summary>
		private TipoGastoEntityData entityData;
		/// <summary>
		/// Null until AcceptChanges runs. While it is null, IsPropertyChanged reports true for all
		/// three listed columns.
		/// </summary>
		private TipoGastoEntityData _originalData;
		/// <summary>
		/// Snapshot taken by BeginEdit. CancelEdit restores it and EndEdit clears it.
		/// </summary>
		private TipoGastoEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Open-edit flag. While it is true, BeginEdit takes no new snapshot and OnEntityChanged
		/// sends nothing to the parent list.
		/// </summary>
		private bool inTxn = false;

		[NonSerialized]
		private TList<TipoGasto> parentCollection;
		#endregion

		#region Events
		public static event EntityEventHandler AfterAddValidationRules;

		[field:NonSerialized]
		public event TipoGastoEventHandler ColumnChanging;

		[field:NonSerialized]
		public event TipoGastoEventHandler ColumnChanged;
		#endregion

		#region Constructors
		public TipoGastoBase()
		{
			entityData = new TipoGastoEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdTipoGasto
		{
			get { return entityData.IdTipoGasto; }
			set
			{
				// Example: setting IdTipoGasto to 7 when it already holds 7 returns here, with no
				// events and no state change.
				if (entityData.IdTipoGasto == value)
					return;

				OnColumnChanging(TipoGastoColumn.IdTipoGasto, entityData.IdTipoGasto);
				entityData.IdTipoGasto = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TipoGastoColumn.IdTipoGasto, entityData.IdTipoGasto);
				OnPropertyChanged("IdTipoGasto");
			}
		}

		[Browsable(false)]
		public virtual int OriginalIdTipoGasto
		{
			get { return entityData.OriginalIdTipoGasto; }
			set { entityData.OriginalIdTipoGasto = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string TipoGasto
		{
			get { return entityData.TipoGasto; }
			set
			{
				// String == compares ordinally, so changing 'Viaje' to 'viaje' counts as a change
				// and raises both column events.
				if (entityData.TipoGasto == value)
					return;

				OnColumnChanging(TipoGastoColumn.TipoGasto, entityData.TipoGasto);
				entityData.TipoGasto = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TipoGastoColumn.TipoGasto, entityData.TipoGasto);
				OnPropertyChanged("TipoGasto");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdFamilia
		{
			get { return entityData.IdFamilia; }
			set
			{
				if (entityData.IdFamilia == value)
					return;

				OnColumnChanging(TipoGastoColumn.IdFamilia, entityData.IdFamilia);
				entityData.IdFamilia = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TipoGastoColumn.IdFamilia, entityData.IdFamilia);
				OnPropertyChanged("IdFamilia");
			}
		}

		#endregion

		#region Validation and Rule Methods
		protected override void AddValidationRules()
		{
			// Only length rules are registered here. Neither text column gets a not-null rule, and
			// IdTipoGasto gets no rule at all.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("TipoGasto", "TipoGasto", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFamilia", "IdFamilia", 20));
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TipoGasto"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] {"IdTipoGasto", "TipoGasto", "IdFamilia"}; }
		}
		#endregion

		#region Implement IEditableObject
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				// MemberwiseClone is enough because every field is an int, a string or the state
				// enum, so the snapshot shares nothing mutable with the live row.
				backupData = entityData.Clone() as TipoGastoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// The snapshot object itself becomes the live row, and the state copied into it
				// comes back with it.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((TipoGasto)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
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
			set { parentCollection = value as TList<TipoGasto>; }
		}

		private void OnEntityChanged()
		{
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((TipoGasto)this);
		}
		#endregion

		#region Clone's
		protected virtual TipoGasto Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			TipoGasto copy = new TipoGasto();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			copy.SuppressEntityEvents = true;
			// The data object is cloned whole instead of going through the setters, so the copy's
			// values and state arrive together and no column events run.
			copy.entityData = entityData.Clone(existingCopies) as TipoGastoEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual TipoGasto Copy()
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

		/// <summary>
		/// Example: when this row was already copied earlier in the same graph, the map's earlier
		/// copy is returned instead of a new clone.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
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

		public virtual TipoGasto DeepCopy()
		{
			return EntityHelper.Clone<TipoGasto>(this as TipoGasto);
		}
		#endregion

		#region TipoGastoEntityData class
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TipoGastoEntityData : System.ICloneable, ICloneableEx
		{
			public int IdTipoGasto;
			public int OriginalIdTipoGasto;
			public string TipoGasto;
			public string IdFamilia;

			public System.Object Clone()
			{
				return MemberwiseClone();
			}

			/// <summary>
			/// The map is only created, never read or filled, so the result is the same as Clone().
			/// </summary>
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
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		public bool IsPropertyChanged(TipoGastoColumn column)
		{
			switch(column)
			{
				case TipoGastoColumn.IdTipoGasto:
					// With no original, every column reports changed. The static Equals handles
					// nulls, so two null strings count as equal.
					return _originalData == null || !Equals(entityData.IdTipoGasto, _originalData.IdTipoGasto);
				case TipoGastoColumn.TipoGasto:
					return _originalData == null || !Equals(entityData.TipoGasto, _originalData.TipoGasto);
				case TipoGastoColumn.IdFamilia:
					return _originalData == null || !Equals(entityData.IdFamilia, _originalData.IdFamilia);
				default:
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public TipoGastoEntityData OriginalData
		{
			get { return _originalData; }
		}

		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			// A clone of the original is restored, so later edits cannot change the stored
			// original. With no original, the entity gets a fresh row in the Added state.
			if (_originalData != null)
				entityData = _originalData.Clone() as TipoGastoEntityData;
			else
				entityData = new TipoGastoEntityData();
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The clone is taken after the base call, so it records whatever state that call
			// leaves.
			_originalData = entityData.Clone() as TipoGastoEntityData;
		}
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
				// The key is built once from the current value, for example IdTipoGasto 7 gives
				// 'TipoGasto|7'. A later key change does not rebuild it.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("TipoGasto").Append("|").Append(this.IdTipoGasto).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		public virtual void OnColumnChanging(TipoGastoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				TipoGastoEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new TipoGastoEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(TipoGastoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				TipoGastoEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new TipoGastoEventArgs(column, value));
				// The parent list is notified only after the ColumnChanged handlers have run, and
				// only while events are not suppressed.
				OnEntityChanged();
			}
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false here, whatever the row holds.
			get { return false; }
		}
		#endregion
	}
}
