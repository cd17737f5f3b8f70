/*
 * Holds one node row of a formula operation line, keyed by the line id and a node id, with change
 * tracking and binding support. Current values live in an inner data object that is swapped whole:
 * BeginEdit snapshots it, CancelEdit restores that snapshot, AcceptChanges keeps a clone as the
 * original, and CancelChanges rebuilds from it. Key setters keep the lazily created EntityId in
 * step, move unchanged rows to changed, and raise changing, changed and property notifications;
 * these reach the parent list only outside an edit. Copy follows referenced entities through a
 * shared dictionary so each object is cloned once per call.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Base entity for a 'LineaOperacionFormulaNodo' row, keyed by formula operation line and node.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class LineaOperacionFormulaNodoBase : EntityBase, ILineaOperacionFormulaNodo, IEntityId<LineaOperacionFormulaNodoKey>, IEntity, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Every property reads through this object, so replacing it resets the whole row at once.
		/// </summary>
		private LineaOperacionFormulaNodoEntityData entityData;

		/// <summary>
		/// Snapshot set by AcceptChanges. While it is null, HasDataChanged and IsPropertyChanged
		/// report changes.
		/// </summary>
		private LineaOperacionFormulaNodoEntityData _originalData;

		/// <summary>
		/// Snapshot from BeginEdit, restored by CancelEdit and dropped by EndEdit.
		/// </summary>
		private LineaOperacionFormulaNodoEntityData backupData;

		/// <summary>
		/// Built on the first read of EntityTrackingKey and not rebuilt when the key values change
		/// later.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Used to report changes and to remove a row abandoned during add. Being non-serialized,
		/// it is null after deserialization.
		/// </summary>
		[NonSerialized]
		private TList<LineaOperacionFormulaNodo> parentCollection;

		private LineaOperacionFormulaNodoKey _entityId;

		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It blocks change reports to the parent
		/// list and stops a nested BeginEdit from overwriting the snapshot.
		/// </summary>
		private bool inTxn = false;

		private ISite _site = null;
		#endregion

		#region Events
		/// <summary>
		/// Static, so a handler added here runs for every instance's AddValidationRules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		[field:NonSerialized]
		public event LineaOperacionFormulaNodoEventHandler ColumnChanging;

		[field:NonSerialized]
		public event LineaOperacionFormulaNodoEventHandler ColumnChanged;
		#endregion

		#region Constructors
		public LineaOperacionFormulaNodoBase()
		{
			this.entityData = new LineaOperacionFormulaNodoEntityData();
			this.backupData = null;
		}

		/// <summary>
		/// Assigns through the property setters, so key sync and events run. The new data starts in
		/// Added state, which the setters leave unchanged.
		/// </summary>
		public LineaOperacionFormulaNodoBase(long _idLineaOperacionFormula, int _idNode)
		{
			this.entityData = new LineaOperacionFormulaNodoEntityData();
			this.backupData = null;

			this.IdLineaOperacionFormula = _idLineaOperacionFormula;
			this.IdNode = _idNode;
		}

		/// <summary>
		/// For example, (12, 3) yields a row keyed 12 and 3 in Added state.
		/// </summary>
		public static LineaOperacionFormulaNodo CreateLineaOperacionFormulaNodo(long _idLineaOperacionFormula, int _idNode)
		{
			LineaOperacionFormulaNodo newLineaOperacionFormulaNodo = new LineaOperacionFormulaNodo();
			newLineaOperacionFormulaNodo.IdLineaOperacionFormula = _idLineaOperacionFormula;
			newLineaOperacionFormulaNodo.IdNode = _idNode;
			return newLineaOperacionFormulaNodo;
		}
		#endregion

		#region Properties
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdLineaOperacionFormula
		{
			get
			{
				return this.entityData.IdLineaOperacionFormula;
			}
			set
			{
				// An equal value returns early, with no events and no state change.
				if (this.entityData.IdLineaOperacionFormula == value)
					return;

				// The changing event carries the old value and the changed event carries the new
				// one.
				OnColumnChanging(LineaOperacionFormulaNodoColumn.IdLineaOperacionFormula, this.entityData.IdLineaOperacionFormula);
				this.entityData.IdLineaOperacionFormula = value;
				// Reading EntityId may create the key. The key's setter writes the value back to
				// this entity, which re-enters this setter and stops at the equality check above.
				this.EntityId.IdLineaOperacionFormula = value;
				// Only Unchanged moves to Changed; Added and any other state is kept.
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionFormulaNodoColumn.IdLineaOperacionFormula, this.entityData.IdLineaOperacionFormula);
				OnPropertyChanged("IdLineaOperacionFormula");
			}
		}

		/// <summary>
		/// Stored separately in the data object; the IdLineaOperacionFormula setter does not update
		/// it.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaOperacionFormula
		{
			get { return this.entityData.OriginalIdLineaOperacionFormula; }
			set { this.entityData.OriginalIdLineaOperacionFormula = value; }
		}

		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int IdNode
		{
			get
			{
				return this.entityData.IdNode;
			}
			set
			{
				if (this.entityData.IdNode == value)
					return;

				OnColumnChanging(LineaOperacionFormulaNodoColumn.IdNode, this.entityData.IdNode);
				this.entityData.IdNode = value;
				this.EntityId.IdNode = value;
				if (this.EntityState == EntityState.Unchanged)
					this.EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionFormulaNodoColumn.IdNode, this.entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}

		[Browsable(false)]
		public virtual int OriginalIdNode
		{
			get { return this.entityData.OriginalIdNode; }
			set { this.entityData.OriginalIdNode = value; }
		}

		/// <summary>
		/// Plain pass-through to the data object. Setting it raises no events and does not alter
		/// the id.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual LineaOperacionFormula IdLineaOperacionFormulaSource
		{
			get { return entityData.IdLineaOperacionFormulaSource; }
			set { entityData.IdLineaOperacionFormulaSource = value; }
		}

		[XmlIgnore]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual OrganizacionActivo IdNodeSource
		{
			get { return entityData.IdNodeSource; }
			set { entityData.IdNodeSource = value; }
		}
		#endregion

		#region Validation
		/// <summary>
		/// This class adds no rules of its own; rules come only from handlers of the static hook.
		/// </summary>
		protected override void AddValidationRules()
		{
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Meta Data
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			get { return "LineaOperacionFormulaNodo"; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
				return new string[] {"IdLineaOperacionFormula", "IdNode"};
			}
		}
		#endregion

		#region IEditableObject
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		/// <summary>
		/// Raised only when entity events are not suppressed.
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

		/// <summary>
		/// A second BeginEdit during an edit keeps the first snapshot.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = this.entityData.Clone() as LineaOperacionFormulaNodoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restores the snapshot whole. A row that the binding list added (bindingIsNew) is also
		/// removed from its parent collection.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (this.inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				this.inTxn = false;

				if (this.bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((LineaOperacionFormulaNodo)this);
				}
			}
		}

		/// <summary>
		/// If the row is dirty, a binding-new row becomes Added and an Unchanged row becomes
		/// Changed; bindingIsNew is reset either way.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (this.inTxn)
			{
				this.backupData = null;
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

		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return this.parentCollection; }
			// A value that is not a TList of this type is stored as null.
			set { this.parentCollection = value as TList<LineaOperacionFormulaNodo>; }
		}

		private void OnEntityChanged()
		{
			// Changes made during an edit or while events are suppressed are not reported to the
			// parent list.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				this.parentCollection.EntityChanged(this as LineaOperacionFormulaNodo);
			}
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// The dictionary maps originals to copies. This entity is registered before its references
		/// are followed, and a reference already in the map is reused, so cycles end. Events are
		/// suppressed while values are set, and the state is copied last so the setters cannot
		/// alter it afterwards.
		/// </summary>
		protected virtual LineaOperacionFormulaNodo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}

			LineaOperacionFormulaNodo copy = new LineaOperacionFormulaNodo();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			copy.SuppressEntityEvents = true;
			copy.IdLineaOperacionFormula = this.IdLineaOperacionFormula;
			copy.OriginalIdLineaOperacionFormula = this.OriginalIdLineaOperacionFormula;
			copy.IdNode = this.IdNode;
			copy.OriginalIdNode = this.OriginalIdNode;

			if (this.IdLineaOperacionFormulaSource != null && existingCopies.Contains(this.IdLineaOperacionFormulaSource))
				copy.IdLineaOperacionFormulaSource = existingCopies[this.IdLineaOperacionFormulaSource] as LineaOperacionFormula;
			else
				copy.IdLineaOperacionFormulaSource = MakeCopyOf(this.IdLineaOperacionFormulaSource, existingCopies) as LineaOperacionFormula;

			if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
				copy.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
			else
				copy.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;

			// Custom fields are copied by name through SetPropertyValue.
			foreach (DictionaryEntry field in this.CustomFields)
				copy.SetPropertyValue(field.Key.ToString(), field.Value);

			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual LineaOperacionFormulaNodo Copy()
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

		/// <summary>
		/// Null gives null; a non-null object without ICloneable throws NotSupportedException.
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
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// Prefers ICloneableEx so the shared map is passed on. Plain Clone is the fallback and
		/// ignores the map.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;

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

		public virtual LineaOperacionFormulaNodo DeepCopy()
		{
			return EntityHelper.Clone<LineaOperacionFormulaNodo>(this as LineaOperacionFormulaNodo);
		}
		#endregion

		#region Change Tracking
		/// <summary>
		/// Ends any edit first, then restores a clone of the AcceptChanges snapshot. Without a
		/// snapshot it restores blank data in Added state.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject obj = (IEditableObject)this;
			obj.CancelEdit();

			this.entityData = null;
			if (this._originalData != null)
			{
				this.entityData = this._originalData.Clone() as LineaOperacionFormulaNodoEntityData;
			}
			else
			{
				this.entityData = new LineaOperacionFormulaNodoEntityData();
			}
		}

		/// <summary>
		/// Stores a clone so later edits to the current data do not alter the original.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();

			this._originalData = null;
			this._originalData = this.entityData.Clone() as LineaOperacionFormulaNodoEntityData;
		}

		/// <summary>
		/// Without a snapshot every column counts as changed; a column not listed returns false.
		/// </summary>
		public bool IsPropertyChanged(LineaOperacionFormulaNodoColumn column)
		{
			if (_originalData == null)
				return true;
			switch (column)
			{
				case LineaOperacionFormulaNodoColumn.IdLineaOperacionFormula:
					return entityData.IdLineaOperacionFormula != _originalData.IdLineaOperacionFormula;
				case LineaOperacionFormulaNodoColumn.IdNode:
					return entityData.IdNode != _originalData.IdNode;
			}
			return false;
		}

		public bool HasDataChanged()
		{
			if (_originalData == null)
				return true;
			bool result = false;
			result = result || entityData.IdLineaOperacionFormula != _originalData.IdLineaOperacionFormula;
			result = result || entityData.IdNode != _originalData.IdNode;
			return result;
		}

		/// <summary>
		/// A row rebuilt from the snapshot carries only the two keys, in Added state. Without a
		/// snapshot, a clone of the current row is returned.
		/// </summary>
		public LineaOperacionFormulaNodo GetOriginalEntity()
		{
			if (_originalData != null)
				return CreateLineaOperacionFormulaNodo(_originalData.IdLineaOperacionFormula, _originalData.IdNode);

			return (LineaOperacionFormulaNodo)this.Clone();
		}
		#endregion

		#region Equality
		/// <summary>
		/// Only the two key values are compared, so separate rows with the same keys are equal.
		/// </summary>
		public override bool Equals(object Object1)
		{
			if (Object1 != null && Object1 != DBNull.Value && Object1 is LineaOperacionFormulaNodoBase)
				return ValueEquals(this, (LineaOperacionFormulaNodoBase)Object1);
			else
				return false;
		}

		public override int GetHashCode()
		{
			// XOR of the two key hashes, so (5, 5) and (7, 7) both hash to 0.
			return this.IdLineaOperacionFormula.GetHashCode() ^
					this.IdNode.GetHashCode();
		}

		public virtual bool Equals(LineaOperacionFormulaNodoBase toObject)
		{
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}

		public static bool ValueEquals(LineaOperacionFormulaNodoBase Object1, LineaOperacionFormulaNodoBase Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;

			// Exactly one null argument gives false.
			if (Object1 == null ^ Object2 == null)
				return false;

			bool equal = true;
			if (Object1.IdLineaOperacionFormula != Object2.IdLineaOperacionFormula)
				equal = false;
			if (Object1.IdNode != Object2.IdNode)
				equal = false;
			return equal;
		}
		#endregion

		#region IComponent Members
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
		[field:NonSerialized]
		public event EventHandler Disposed;

		/// <summary>
		/// Detaches from the parent list before raising Disposed.
		/// </summary>
		public virtual void Dispose()
		{
			this.parentCollection = null;
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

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

		#region IEntityKey<LineaOperacionFormulaNodoKey> Members
		[XmlIgnore]
		public virtual LineaOperacionFormulaNodoKey EntityId
		{
			get
			{
				// Created on first use from the current key values and bound to this entity.
				if (_entityId == null)
				{
					_entityId = new LineaOperacionFormulaNodoKey(this);
				}
				return _entityId;
			}
			set
			{
				// Binding makes later key setters write back to this entity.
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

		#region EntityState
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
				// For example, keys 12 and 3 give LineaOperacionFormulaNodo|12|3. A null
				// assignment is ignored.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("LineaOperacionFormulaNodo")
						.Append("|").Append(this.IdLineaOperacionFormula.ToString())
						.Append("|").Append(this.IdNode.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion

		#region ToString
		public override string ToString()
		{
			// Puts the type name first, then each key on its own line, formatted with the
			// invariant culture.
			return string.Format(CultureInfo.InvariantCulture,
				"{3}{2}- IdLineaOperacionFormula: {0}{2}- IdNode: {1}{2}",
				this.IdLineaOperacionFormula,
				this.IdNode,
				Environment.NewLine,
				this.GetType());
		}
		#endregion

		#region Column Events
		public virtual void OnColumnChanging(LineaOperacionFormulaNodoColumn column)
		{
			OnColumnChanging(column, null);
		}

		public virtual void OnColumnChanged(LineaOperacionFormulaNodoColumn column)
		{
			OnColumnChanged(column, null);
		}

		public virtual void OnColumnChanging(LineaOperacionFormulaNodoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaOperacionFormulaNodoEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new LineaOperacionFormulaNodoEventArgs(column, value));
				}
			}
		}

		public virtual void OnColumnChanged(LineaOperacionFormulaNodoColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				LineaOperacionFormulaNodoEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new LineaOperacionFormulaNodoEventArgs(column, value));
				}

				// The parent-list notification is also skipped when events are suppressed.
				OnEntityChanged();
			}
		}
		#endregion

		[Browsable(false)]
		public LineaOperacionFormulaNodoEntityData OriginalData
		{
			get { return this._originalData; }
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}

		#region LineaOperacionFormulaNodoEntityData
		/// <summary>
		/// Field container swapped as a unit by edit and change tracking; new instances start in
		/// Added state.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaOperacionFormulaNodoEntityData : ICloneable, ICloneableEx
		{
			public long IdLineaOperacionFormula;

			public long OriginalIdLineaOperacionFormula;

			public int IdNode;

			public int OriginalIdNode;

			private EntityState currentEntityState = Obvobex.Altrix.Model.EntityState.Added;

			private LineaOperacionFormula _idLineaOperacionFormulaSource = null;

			private OrganizacionActivo _idNodeSource = null;

			public LineaOperacionFormulaNodoEntityData() {}

			[XmlIgnore]
			[Browsable(false)]
			public virtual LineaOperacionFormula IdLineaOperacionFormulaSource
			{
				get { return this._idLineaOperacionFormulaSource; }
				set { this._idLineaOperacionFormulaSource = value; }
			}

			[XmlIgnore]
			[Browsable(false)]
			public virtual OrganizacionActivo IdNodeSource
			{
				get { return this._idNodeSource; }
				set { this._idNodeSource = value; }
			}

			/// <summary>
			/// Referenced entities are copied through plain Clone with no shared map, so BeginEdit
			/// and AcceptChanges snapshots hold separate copies of them.
			/// </summary>
			public object Clone()
			{
				LineaOperacionFormulaNodoEntityData _tmp = new LineaOperacionFormulaNodoEntityData();

				_tmp.IdLineaOperacionFormula = this.IdLineaOperacionFormula;
				_tmp.OriginalIdLineaOperacionFormula = this.OriginalIdLineaOperacionFormula;
				_tmp.IdNode = this.IdNode;
				_tmp.OriginalIdNode = this.OriginalIdNode;

				if (this.IdLineaOperacionFormulaSource != null)
					_tmp.IdLineaOperacionFormulaSource = MakeCopyOf(this.IdLineaOperacionFormulaSource) as LineaOperacionFormula;
				if (this.IdNodeSource != null)
					_tmp.IdNodeSource = MakeCopyOf(this.IdNodeSource) as OrganizacionActivo;

				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Map-aware variant: references already copied during the same call are reused.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();

				LineaOperacionFormulaNodoEntityData _tmp = new LineaOperacionFormulaNodoEntityData();

				_tmp.IdLineaOperacionFormula = this.IdLineaOperacionFormula;
				_tmp.OriginalIdLineaOperacionFormula = this.OriginalIdLineaOperacionFormula;
				_tmp.IdNode = this.IdNode;
				_tmp.OriginalIdNode = this.OriginalIdNode;

				if (this.IdLineaOperacionFormulaSource != null && existingCopies.Contains(this.IdLineaOperacionFormulaSource))
					_tmp.IdLineaOperacionFormulaSource = existingCopies[this.IdLineaOperacionFormulaSource] as LineaOperacionFormula;
				else
					_tmp.IdLineaOperacionFormulaSource = MakeCopyOf(this.IdLineaOperacionFormulaSource, existingCopies) as LineaOperacionFormula;

				if (this.IdNodeSource != null && existingCopies.Contains(this.IdNodeSource))
					_tmp.IdNodeSource = existingCopies[this.IdNodeSource] as OrganizacionActivo;
				else
					_tmp.IdNodeSource = MakeCopyOf(this.IdNodeSource, existingCopies) as OrganizacionActivo;

				_tmp.EntityState = this.EntityState;
				return _tmp;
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
}
