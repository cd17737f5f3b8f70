/*
 * Holds one row linking an IdLineaOperacionOF to an IdNode, with change tracking for data binding
 * and persistence. Both values and the EntityState sit in one LineaOperacionOFNodoEntityData
 * object, so swapping that object in CancelEdit, CancelChanges or Copy swaps values and state
 * together. Each setter raises ColumnChanging with the old value, stores the new one, moves
 * Unchanged to Changed, raises ColumnChanged, notifies the owning TList and raises
 * PropertyChanged, in that order. AcceptChanges snapshots the data into _originalData, which
 * IsPropertyChanged compares against and CancelChanges restores from; BeginEdit, CancelEdit and
 * EndEdit keep a separate backupData for one binding edit.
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
	/// An entity class that represents a single row in the 'LineaOperacionOFNodo' table.
	/// Built from the columns of <see cref="LineaOperacionOFNodoColumn"/> and the members of <see cref="ILineaOperacionOFNodo"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class LineaOperacionOFNodoBase : EntityBase, ILineaOperacionOFNodo, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Current values of both columns plus the EntityState; reverting replaces this object
		/// whole instead of resetting its fields.
		/// </summary>
		private LineaOperacionOFNodoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges and never touched by setters; while it is null,
		/// IsPropertyChanged reports every column as changed.
		/// </summary>
		private LineaOperacionOFNodoEntityData _originalData;
		/// <summary>
		/// Copy of entityData made by BeginEdit, put back by CancelEdit or dropped by EndEdit; null
		/// outside an edit.
		/// </summary>
		private LineaOperacionOFNodoEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; it stops a second BeginEdit from
		/// overwriting backupData and holds back parent collection notifications.
		/// </summary>
		private bool inTxn = false;

		[NonSerialized]
		private TList<LineaOperacionOFNodo> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// Static, so one subscription covers every instance; handlers run at the end of
		/// AddValidationRules and can add their own rules there.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		[field:NonSerialized]
		public event LineaOperacionOFNodoEventHandler ColumnChanging;

		[field:NonSerialized]
		public event LineaOperacionOFNodoEventHandler ColumnChanged;
		#endregion

		#region Constructors
		public LineaOperacionOFNodoBase()
		{
			entityData = new LineaOperacionOFNodoEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdLineaOperacionOF
		{
			get { return entityData.IdLineaOperacionOF; }
			set
			{
				// An equal value returns at once, so no events fire and the EntityState is left
				// alone.
				if (entityData.IdLineaOperacionOF == value)
					return;

				OnColumnChanging(LineaOperacionOFNodoColumn.IdLineaOperacionOF, entityData.IdLineaOperacionOF);
				entityData.IdLineaOperacionOF = value;
				// Only Unchanged moves to Changed; an Added entity stays Added.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFNodoColumn.IdLineaOperacionOF, entityData.IdLineaOperacionOF);
				OnPropertyChanged("IdLineaOperacionOF");
			}
		}

		/// <summary>
		/// Plain storage with no events and no state change; it is not in TableColumns and
		/// IsPropertyChanged does not look at it.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaOperacionOF
		{
			get { return entityData.OriginalIdLineaOperacionOF; }
			set { entityData.OriginalIdLineaOperacionOF = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdNode
		{
			get { return entityData.IdNode; }
			set
			{
				if (entityData.IdNode == value)
					return;

				OnColumnChanging(LineaOperacionOFNodoColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaOperacionOFNodoColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}

		[Browsable(false)]
		public virtual int OriginalIdNode
		{
			get { return entityData.OriginalIdNode; }
			set { entityData.OriginalIdNode = value; }
		}

		#endregion

		#region Validation and Rule Methods
		/// <summary>
		/// No rules of its own are registered, so any rules here come only from
		/// AfterAddValidationRules handlers.
		/// </summary>
		protected override void AddValidationRules()
		{
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "LineaOperacionOFNodo"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] {"IdLineaOperacionOF", "IdNode"}; }
		}
		#endregion

		#region Implement IEditableObject
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				backupData = entityData.Clone() as LineaOperacionOFNodoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// Restoring backupData also restores the EntityState, because it lives in
				// entityData. A row that binding had marked as new is then taken out of its owning
				// collection.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((LineaOperacionOFNodo)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				// A dirty row that binding marked as new becomes Added; a dirty existing row moves
				// from Unchanged to Changed; a row that is not dirty keeps its state.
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
			set { parentCollection = value as TList<LineaOperacionOFNodo>; }
		}

		private void OnEntityChanged()
		{
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((LineaOperacionOFNodo)this);
		}
		#endregion

		#region Clone's
		/// <summary>
		/// existingCopies maps each source to its copy, and this entity is registered before its
		/// data is cloned so later lookups reuse the same copy. Events stay suppressed while the
		/// copy is filled, and the copy gets no parent collection and no _originalData.
		/// </summary>
		protected virtual LineaOperacionOFNodo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			LineaOperacionOFNodo copy = new LineaOperacionOFNodo();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as LineaOperacionOFNodoEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual LineaOperacionOFNodo Copy()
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
		/// existingCopies must be non-null here, since this overload does not create one. An object
		/// already in the map returns its earlier copy, and ICloneableEx is tried before plain
		/// ICloneable so the map is passed along.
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

		public virtual LineaOperacionOFNodo DeepCopy()
		{
			return EntityHelper.Clone<LineaOperacionOFNodo>(this as LineaOperacionOFNodo);
		}
		#endregion

		#region LineaOperacionOFNodoEntityData class
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaOperacionOFNodoEntityData : System.ICloneable, ICloneableEx
		{
			public long IdLineaOperacionOF;
			public long OriginalIdLineaOperacionOF;
			public int IdNode;
			public int OriginalIdNode;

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
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		public bool IsPropertyChanged(LineaOperacionOFNodoColumn column)
		{
			// Compares against the AcceptChanges snapshot; with no snapshot every known column
			// counts as changed, and an unlisted column gives false. Example: accepted with IdNode
			// 7, then set to 9 and back to 7, IsPropertyChanged(IdNode) is false, although the
			// first set already moved an Unchanged state to Changed.
			switch(column)
			{
				case LineaOperacionOFNodoColumn.IdLineaOperacionOF:
					return _originalData == null || !Equals(entityData.IdLineaOperacionOF, _originalData.IdLineaOperacionOF);
				case LineaOperacionOFNodoColumn.IdNode:
					return _originalData == null || !Equals(entityData.IdNode, _originalData.IdNode);
				default:
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public LineaOperacionOFNodoEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Ends any open edit first, then restores a clone of the snapshot so later edits leave the
		/// snapshot intact; with no snapshot it resets to default values in state Added.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as LineaOperacionOFNodoEntityData;
			else
				entityData = new LineaOperacionOFNodoEntityData();
		}

		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as LineaOperacionOFNodoEntityData;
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
				// Built once and cached; for example IdLineaOperacionOF 42 and IdNode 7 give
				// LineaOperacionOFNodo|42|7, and later id changes leave that text unchanged.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("LineaOperacionOFNodo").Append("|").Append(this.IdLineaOperacionOF).Append("|").Append(this.IdNode).ToString();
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

		public virtual void OnColumnChanging(LineaOperacionOFNodoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				LineaOperacionOFNodoEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new LineaOperacionOFNodoEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(LineaOperacionOFNodoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				LineaOperacionOFNodoEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new LineaOperacionOFNodoEventArgs(column, value));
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
