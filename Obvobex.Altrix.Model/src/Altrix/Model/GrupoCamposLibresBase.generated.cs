/*
 * Represents one table row with an integer id, a name of at most 150 characters and a list of
 * child lines that is created when first read. Every column value lives in an inner data object.
 * The setters write there, raise ColumnChanging before and ColumnChanged after, move Unchanged to
 * Changed and notify the parent list. Three data objects are kept: the live one, a snapshot from
 * AcceptChanges that IsPropertyChanged compares with and CancelChanges restores, and a backup that
 * BeginEdit takes for data-binding edits. Copy passes a shared map of objects already copied, so
 * shared references are copied only once.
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
	/// An entity class that represents a single row in the 'GrupoCamposLibres' table.
	/// Built from the columns of <see cref="GrupoCamposLibresColumn"/> and the members of <see cref="IGrupoCamposLibres"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class GrupoCamposLibresBase : EntityBase, IGrupoCamposLibres, IEntity
	{
		#region Variable Declarations
		private GrupoCamposLibresEntityData entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges. Until then it is null, so IsPropertyChanged
		/// reports every column as changed and CancelChanges resets to an empty data object.
		/// </summary>
		private GrupoCamposLibresEntityData _originalData;
		/// <summary>
		/// Taken by BeginEdit and swapped back in by CancelEdit. It is null outside an edit.
		/// </summary>
		private GrupoCamposLibresEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is true, OnEntityChanged does
		/// not notify the parent list.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Left out of serialization, so a deserialized row has no parent list until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<GrupoCamposLibres> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// Static, so one handler runs for every instance, after that instance's built-in rules
		/// have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		[field:NonSerialized]
		public event GrupoCamposLibresEventHandler ColumnChanging;

		[field:NonSerialized]
		public event GrupoCamposLibresEventHandler ColumnChanged;
		#endregion

		#region Constructors
		public GrupoCamposLibresBase()
		{
			entityData = new GrupoCamposLibresEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdGrupoCampo
		{
			get { return entityData.IdGrupoCampo; }
			set
			{
				// An equal value returns at once, so assigning the same value raises no events and
				// does not mark the row Changed.
				if (entityData.IdGrupoCampo == value)
					return;

				// The changing event gets the old value; the changed event below gets the new one.
				OnColumnChanging(GrupoCamposLibresColumn.IdGrupoCampo, entityData.IdGrupoCampo);
				entityData.IdGrupoCampo = value;
				// Only Unchanged becomes Changed. An Added row stays Added.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GrupoCamposLibresColumn.IdGrupoCampo, entityData.IdGrupoCampo);
				OnPropertyChanged("IdGrupoCampo");
			}
		}

		/// <summary>
		/// Read and written with no events and no state change, unlike IdGrupoCampo.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdGrupoCampo
		{
			get { return entityData.OriginalIdGrupoCampo; }
			set { entityData.OriginalIdGrupoCampo = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string GrupoCampo
		{
			get { return entityData.GrupoCampo; }
			set
			{
				// String == compares content, so assigning equal text, or null over null, counts
				// as no change.
				if (entityData.GrupoCampo == value)
					return;

				OnColumnChanging(GrupoCamposLibresColumn.GrupoCampo, entityData.GrupoCampo);
				entityData.GrupoCampo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(GrupoCamposLibresColumn.GrupoCampo, entityData.GrupoCampo);
				OnPropertyChanged("GrupoCampo");
			}
		}

		#endregion

		#region Source and Collection Properties
		[Bindable(false)]
		public virtual TList<LineaGrupoCampo> LineaGrupoCampoCollection
		{
			// The data object's getter replaces a null list with an empty one, so this never
			// returns null, even after null is assigned.
			get { return entityData.LineaGrupoCampoCollection; }
			set { entityData.LineaGrupoCampoCollection = value; }
		}

		#endregion

		#region Validation and Rule Methods
		protected override void AddValidationRules()
		{
			// GrupoCampo must not be null and may hold at most 150 characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("GrupoCampo", "GrupoCampo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("GrupoCampo", "GrupoCampo", 150));
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "GrupoCamposLibres"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// A new array on every read. ToString prints the columns in this order.
			get { return new string[] {"IdGrupoCampo", "GrupoCampo"}; }
		}
		#endregion

		#region Implement IEditableObject
		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit is ignored, so the backup keeps the state from the first call.
			if (inTxn == false)
			{
				backupData = entityData.Clone() as GrupoCamposLibresEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// Swapping the data object back also restores the EntityState it held, because the
				// state is stored inside it.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that was created through the binding and then cancelled is also removed
				// from its parent list.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((GrupoCamposLibres)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				// Only a dirty row changes state: a binding-new row becomes Added, and an
				// Unchanged row becomes Changed.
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
			// The as-cast means a value of any other type sets the parent to null instead of
			// throwing.
			set { parentCollection = value as TList<GrupoCamposLibres>; }
		}

		private void OnEntityChanged()
		{
			// Not sent during a binding edit, and not sent while events are suppressed.
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((GrupoCamposLibres)this);
		}
		#endregion

		#region Clone's
		protected virtual GrupoCamposLibres Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			GrupoCamposLibres copy = new GrupoCamposLibres();
			// This entity is registered before its data is copied, so any child that refers back
			// to it gets this same copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Suppression keeps the copy's own writes from raising events while it is being
			// filled.
			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as GrupoCamposLibresEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual GrupoCamposLibres Copy()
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
		/// An object already in the map returns its existing copy, so shared or circular references
		/// are copied once. ICloneableEx is tried before ICloneable so that the map is passed
		/// further down.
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

		public virtual GrupoCamposLibres DeepCopy()
		{
			return EntityHelper.Clone<GrupoCamposLibres>(this as GrupoCamposLibres);
		}
		#endregion

		#region GrupoCamposLibresEntityData class
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class GrupoCamposLibresEntityData : System.ICloneable, ICloneableEx
		{
			public int IdGrupoCampo;
			public int OriginalIdGrupoCampo;
			public string GrupoCampo;
			private TList<LineaGrupoCampo> _LineaGrupoCampoCollection;
			public TList<LineaGrupoCampo> LineaGrupoCampoCollection
			{
				get
				{
					// Created on first read, so a row whose child list is never touched carries
					// none, and Clone then has nothing to copy.
					if (_LineaGrupoCampoCollection == null)
						_LineaGrupoCampoCollection = new TList<LineaGrupoCampo>();
					return _LineaGrupoCampoCollection;
				}
				set { _LineaGrupoCampoCollection = value; }
			}

			public System.Object Clone()
			{
				// MemberwiseClone copies the value fields and the state. The child list is then
				// replaced by one made through MakeCopyOf, so the two objects do not share the
				// same list reference.
				GrupoCamposLibresEntityData copy = (GrupoCamposLibresEntityData)MemberwiseClone();
				if (_LineaGrupoCampoCollection != null)
					copy._LineaGrupoCampoCollection = (TList<LineaGrupoCampo>)GrupoCamposLibresBase.MakeCopyOf(_LineaGrupoCampoCollection);
				return copy;
			}

			public System.Object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				GrupoCamposLibresEntityData copy = (GrupoCamposLibresEntityData)MemberwiseClone();
				if (_LineaGrupoCampoCollection != null)
					copy._LineaGrupoCampoCollection = (TList<LineaGrupoCampo>)GrupoCamposLibresBase.MakeCopyOf(_LineaGrupoCampoCollection, existingCopies);
				return copy;
			}

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Each new data object, and so each new entity, starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		public bool IsPropertyChanged(GrupoCamposLibresColumn column)
		{
			switch(column)
			{
				case GrupoCamposLibresColumn.IdGrupoCampo:
					// A null snapshot counts as changed. Equals boxes both values and compares
					// them by value.
					return _originalData == null || !Equals(entityData.IdGrupoCampo, _originalData.IdGrupoCampo);
				case GrupoCamposLibresColumn.GrupoCampo:
					return _originalData == null || !Equals(entityData.GrupoCampo, _originalData.GrupoCampo);
				default:
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public GrupoCamposLibresEntityData OriginalData
		{
			get { return _originalData; }
		}

		public override void CancelChanges()
		{
			// CancelEdit first closes any binding edit. The data is then restored from the
			// snapshot, or reset to defaults if AcceptChanges was never called.
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as GrupoCamposLibresEntityData;
			else
				entityData = new GrupoCamposLibresEntityData();
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// The snapshot is a clone, so later edits to the live data leave it untouched.
			_originalData = entityData.Clone() as GrupoCamposLibresEntityData;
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
				// Built once and cached, for example "GrupoCamposLibres|7" for id 7. A later
				// change to IdGrupoCampo does not alter the cached key.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("GrupoCamposLibres").Append("|").Append(this.IdGrupoCampo).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored, so the key stays as it was.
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

		public virtual void OnColumnChanging(GrupoCamposLibresColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				// The handler is read into a local once, so the null check and the call use the
				// same delegate.
				GrupoCamposLibresEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new GrupoCamposLibresEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(GrupoCamposLibresColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				GrupoCamposLibresEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new GrupoCamposLibresEventArgs(column, value));
				// The parent list is told only after the column handlers have run.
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
