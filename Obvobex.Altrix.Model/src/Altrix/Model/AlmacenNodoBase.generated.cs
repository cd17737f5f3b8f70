/*
 * Keeps one AlmacenNodo row as two int keys and two bool flags in a nested data object that also
 * holds the EntityState. A setter that gets a new value raises ColumnChanging with the old value,
 * stores the new one, moves Unchanged to Changed, and raises ColumnChanged and PropertyChanged. It
 * then tells the owning TList unless an edit is open. BeginEdit, CancelEdit and EndEdit work from
 * a cloned backup, while AcceptChanges keeps a second clone that IsPropertyChanged compares
 * against and CancelChanges restores.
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
	/// An entity class that represents a single row in the 'AlmacenNodo' table.
	/// Built from the columns of <see cref="AlmacenNodoColumn"/> and the members of <see cref="IAlmacenNodo"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class AlmacenNodoBase : EntityBase, IAlmacenNodo, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Current values plus the EntityState, so every step that swaps this object (CancelEdit,
		/// CancelChanges, Copy) also swaps the state.
		/// </summary>
		private AlmacenNodoEntityData entityData;
		/// <summary>
		/// Set only by AcceptChanges; while null, IsPropertyChanged reports every column changed
		/// and CancelChanges falls back to new, empty data.
		/// </summary>
		private AlmacenNodoEntityData _originalData;
		private AlmacenNodoEntityData backupData;
		/// <summary>
		/// Built on first read from the key values of that moment and then cached, so later changes
		/// to IdSysAlmacen or IdNode leave it as it was.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// True while an IEditableObject edit is open; repeated BeginEdit calls keep the first
		/// backup, and OnEntityChanged stays silent.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Not serialized, so a deserialized entity has no parent: changes are not forwarded and
		/// CancelEdit removes nothing.
		/// </summary>
		[NonSerialized]
		private TList<AlmacenNodo> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// Static, so one subscription covers every instance; AddValidationRules raises it with the
		/// entity being set up.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		[field:NonSerialized]
		public event AlmacenNodoEventHandler ColumnChanging;

		[field:NonSerialized]
		public event AlmacenNodoEventHandler ColumnChanged;
		#endregion

		#region Constructors
		public AlmacenNodoBase()
		{
			entityData = new AlmacenNodoEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdSysAlmacen
		{
			get { return entityData.IdSysAlmacen; }
			// Assigning the value already held returns before any event. Example: 5 to 7 raises
			// ColumnChanging with 5, stores 7, turns Unchanged into Changed (Added stays Added),
			// then raises ColumnChanged with 7 and PropertyChanged.
			set
			{
				if (entityData.IdSysAlmacen == value)
					return;

				OnColumnChanging(AlmacenNodoColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenNodoColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}

		/// <summary>
		/// Plain storage: the IdSysAlmacen setter never writes it, so it changes only when assigned
		/// here or carried by a data clone.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdSysAlmacen
		{
			get { return entityData.OriginalIdSysAlmacen; }
			set { entityData.OriginalIdSysAlmacen = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdNode
		{
			get { return entityData.IdNode; }
			set
			{
				if (entityData.IdNode == value)
					return;

				OnColumnChanging(AlmacenNodoColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenNodoColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}

		[Browsable(false)]
		public virtual int OriginalIdNode
		{
			get { return entityData.OriginalIdNode; }
			set { entityData.OriginalIdNode = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool EsAlmacenOrigen
		{
			get { return entityData.EsAlmacenOrigen; }
			set
			{
				if (entityData.EsAlmacenOrigen == value)
					return;

				OnColumnChanging(AlmacenNodoColumn.EsAlmacenOrigen, entityData.EsAlmacenOrigen);
				entityData.EsAlmacenOrigen = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenNodoColumn.EsAlmacenOrigen, entityData.EsAlmacenOrigen);
				OnPropertyChanged("EsAlmacenOrigen");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool EsAlmacenDestino
		{
			get { return entityData.EsAlmacenDestino; }
			set
			{
				if (entityData.EsAlmacenDestino == value)
					return;

				OnColumnChanging(AlmacenNodoColumn.EsAlmacenDestino, entityData.EsAlmacenDestino);
				entityData.EsAlmacenDestino = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(AlmacenNodoColumn.EsAlmacenDestino, entityData.EsAlmacenDestino);
				OnPropertyChanged("EsAlmacenDestino");
			}
		}

		#endregion

		#region Validation and Rule Methods
		/// <summary>
		/// Adds no rules itself; it only raises the static event when someone has subscribed.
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
			get { return "AlmacenNodo"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] {"IdSysAlmacen", "IdNode", "EsAlmacenOrigen", "EsAlmacenDestino"}; }
		}
		#endregion

		#region Implement IEditableObject
		/// <summary>
		/// Snapshots the data, EntityState included, only when no edit is open, so nested calls
		/// keep the earliest values.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				backupData = entityData.Clone() as AlmacenNodoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Puts the backup object itself back, which also restores EntityState; a row still marked
		/// bindingIsNew is removed from its parent list.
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
						parentCollection.Remove((AlmacenNodo)this);
				}
			}
		}

		/// <summary>
		/// If the base reports the entity dirty, a new binding row becomes Added, otherwise
		/// Unchanged becomes Changed; bindingIsNew ends false either way.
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
			// Cast with as, so anything other than a TList<AlmacenNodo> stores null.
			set { parentCollection = value as TList<AlmacenNodo>; }
		}

		/// <summary>
		/// Nothing is forwarded while events are suppressed, while an edit is open, or without a
		/// parent.
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((AlmacenNodo)this);
		}
		#endregion

		#region Clone's
		/// <summary>
		/// The source is mapped to its copy before the data is cloned, so a graph that reaches it
		/// again reuses the copy. EntityState is assigned last, after the custom fields. Original
		/// values, parent and tracking key are not copied, so IsPropertyChanged on the copy reports
		/// every column changed.
		/// </summary>
		protected virtual AlmacenNodo Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			AlmacenNodo copy = new AlmacenNodo();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as AlmacenNodoEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual AlmacenNodo Copy()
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
		/// existingCopies is read before any type test, so it must be non-null for a non-null x; a
		/// recorded copy wins, then ICloneableEx, then ICloneable.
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

		public virtual AlmacenNodo DeepCopy()
		{
			return EntityHelper.Clone<AlmacenNodo>(this as AlmacenNodo);
		}
		#endregion

		#region AlmacenNodoEntityData class
		/// <summary>
		/// All fields are value types, so the MemberwiseClone returned by both Clone overloads is
		/// fully independent.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class AlmacenNodoEntityData : System.ICloneable, ICloneableEx
		{
			public int IdSysAlmacen;
			public int OriginalIdSysAlmacen;
			public int IdNode;
			public int OriginalIdNode;
			public bool EsAlmacenOrigen;
			public bool EsAlmacenDestino;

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
			/// Starting at Added makes new entities, and CancelChanges without a snapshot, report
			/// Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		/// <summary>
		/// Example: accepted with IdNode 3, setting 4 gives true and setting 3 again gives false.
		/// With no snapshot, every listed column gives true, and any other column gives false.
		/// </summary>
		public bool IsPropertyChanged(AlmacenNodoColumn column)
		{
			switch(column)
			{
				case AlmacenNodoColumn.IdSysAlmacen:
					return _originalData == null || !Equals(entityData.IdSysAlmacen, _originalData.IdSysAlmacen);
				case AlmacenNodoColumn.IdNode:
					return _originalData == null || !Equals(entityData.IdNode, _originalData.IdNode);
				case AlmacenNodoColumn.EsAlmacenOrigen:
					return _originalData == null || !Equals(entityData.EsAlmacenOrigen, _originalData.EsAlmacenOrigen);
				case AlmacenNodoColumn.EsAlmacenDestino:
					return _originalData == null || !Equals(entityData.EsAlmacenDestino, _originalData.EsAlmacenDestino);
				default:
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public AlmacenNodoEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Closes any open edit, then replaces the data with a clone of the snapshot, or with empty
		/// Added data when AcceptChanges never ran; no column events are raised.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as AlmacenNodoEntityData;
			else
				entityData = new AlmacenNodoEntityData();
		}

		public override void AcceptChanges()
		{
			// The base runs first, so the snapshot carries the EntityState it leaves.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as AlmacenNodoEntityData;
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
				// Example: IdSysAlmacen 5 and IdNode 12 give "AlmacenNodo|5|12".
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("AlmacenNodo").Append("|").Append(this.IdSysAlmacen).Append("|").Append(this.IdNode).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key can be replaced but never cleared for rebuilding.
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc
		public override string ToString()
		{
			// Prints the type name, then one "- Column: value" line per table column, ending with
			// a newline.
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		public virtual void OnColumnChanging(AlmacenNodoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				AlmacenNodoEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new AlmacenNodoEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(AlmacenNodoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				AlmacenNodoEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new AlmacenNodoEventArgs(column, value));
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
