/*
 * Holds the data and change tracking for a GrupoCampo row, with an id, a name and a child list of
 * LineaGrupoCampo. All values live in a nested GrupoCampoEntityData object, which property setters
 * update while raising column and property events and marking the entity Changed. Clones of that
 * object act as snapshots: BeginEdit/CancelEdit/EndEdit keep one for a data-binding edit, and
 * AcceptChanges/CancelChanges keep one for change detection. The id is mirrored into a
 * GrupoCampoKey whose setter writes back into the entity, so the order of steps in the id setter
 * matters.
 */
#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Model.Validation;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="GrupoCampo"/> implementation.
	/// It exposes properties for each column of the table it is mapped to.
	/// For each foreign key present in the table there are the following properties in order to reflect the hierarchy:
	/// - a property to get/set the unique identifier of the entity referenced by the foreign key
	/// - a property to get/set the partially loaded entity referenced by the foreign key
	/// - a property to query the collection of records in the child table referring to this parent
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class GrupoCampoBase : EntityBase, IGrupoCampo, IEntityId<GrupoCampoKey>
    {
		#region Variable Declarations

		/// <summary>
		/// Current values and EntityState; every property reads and writes through it, and
		/// CancelEdit and CancelChanges replace it wholesale.
		/// </summary>
		private GrupoCampoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is null until then, and IsPropertyChanged and
		/// HasDataChanged count the entity as changed.
		/// </summary>
		private GrupoCampoEntityData _originalData;
		/// <summary>
		/// Clone taken by BeginEdit, restored by CancelEdit and dropped by EndEdit; it is null
		/// outside an edit.
		/// </summary>
		private GrupoCampoEntityData backupData;
		/// <summary>
		/// Cache for EntityTrackingKey; once set it is not rebuilt when IdGrupoCampo changes.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Set through ParentCollection by the owning list; being NonSerialized, it comes back null
		/// after deserialization.
		/// </summary>
		[NonSerialized] private TList<GrupoCampo> parentCollection;


		#endregion

		#region Events

		/// <summary>
		/// Occurs after the validation rules of a GrupoCampo have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// NonSerialized on the backing field keeps subscribers out of the serialized graph.
		/// </summary>
		[field: NonSerialized]
		public event GrupoCampoEventHandler ColumnChanging;

		[field: NonSerialized]
		public event GrupoCampoEventHandler ColumnChanged;

		#endregion

		#region Variables
		/// <summary>
		/// Created on first read of EntityId, so a key exists even if none was assigned.
		/// </summary>
		private GrupoCampoKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; it makes repeat BeginEdit calls no-ops
		/// and mutes parent-list notifications.
		/// </summary>
		private bool inTxn = false;
		private ISite _site = null;

		#endregion


		#region Constructors

		public GrupoCampoBase()
		{
			entityData = new GrupoCampoEntityData();
			backupData = null;
		}

		/// <summary>
		/// Assigns through the properties, so column events fire, but EntityState stays Added
		/// because the setters only promote Unchanged.
		/// </summary>
		public GrupoCampoBase(int _idGrupoCampo, string _grupoCampo)
		{
			entityData = new GrupoCampoEntityData();
			backupData = null;

			this.IdGrupoCampo = _idGrupoCampo;
			this.GrupoCampo = _grupoCampo;
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Creates a new instance of the <see cref="GrupoCampo"/> class
		/// </summary>
		public static GrupoCampo CreateGrupoCampo(int _idGrupoCampo, string _grupoCampo)
		{
			// Builds the concrete GrupoCampo type; the result is in the Added state, as new entity
			// data starts that way.
			GrupoCampo newGrupoCampo = new GrupoCampo();
			newGrupoCampo.IdGrupoCampo = _idGrupoCampo;
			newGrupoCampo.GrupoCampo = _grupoCampo;

			return newGrupoCampo;
		}

		#endregion

		#region Properties

		#region IdGrupoCampo

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdGrupoCampo
		{
			get { return entityData.IdGrupoCampo; }
			set
			{
				// Besides skipping no-op writes, this early return ends the round trip from the
				// key update below, whose setter writes the same value back into this property.
				if (entityData.IdGrupoCampo == value) return;

				OnColumnChanging(GrupoCampoColumn.IdGrupoCampo, entityData.IdGrupoCampo);
				entityData.IdGrupoCampo = value;
                // Runs after entityData is updated, so the key's write-back finds the value equal
                // and returns; the first EntityId read here builds a key from the already-updated
                // id.
                EntityId.IdGrupoCampo = value;
				// Only Unchanged moves to Changed; an Added or Deleted entity keeps its state.
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GrupoCampoColumn.IdGrupoCampo, entityData.IdGrupoCampo);
				OnPropertyChanged("IdGrupoCampo");
			}
		}

		/// <summary>
		/// Plain pass-through with no events and no state change, used by Copy and the data clones
		/// to carry the id as first loaded.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdGrupoCampo
		{
			get { return entityData.OriginalIdGrupoCampo; }
			set { entityData.OriginalIdGrupoCampo = value; }
		}

		#endregion

		#region GrupoCampo

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string GrupoCampo
		{
			get { return entityData.GrupoCampo; }
			set
			{
				// String == compares by value, so assigning an equal string raises no events; null
				// is accepted.
				if (entityData.GrupoCampo == value) return;

				OnColumnChanging(GrupoCampoColumn.GrupoCampo, entityData.GrupoCampo);
				entityData.GrupoCampo = value;
				if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
				OnColumnChanged(GrupoCampoColumn.GrupoCampo, entityData.GrupoCampo);
				OnPropertyChanged("GrupoCampo");
			}
		}

		#endregion


		#region LineaGrupoCampoCollection

		[Bindable(BindableSupport.No)]
		public virtual TList<LineaGrupoCampo> LineaGrupoCampoCollection
		{
			// The entity data creates an empty list on first read, so this getter does not return
			// null unless null was assigned.
			get { return entityData.LineaGrupoCampoCollection; }
			set { entityData.LineaGrupoCampoCollection = value; }
		}

		#endregion

		#endregion

		#region Source Foreign Key Property

		#endregion

		#region Validation Rules

		/// <summary>
		/// The name must be non-null and at most 150 characters; the id has no rule here.
		/// </summary>
		protected override void AddValidationRules()
		{
			this.ValidationRules.AddRule(CommonRules.NotNull,
				new ValidationRuleArgs("GrupoCampo", "Grupo Campo"));

			this.ValidationRules.AddRule(CommonRules.StringMaxLength,
				new CommonRules.MaxLengthRuleArgs("GrupoCampo", "Grupo Campo", 150));
			
			// The event is static, so a handler attached once receives every GrupoCampo instance
			// as it adds its rules.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region Source Foreign Keys

		#endregion

		
		#region Table Meta Data

		[Browsable(false)]
		[XmlIgnore]
		public override string TableName { get { return "GrupoCampo"; } }

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns { get { return new string[] {"IdGrupoCampo","GrupoCampo"}; } }

		#endregion

		#region IEditableObject Implementation

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field: NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raised only when entity events are not suppressed; the handler is copied to a local
		/// before the null check.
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

		void IEditableObject.BeginEdit()
		{
			// A nested BeginEdit keeps the first backup, so CancelEdit always returns to the state
			// before the outermost edit.
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as GrupoCampoEntityData;
				this.inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				// Restores the backup object itself rather than a copy, which also brings back its
				// EntityState.
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				// A row added through binding and then cancelled is taken out of its parent list.
				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((GrupoCampo) this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;

				// A dirty row that came from binding becomes Added; an existing Unchanged row
				// becomes Changed; a clean edit leaves the state as it is.
				if (this.IsDirty)
				{
					if (this.bindingIsNew)
					{
						this.EntityState = EntityState.Added;
						this.bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged) this.EntityState = EntityState.Changed;
					}
				}

				// Cleared even when nothing changed, so a later CancelEdit will not remove the
				// row.
				this.bindingIsNew = false;
				this.inTxn = false;
			}
		}

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// Anything that is not a TList<GrupoCampo> is stored as null.
			set { this.parentCollection = value as TList<GrupoCampo>; }
		}

		private void OnEntityChanged()
		{
			// Parent-list notification is skipped inside an edit and when events are suppressed.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as GrupoCampo);
			}
		}

		#endregion

		#region Misc Methods

		/// <summary>
		/// The map links originals to copies; this entity is registered before the child list is
		/// copied with the same map, so the children's cloning can see it.
		/// </summary>
		protected virtual GrupoCampo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			GrupoCampo newGrupoCampo = new GrupoCampo();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, newGrupoCampo);

			// Suppression keeps the property setters from raising column events on the copy.
			newGrupoCampo.SuppressEntityEvents = true;
			newGrupoCampo.IdGrupoCampo = this.IdGrupoCampo;
			newGrupoCampo.OriginalIdGrupoCampo = this.OriginalIdGrupoCampo;
			newGrupoCampo.GrupoCampo = this.GrupoCampo;
			foreach (DictionaryEntry entry in this.CustomFields)
				newGrupoCampo.SetPropertyValue(entry.Key.ToString(), entry.Value);

			newGrupoCampo.LineaGrupoCampoCollection = (TList<LineaGrupoCampo>) MakeCopyOf(this.LineaGrupoCampoCollection, existingCopies);
			// Set last so the copy ends with the source's state whatever the setters did.
			newGrupoCampo.EntityState = this.EntityState;
			newGrupoCampo.SuppressEntityEvents = false;
			return newGrupoCampo;
		}

		public virtual GrupoCampo Copy()
		{
			return this.Copy(null);
		}

		public object Clone()
		{
			return this.Copy(null);
		}

		public object Clone(IDictionary existingCopies)
		{
			return this.Copy(existingCopies);
		}

		public static object MakeCopyOf(object x)
		{
			if (x == null) return null;

			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}

		/// <summary>
		/// Prefers ICloneableEx so the shared map reaches nested objects, falls back to ICloneable
		/// and throws NotSupportedException otherwise; null gives null.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			if (x is ICloneableEx)
			{
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}
		}

		public virtual GrupoCampo DeepCopy()
		{
			return EntityHelper.Clone<GrupoCampo>(this as GrupoCampo);
		}

		/// <summary>
		/// First undoes any open binding edit, then replaces the data with a clone of the
		/// AcceptChanges snapshot; with no snapshot it becomes fresh data (id 0, empty name,
		/// Added).
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject iEditableObject = this as IEditableObject;
			iEditableObject.CancelEdit();
			
			this.entityData = null;
			if (this._originalData != null)
			{				
				this.entityData = this._originalData.Clone() as GrupoCampoEntityData;
			}
			else
			{
				this.entityData = new GrupoCampoEntityData();
			}
			

		}

		public override void AcceptChanges()
		{
			// The snapshot is cloned after the base call, so it records the EntityState as left by
			// the base class.
			base.AcceptChanges();

			this._originalData = null;
			this._originalData = this.entityData.Clone() as GrupoCampoEntityData;
		}

		public bool IsPropertyChanged(GrupoCampoColumn column)
		{
			// With no snapshot every column counts as changed; a column not listed below returns
			// false.
			if (this._originalData == null) return true;
			switch (column)
			{
				case GrupoCampoColumn.IdGrupoCampo:
					return this.entityData.IdGrupoCampo != this._originalData.IdGrupoCampo;
				case GrupoCampoColumn.GrupoCampo:
					return this.entityData.GrupoCampo != this._originalData.GrupoCampo;
			}
			
			return false;
		}
		
		public bool HasDataChanged()
		{
			bool isDataChanged = false;
			if (this._originalData == null) return true;
			// Short-circuits once a column differs; with no snapshot it returns true without
			// comparing.
			isDataChanged = isDataChanged || this.entityData.IdGrupoCampo != this._originalData.IdGrupoCampo;
			isDataChanged = isDataChanged || this.entityData.GrupoCampo != this._originalData.GrupoCampo;
			
			return isDataChanged;
		}

		public GrupoCampo GetOriginalEntity()
		{
			// From a snapshot only the id and name are carried over, as a new Added entity with an
			// empty child list; without one it returns a full copy of the current entity.
			if (this._originalData != null)
				return CreateGrupoCampo(this._originalData.IdGrupoCampo, this._originalData.GrupoCampo);
			else
				return (GrupoCampo) this.Clone();
		}
		
		public override bool Equals(object Object1)
		{
			// DBNull and non-GrupoCampoBase values give false before any value comparison.
			if ((Object1 != null) && (Object1 != DBNull.Value) && Object1 is GrupoCampoBase)
			{
				return ValueEquals(this, (GrupoCampoBase) Object1);
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			// Mixes the id and the name; a null GrupoCampo, which the setter allows, adds zero.
			return this.IdGrupoCampo.GetHashCode()^(this.GrupoCampo == null ? 0 : this.GrupoCampo.GetHashCode());
		}

		public virtual bool Equals(GrupoCampoBase toObject)
		{
			if (toObject == null) return false;

			return ValueEquals(this, toObject);
		}

		public static bool ValueEquals(GrupoCampoBase Object1, GrupoCampoBase Object2)
		{
			// Two nulls are equal, exactly one null is not; otherwise id and name are compared by
			// value, with the child list and state ignored.
			if (Object1 == null && Object2 == null) return true;
			else if (Object1 == null ^ Object2 == null) return false;
			
			bool equal = true;
			if (Object1.IdGrupoCampo != Object2.IdGrupoCampo) equal = false;
			if (Object1.GrupoCampo != Object2.GrupoCampo) equal = false;
			return equal;
		}

		public virtual int CompareTo(object obj)
		{
			return -1;
		}

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}

		[field: NonSerialized] public event EventHandler Disposed;

		public virtual void Dispose()
		{
			// The parent link is cleared before Disposed is raised.
			this.parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				EventHandler handler = this.Disposed;

				if (handler != null)
					handler(this, EventArgs.Empty);
			}
		}

		#endregion


		#region EntityId Property

		[XmlIgnore]
        public virtual GrupoCampoKey EntityId
        {
			get 
			{
				// The new key copies the current id and links back to this entity.
				if (_entityId == null)
				{
					_entityId = new GrupoCampoKey(this);
				}
			 
				return _entityId; 
			}
			set 
			{ 
			    if (value != null)
				{
				    // Binds the assigned key to this entity, so its id setter writes through here;
				    // its stored id is not pushed into the entity on assignment.
				    value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion


		[Browsable(false)]
		[XmlIgnore]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}

		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built as "GrupoCampo|" plus the id, e.g. id 7 gives "GrupoCampo|7".
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("GrupoCampo").Append("|").Append(IdGrupoCampo.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null) entityTrackingKey = value;
			}
		}

		#region ToString Method

		public override string ToString()
		{
			// Yields the type name, then one "- Name: value" line per column, each ended by
			// Environment.NewLine.
			return string.Format(CultureInfo.InvariantCulture, "{3}{2}- IdGrupoCampo: {0}{2}- GrupoCampo: {1}{2}", IdGrupoCampo, GrupoCampo, Environment.NewLine, GetType());
		}

		#endregion

		#region ColumnChanging, ColumnChanged Events

		public virtual void OnColumnChanging(GrupoCampoColumn column)
		{
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(GrupoCampoColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// The setters pass the old value here and the new value to OnColumnChanged; e.g. renaming
		/// "A" to "B" sends "A", then "B".
		/// </summary>
		public virtual void OnColumnChanging(GrupoCampoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				GrupoCampoEventHandler handler = ColumnChanging;

				if (handler != null)
				{
					handler(this, new GrupoCampoEventArgs(column, value));
				}
			}
		}

		public virtual void OnColumnChanged(GrupoCampoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				GrupoCampoEventHandler handler = ColumnChanged;

				if (handler != null)
				{
					handler(this, new GrupoCampoEventArgs(column, value));
				}
				// Runs after the ColumnChanged handlers and only when events are not suppressed.
				OnEntityChanged();
			}
		}

		#endregion

		[Browsable(false)]
		public GrupoCampoEntityData OriginalData
		{
			get { return _originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#region GrupoCampoEntityData Class

		/// <summary>
		/// This class serves as a strongly-typed structure for the entity's data,
		/// which represents the state of an entity (its property values).
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class GrupoCampoEntityData : ICloneable, ICloneableEx
		{
			public GrupoCampoEntityData()
			{
			}

			/// <summary>
			/// New data starts Added, with id 0 and an empty name.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			public int IdGrupoCampo;
			public int OriginalIdGrupoCampo;
			public string GrupoCampo = string.Empty;
			private TList<LineaGrupoCampo> _lineaGrupoCampoIdGrupoCampo;

			public TList<LineaGrupoCampo> LineaGrupoCampoCollection
			{
				get
				{
					if (_lineaGrupoCampoIdGrupoCampo == null)
					{
						_lineaGrupoCampoIdGrupoCampo = new TList<LineaGrupoCampo>();
					}

					return _lineaGrupoCampoIdGrupoCampo;
				}
				set { _lineaGrupoCampoIdGrupoCampo = value; }
			}

			public object Clone()
			{
				GrupoCampoEntityData copy = new GrupoCampoEntityData();
				copy.IdGrupoCampo = this.IdGrupoCampo;
				copy.OriginalIdGrupoCampo = this.OriginalIdGrupoCampo;
				copy.GrupoCampo = this.GrupoCampo;
				// The list is copied only if it was ever created, so cloning does not create an
				// empty list on the source.
				if (this._lineaGrupoCampoIdGrupoCampo != null)
					copy.LineaGrupoCampoCollection = (TList<LineaGrupoCampo>) GrupoCampoBase.MakeCopyOf(this.LineaGrupoCampoCollection);
				copy.EntityState = this.EntityState;
				return copy;
			}

			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
				{
					existingCopies = new Hashtable();
				}
				GrupoCampoEntityData copy = new GrupoCampoEntityData();
				copy.IdGrupoCampo = this.IdGrupoCampo;
				copy.OriginalIdGrupoCampo = this.OriginalIdGrupoCampo;
				copy.GrupoCampo = this.GrupoCampo;
                // Reads through the property, which creates an empty list on the source if there
                // was none, and copies it with the shared map.
                copy.LineaGrupoCampoCollection = (TList<LineaGrupoCampo>) GrupoCampoBase.MakeCopyOf(this.LineaGrupoCampoCollection, existingCopies);
				copy.EntityState = this.EntityState;
				return copy;
			}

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
	#region GrupoCampoEventArgs

	public class GrupoCampoEventArgs : EventArgs
	{
		GrupoCampoColumn column;
		object value;
		
		public GrupoCampoEventArgs(GrupoCampoColumn column)
		{
			this.column = column;
		}
		
		public GrupoCampoEventArgs(GrupoCampoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public GrupoCampoColumn Column
		{
			get { return this.column; }
		}

		public object Value
		{
			get { return this.value; }
		}
	}

	#endregion
	
	#region GrupoCampoComparer

	/// <summary>
	/// IComparer implementation for sorting GrupoCampo entities.
	/// </summary>
	public class GrupoCampoComparer : System.Collections.Generic.IComparer<GrupoCampo>
	{
		public GrupoCampoComparer() {
			// Enum.GetValues sorts by underlying value, so the default sort column is the one with
			// the lowest value.
			this.whichComparison = (GrupoCampoColumn)Enum.GetValues(typeof(GrupoCampoColumn)).GetValue(0);
		}
		
		public GrupoCampoComparer(GrupoCampoColumn column)
		{
			this.whichComparison = column;
		}
		
        public int Compare(GrupoCampo a, GrupoCampo b)
        {
			// The column name selects the property that EntityPropertyComparer reads on both
			// entities.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public GrupoCampoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

		private GrupoCampoColumn whichComparison;
		
        public bool Equals(GrupoCampo a, GrupoCampo b)
        {			
			// Equality means the chosen column compares equal, not that the whole entities match.
			return Compare(a, b) == 0;
		}
		
        public int GetHashCode(GrupoCampo entity)
        {
            return entity.GetHashCode();
        }
	}
	
	#endregion
}
