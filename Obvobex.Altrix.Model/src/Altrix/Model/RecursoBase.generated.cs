/*
 * Represents one Recurso row as an editable entity with change tracking, keyed by the string
 * IdRecurso. Column values and the entity state sit together in RecursoEntityData, so backing up,
 * restoring, snapshotting or copying an entity means cloning or swapping that one object. Setters
 * ignore equal values; otherwise they raise ColumnChanging, store the value, mark an Unchanged row
 * Changed, and raise ColumnChanged and PropertyChanged. ColumnChanged also informs the owning
 * TList when no edit is open, and the key setter additionally keeps the EntityId key object in
 * step.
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
	/// An entity class that represents a single row in the 'Recurso' table.
	/// Built from the columns of <see cref="RecursoColumn"/> and the members of <see cref="IRecurso"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class RecursoBase : EntityBase, IRecurso, IEntityId<RecursoKey>, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Live values and state; CancelEdit, CancelChanges and Copy replace this whole object.
		/// </summary>
		private RecursoEntityData entityData;
		/// <summary>
		/// Set only by AcceptChanges; read by IsPropertyChanged and CancelChanges.
		/// </summary>
		private RecursoEntityData _originalData;
		/// <summary>
		/// Exists only while an IEditableObject edit is open.
		/// </summary>
		private RecursoEntityData backupData;
		private string entityTrackingKey;
		/// <summary>
		/// Prevents a nested BeginEdit from taking a second backup and mutes parent notifications
		/// during an edit.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Skipped by serialization, so the entity comes back unattached.
		/// </summary>
		[NonSerialized]
		private TList<Recurso> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// Static, so its handlers apply to the rule setup of every Recurso.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Subscribers are not serialized with the entity.
		/// </summary>
		[field:NonSerialized]
		public event RecursoEventHandler ColumnChanging;

		[field:NonSerialized]
		public event RecursoEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// The new data object's state is Added.
		/// </summary>
		public RecursoBase()
		{
			entityData = new RecursoEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdRecurso
		{
			get { return entityData.IdRecurso; }
			set
			{
				// Strings are compared by content; an equal id returns before any event or key
				// update.
				if (entityData.IdRecurso == value)
					return;

				OnColumnChanging(RecursoColumn.IdRecurso, entityData.IdRecurso);
				entityData.IdRecurso = value;
				// Keeps EntityId matching the column, creating the key on first access.
				EntityId.IdRecurso = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecursoColumn.IdRecurso, entityData.IdRecurso);
				OnPropertyChanged("IdRecurso");
			}
		}

		/// <summary>
		/// Writing it raises no events and causes no state change.
		/// </summary>
		[Browsable(false)]
		public virtual string OriginalIdRecurso
		{
			get { return entityData.OriginalIdRecurso; }
			set { entityData.OriginalIdRecurso = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdTarea
		{
			get { return entityData.IdTarea; }
			set
			{
				if (entityData.IdTarea == value)
					return;

				OnColumnChanging(RecursoColumn.IdTarea, entityData.IdTarea);
				entityData.IdTarea = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecursoColumn.IdTarea, entityData.IdTarea);
				OnPropertyChanged("IdTarea");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string Recurso
		{
			get { return entityData.Recurso; }
			set
			{
				if (entityData.Recurso == value)
					return;

				OnColumnChanging(RecursoColumn.Recurso, entityData.Recurso);
				entityData.Recurso = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecursoColumn.Recurso, entityData.Recurso);
				OnPropertyChanged("Recurso");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdTipoRecurso
		{
			get { return entityData.IdTipoRecurso; }
			set
			{
				if (entityData.IdTipoRecurso == value)
					return;

				OnColumnChanging(RecursoColumn.IdTipoRecurso, entityData.IdTipoRecurso);
				entityData.IdTipoRecurso = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecursoColumn.IdTipoRecurso, entityData.IdTipoRecurso);
				OnPropertyChanged("IdTipoRecurso");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }
			set
			{
				// decimal == compares numeric value, so 1.0 and 1.00 count as equal and return
				// early.
				if (entityData.Unidades == value)
					return;

				OnColumnChanging(RecursoColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecursoColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdUnidadBase
		{
			get { return entityData.IdUnidadBase; }
			set
			{
				if (entityData.IdUnidadBase == value)
					return;

				OnColumnChanging(RecursoColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecursoColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal PorcentajeCompletado
		{
			get { return entityData.PorcentajeCompletado; }
			set
			{
				if (entityData.PorcentajeCompletado == value)
					return;

				OnColumnChanging(RecursoColumn.PorcentajeCompletado, entityData.PorcentajeCompletado);
				entityData.PorcentajeCompletado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecursoColumn.PorcentajeCompletado, entityData.PorcentajeCompletado);
				OnPropertyChanged("PorcentajeCompletado");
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

				OnColumnChanging(RecursoColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(RecursoColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}

		#endregion

		#region Validation and Rule Methods
		/// <summary>
		/// IdRecurso must be non-null and at most 20 characters, and IdUnidadBase non-null and at
		/// most 10. Recurso (150) and Observaciones (512) only have length limits. Rules from
		/// AfterAddValidationRules handlers come after these.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdRecurso", "IdRecurso"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdRecurso", "IdRecurso", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Recurso", "Recurso", 150));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "IdUnidadBase"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "IdUnidadBase", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 512));
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "Recurso"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// A fresh array on each read, ordered like the columns in the ToString output.
			get { return new string[] {"IdRecurso", "IdTarea", "Recurso", "IdTipoRecurso", "Unidades", "IdUnidadBase", "PorcentajeCompletado", "Observaciones"}; }
		}
		#endregion

		#region Implement IEditableObject
		/// <summary>
		/// The backup is taken once; repeated calls during an open edit do nothing.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				backupData = entityData.Clone() as RecursoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restores the backup, state included, and removes a binding-new row from its list so the
		/// add is undone.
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
						parentCollection.Remove((Recurso)this);
				}
			}
		}

		/// <summary>
		/// Commits the edit: a dirty binding-new row becomes Added, a dirty Unchanged row becomes
		/// Changed, and bindingIsNew is cleared in all cases.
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
			// Non-matching types give null, which detaches the entity.
			set { parentCollection = value as TList<Recurso>; }
		}

		/// <summary>
		/// Notifies the owning list only outside edits and when events are on.
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((Recurso)this);
		}
		#endregion

		#region Clone's
		/// <summary>
		/// Registers the source-to-copy mapping before cloning, so repeated references reuse one
		/// copy. Events stay off while custom fields are set, and the copy ends with the source's
		/// state.
		/// </summary>
		protected virtual Recurso Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			Recurso copy = new Recurso();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as RecursoEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual Recurso Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Hides the base Clone and always starts with a fresh map.
		/// </summary>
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
		/// existingCopies must be non-null. A mapped object returns its existing copy, ICloneableEx
		/// receives the map, plain ICloneable does not, and other types throw
		/// NotSupportedException.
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
		/// Delegates to EntityHelper.Clone, not to Copy.
		/// </summary>
		public virtual Recurso DeepCopy()
		{
			return EntityHelper.Clone<Recurso>(this as Recurso);
		}
		#endregion

		#region RecursoEntityData class
		/// <summary>
		/// Holds only value types and strings, so a memberwise copy yields an independent copy of
		/// every column.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class RecursoEntityData : System.ICloneable, ICloneableEx
		{
			public string IdRecurso;
			public string OriginalIdRecurso;
			public int IdTarea;
			public string Recurso;
			public int IdTipoRecurso;
			public decimal Unidades;
			public string IdUnidadBase;
			public decimal PorcentajeCompletado;
			public string Observaciones;

			/// <summary>
			/// A shallow copy, which carries over every value including the state.
			/// </summary>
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
			/// New data objects start as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		/// <summary>
		/// Uses object.Equals on the boxed values. With no snapshot every listed column reports
		/// changed; unknown columns report false.
		/// </summary>
		public bool IsPropertyChanged(RecursoColumn column)
		{
			switch(column)
			{
				case RecursoColumn.IdRecurso:
					return _originalData == null || !Equals(entityData.IdRecurso, _originalData.IdRecurso);
				case RecursoColumn.IdTarea:
					return _originalData == null || !Equals(entityData.IdTarea, _originalData.IdTarea);
				case RecursoColumn.Recurso:
					return _originalData == null || !Equals(entityData.Recurso, _originalData.Recurso);
				case RecursoColumn.IdTipoRecurso:
					return _originalData == null || !Equals(entityData.IdTipoRecurso, _originalData.IdTipoRecurso);
				case RecursoColumn.Unidades:
					return _originalData == null || !Equals(entityData.Unidades, _originalData.Unidades);
				case RecursoColumn.IdUnidadBase:
					return _originalData == null || !Equals(entityData.IdUnidadBase, _originalData.IdUnidadBase);
				case RecursoColumn.PorcentajeCompletado:
					return _originalData == null || !Equals(entityData.PorcentajeCompletado, _originalData.PorcentajeCompletado);
				case RecursoColumn.Observaciones:
					return _originalData == null || !Equals(entityData.Observaciones, _originalData.Observaciones);
				default:
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public RecursoEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// An open edit is rolled back first. The data is then reset to a clone of the snapshot, or
		/// to a new Added data object when no snapshot exists.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as RecursoEntityData;
			else
				entityData = new RecursoEntityData();
		}

		/// <summary>
		/// The snapshot is cloned after the base call, capturing the data as that call leaves it.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as RecursoEntityData;
		}
		#endregion

		#region IEntityId Members
		/// <summary>
		/// Built lazily for this entity. An assigned key is rebound to this entity, and null makes
		/// the next read build a new key.
		/// </summary>
		[XmlIgnore]
		public virtual RecursoKey EntityId
		{
			get
			{
				if (_entityId == null)
					_entityId = new RecursoKey(this);
				return _entityId;
			}
			set
			{
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		RecursoKey _entityId;
		#endregion

		#region EntityState
		/// <summary>
		/// Read and written through entityData, so it travels with backups, snapshots and copies.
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
			get
			{
				// Cached on first read: IdRecurso "R1" gives "Recurso|R1" and a null id gives
				// "Recurso|"; later id changes do not rebuild it.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("Recurso").Append("|").Append(this.IdRecurso).ToString();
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
		/// Produces the type name, one "- Column: value" line per entry of TableColumns, and then a
		/// newline.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		/// <summary>
		/// The delegate is read into a local before the null check, so it cannot become null
		/// between the check and the call.
		/// </summary>
		public virtual void OnColumnChanging(RecursoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				RecursoEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new RecursoEventArgs(column, value));
			}
		}

		/// <summary>
		/// Skipped entirely while events are suppressed; otherwise it also calls OnEntityChanged.
		/// </summary>
		public virtual void OnColumnChanged(RecursoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				RecursoEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new RecursoEventArgs(column, value));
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
