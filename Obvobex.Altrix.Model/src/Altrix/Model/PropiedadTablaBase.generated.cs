/*
 * Holds one PropiedadTabla row as an editable, change-tracked entity whose column values all live
 * in a nested PropiedadTablaEntityData object. Every setter takes the same path: it skips an equal
 * value, raises ColumnChanging, writes into entityData, moves an Unchanged state to Changed,
 * raises ColumnChanged (which also notifies the parent TList) and then PropertyChanged. Three data
 * objects are kept: entityData is live, backupData exists only during an IEditableObject edit, and
 * _originalData is the AcceptChanges snapshot used by IsPropertyChanged and CancelChanges. Copies
 * go through Copy with a shared map of already-copied objects, so each shared reference is copied
 * once.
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
	/// An entity class that represents a single row in the 'PropiedadTabla' table.
	/// Built from the columns of <see cref="PropiedadTablaColumn"/> and the members of <see cref="IPropiedadTabla"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class PropiedadTablaBase : EntityBase, IPropiedadTabla, IEntityId<PropiedadTablaKey>, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Live column values plus the entity state; CancelEdit, CancelChanges and Copy replace
		/// this whole object, which swaps every column and the state at once.
		/// </summary>
		private PropiedadTablaEntityData entityData;
		/// <summary>
		/// Snapshot from the last AcceptChanges. It is null until then, and in that case
		/// IsPropertyChanged reports every column as changed and CancelChanges resets to a fresh
		/// data object.
		/// </summary>
		private PropiedadTablaEntityData _originalData;
		/// <summary>
		/// Copy of entityData taken by BeginEdit and restored by CancelEdit; it is null outside an
		/// edit.
		/// </summary>
		private PropiedadTablaEntityData backupData;
		/// <summary>
		/// Filled by the EntityTrackingKey getter on first read and reused afterwards.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is true, OnEntityChanged does
		/// not notify the parent collection.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Not serialized, so a deserialized entity starts detached from any list.
		/// </summary>
		[NonSerialized]
		private TList<PropiedadTabla> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// Static, so a handler subscribed once runs during rule setup of every PropiedadTabla
		/// instance and can append its own rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// The backing delegate fields are not serialized, so subscribers are dropped when the
		/// entity is serialized.
		/// </summary>
		[field:NonSerialized]
		public event PropiedadTablaEventHandler ColumnChanging;

		[field:NonSerialized]
		public event PropiedadTablaEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// The new data object's state defaults to Added, so a freshly constructed entity counts as
		/// a new row.
		/// </summary>
		public PropiedadTablaBase()
		{
			entityData = new PropiedadTablaEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdPropiedadTabla
		{
			get { return entityData.IdPropiedadTabla; }
			set
			{
				// Assigning the current value returns before any event fires or the state changes.
				if (entityData.IdPropiedadTabla == value)
					return;

				// The changing event carries the old value, while ColumnChanged below carries the
				// new one.
				OnColumnChanging(PropiedadTablaColumn.IdPropiedadTabla, entityData.IdPropiedadTabla);
				entityData.IdPropiedadTabla = value;
				// Keeps the EntityId key in step with the primary key column; this is the only
				// setter that touches EntityId, and the getter creates the key on first use.
				EntityId.IdPropiedadTabla = value;
				// Only Unchanged moves to Changed; an Added row stays Added after edits.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadTablaColumn.IdPropiedadTabla, entityData.IdPropiedadTabla);
				OnPropertyChanged("IdPropiedadTabla");
			}
		}

		/// <summary>
		/// Written straight through: no events are raised and the state is left alone.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdPropiedadTabla
		{
			get { return entityData.OriginalIdPropiedadTabla; }
			set { entityData.OriginalIdPropiedadTabla = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string Propiedad
		{
			get { return entityData.Propiedad; }
			set
			{
				// String == compares contents, so re-setting an equal string, or null over null,
				// returns here.
				if (entityData.Propiedad == value)
					return;

				OnColumnChanging(PropiedadTablaColumn.Propiedad, entityData.Propiedad);
				entityData.Propiedad = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadTablaColumn.Propiedad, entityData.Propiedad);
				OnPropertyChanged("Propiedad");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string DescripcionPropiedad
		{
			get { return entityData.DescripcionPropiedad; }
			set
			{
				if (entityData.DescripcionPropiedad == value)
					return;

				OnColumnChanging(PropiedadTablaColumn.DescripcionPropiedad, entityData.DescripcionPropiedad);
				entityData.DescripcionPropiedad = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadTablaColumn.DescripcionPropiedad, entityData.DescripcionPropiedad);
				OnPropertyChanged("DescripcionPropiedad");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdSysAxType
		{
			get { return entityData.IdSysAxType; }
			set
			{
				if (entityData.IdSysAxType == value)
					return;

				OnColumnChanging(PropiedadTablaColumn.IdSysAxType, entityData.IdSysAxType);
				entityData.IdSysAxType = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadTablaColumn.IdSysAxType, entityData.IdSysAxType);
				OnPropertyChanged("IdSysAxType");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdTabla
		{
			get { return entityData.IdTabla; }
			set
			{
				if (entityData.IdTabla == value)
					return;

				OnColumnChanging(PropiedadTablaColumn.IdTabla, entityData.IdTabla);
				entityData.IdTabla = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadTablaColumn.IdTabla, entityData.IdTabla);
				OnPropertyChanged("IdTabla");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string ValorMaximo
		{
			get { return entityData.ValorMaximo; }
			set
			{
				if (entityData.ValorMaximo == value)
					return;

				OnColumnChanging(PropiedadTablaColumn.ValorMaximo, entityData.ValorMaximo);
				entityData.ValorMaximo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadTablaColumn.ValorMaximo, entityData.ValorMaximo);
				OnPropertyChanged("ValorMaximo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string ValorMinimo
		{
			get { return entityData.ValorMinimo; }
			set
			{
				if (entityData.ValorMinimo == value)
					return;

				OnColumnChanging(PropiedadTablaColumn.ValorMinimo, entityData.ValorMinimo);
				entityData.ValorMinimo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(PropiedadTablaColumn.ValorMinimo, entityData.ValorMinimo);
				OnPropertyChanged("ValorMinimo");
			}
		}

		#endregion

		#region Source and Collection Properties
		/// <summary>
		/// The setter assigns the list directly, without events or a state change.
		/// </summary>
		[Bindable(false)]
		public virtual TList<ParametroTabla> ParametroTablaCollection
		{
			get { return entityData.ParametroTablaCollection; }
			set { entityData.ParametroTablaCollection = value; }
		}

		#endregion

		#region Validation and Rule Methods
		/// <summary>
		/// Propiedad must be non-null and at most 150 characters; the other string columns only get
		/// length limits (255, 4000, 4000), so null passes for them. The event is raised after the
		/// built-in rules so handlers add to them.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("Propiedad", "Propiedad"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Propiedad", "Propiedad", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionPropiedad", "DescripcionPropiedad", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorMaximo", "ValorMaximo", 4000));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ValorMinimo", "ValorMinimo", 4000));
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "PropiedadTabla"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// A new array on each read, in table column order; ToString walks it, so this order
			// sets the output order.
			get { return new string[] {"IdPropiedadTabla", "Propiedad", "DescripcionPropiedad", "IdSysAxType", "IdTabla", "ValorMaximo", "ValorMinimo"}; }
		}
		#endregion

		#region Implement IEditableObject
		/// <summary>
		/// A second BeginEdit while an edit is open is ignored, so the backup keeps the data from
		/// the first call.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				backupData = entityData.Clone() as PropiedadTablaEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Puts back the backup, which includes the entity state; a row that was new through
		/// binding is also removed from the parent list, undoing the add.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				entityData = backupData;
				backupData = null;
				inTxn = false;
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((PropiedadTabla)this);
				}
			}
		}

		/// <summary>
		/// The backup is dropped. When IsDirty, a binding-new row becomes Added and an Unchanged
		/// row becomes Changed; bindingIsNew is cleared either way, so a later CancelEdit does not
		/// remove the row.
		/// </summary>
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
			// The as cast gives null for anything other than a TList<PropiedadTabla>, which
			// detaches the entity.
			set { parentCollection = value as TList<PropiedadTabla>; }
		}

		/// <summary>
		/// Called from OnColumnChanged; the parent list hears of changes only when events are not
		/// suppressed and no edit is open.
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((PropiedadTabla)this);
		}
		#endregion

		#region Clone's
		/// <summary>
		/// The source is mapped to its copy before the data is cloned, so a reference back to this
		/// entity from inside the collection resolves to the same new copy instead of recursing.
		/// Events stay off while custom fields are written, and the state is set from the source
		/// last, so a Changed source yields a Changed copy.
		/// </summary>
		protected virtual PropiedadTabla Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			PropiedadTabla copy = new PropiedadTabla();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as PropiedadTablaEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual PropiedadTabla Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Hides the base Clone and returns a full Copy that starts with a fresh map.
		/// </summary>
		public new System.Object Clone()
		{
			return this.Copy(null);
		}

		public System.Object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Null in gives null out; an object without ICloneable raises NotSupportedException.
		/// </summary>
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
		/// existingCopies must not be null, because Contains is called on it. An object already in
		/// the map returns its earlier copy, and ICloneableEx is tried before ICloneable so the map
		/// flows into nested copies.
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

		/// <summary>
		/// Goes through EntityHelper.Clone rather than the Copy path.
		/// </summary>
		public virtual PropiedadTabla DeepCopy()
		{
			return EntityHelper.Clone<PropiedadTabla>(this as PropiedadTabla);
		}
		#endregion

		#region PropiedadTablaEntityData class
		/// <summary>
		/// Plain field holder behind every entity property; the entity state lives here too, so
		/// swapping this object also swaps the state.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class PropiedadTablaEntityData : System.ICloneable, ICloneableEx
		{
			public int IdPropiedadTabla;
			public int OriginalIdPropiedadTabla;
			public string Propiedad;
			public string DescripcionPropiedad;
			public int IdSysAxType;
			public int IdTabla;
			public string ValorMaximo;
			public string ValorMinimo;
			private TList<ParametroTabla> _ParametroTablaCollection;
			/// <summary>
			/// Created empty on first read, so the getter never returns null, even after null has
			/// been assigned.
			/// </summary>
			public TList<ParametroTabla> ParametroTablaCollection
			{
				get
				{
					if (_ParametroTablaCollection == null)
						_ParametroTablaCollection = new TList<ParametroTabla>();
					return _ParametroTablaCollection;
				}
				set { _ParametroTablaCollection = value; }
			}

			/// <summary>
			/// MemberwiseClone shares references. The collection is replaced by its own copy only
			/// if it has been created, and string fields can be shared because strings are
			/// immutable.
			/// </summary>
			public System.Object Clone()
			{
				PropiedadTablaEntityData copy = (PropiedadTablaEntityData)MemberwiseClone();
				if (_ParametroTablaCollection != null)
					copy._ParametroTablaCollection = (TList<ParametroTabla>)PropiedadTablaBase.MakeCopyOf(_ParametroTablaCollection);
				return copy;
			}

			/// <summary>
			/// A null map is replaced by a new one, so nested copies still share a single map.
			/// </summary>
			public System.Object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				PropiedadTablaEntityData copy = (PropiedadTablaEntityData)MemberwiseClone();
				if (_ParametroTablaCollection != null)
					copy._ParametroTablaCollection = (TList<ParametroTabla>)PropiedadTablaBase.MakeCopyOf(_ParametroTablaCollection, existingCopies);
				return copy;
			}

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Defaults to Added, so any new data object, whether from the constructor or from
			/// CancelChanges without a snapshot, marks the row as new.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		/// <summary>
		/// Compares the live value with the AcceptChanges snapshot using object.Equals on boxed
		/// values. With no snapshot, every listed column reports true; an unknown column reports
		/// false.
		/// </summary>
		public bool IsPropertyChanged(PropiedadTablaColumn column)
		{
			switch(column)
			{
				case PropiedadTablaColumn.IdPropiedadTabla:
					return _originalData == null || !Equals(entityData.IdPropiedadTabla, _originalData.IdPropiedadTabla);
				case PropiedadTablaColumn.Propiedad:
					return _originalData == null || !Equals(entityData.Propiedad, _originalData.Propiedad);
				case PropiedadTablaColumn.DescripcionPropiedad:
					return _originalData == null || !Equals(entityData.DescripcionPropiedad, _originalData.DescripcionPropiedad);
				case PropiedadTablaColumn.IdSysAxType:
					return _originalData == null || !Equals(entityData.IdSysAxType, _originalData.IdSysAxType);
				case PropiedadTablaColumn.IdTabla:
					return _originalData == null || !Equals(entityData.IdTabla, _originalData.IdTabla);
				case PropiedadTablaColumn.ValorMaximo:
					return _originalData == null || !Equals(entityData.ValorMaximo, _originalData.ValorMaximo);
				case PropiedadTablaColumn.ValorMinimo:
					return _originalData == null || !Equals(entityData.ValorMinimo, _originalData.ValorMinimo);
				default:
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public PropiedadTablaEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// CancelEdit first restores any open edit and clears inTxn. entityData is then replaced by
		/// a clone of the snapshot, or by a fresh Added data object when AcceptChanges was never
		/// called, so all edits since the last accept are lost.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as PropiedadTablaEntityData;
			else
				entityData = new PropiedadTablaEntityData();
		}

		/// <summary>
		/// The snapshot is taken after the base call, so it records whatever that call leaves in
		/// entityData, including the state.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as PropiedadTablaEntityData;
		}
		#endregion

		#region IEntityId Members
		/// <summary>
		/// Created lazily against this entity. Assigning a key rebinds its Entity to this object,
		/// and assigning null makes the next read build a new key.
		/// </summary>
		[XmlIgnore]
		public virtual PropiedadTablaKey EntityId
		{
			get
			{
				if (_entityId == null)
					_entityId = new PropiedadTablaKey(this);
				return _entityId;
			}
			set
			{
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		PropiedadTablaKey _entityId;
		#endregion

		#region EntityState
		/// <summary>
		/// Stored in entityData, so the state moves with the backup, the snapshot and copies.
		/// </summary>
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
			// Built once and cached: with IdPropiedadTabla 42 it is "PropiedadTabla|42", and later
			// key changes do not alter it. Assigning null is ignored.
			get
			{
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("PropiedadTabla").Append("|").Append(this.IdPropiedadTabla).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc
		/// <summary>
		/// Produces the type name, then one "- Column: value" line per entry in TableColumns,
		/// ending with a newline.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		/// <summary>
		/// The handler is copied into a local before the null check, so an unsubscribe between the
		/// check and the call cannot leave it null.
		/// </summary>
		public virtual void OnColumnChanging(PropiedadTablaColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				PropiedadTablaEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new PropiedadTablaEventArgs(column, value));
			}
		}

		/// <summary>
		/// Also notifies the parent list through OnEntityChanged; all of this is skipped while
		/// events are suppressed, as they are during Copy.
		/// </summary>
		public virtual void OnColumnChanged(PropiedadTablaColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				PropiedadTablaEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new PropiedadTablaEventArgs(column, value));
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
