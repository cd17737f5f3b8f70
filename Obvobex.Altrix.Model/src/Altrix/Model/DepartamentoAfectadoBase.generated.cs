/*
 * Represents one DepartamentoAfectado row as an editable, change-tracked entity. Column values
 * live in a DepartamentoAfectadoEntityData block. Each setter compares the new value, raises
 * ColumnChanging, stores the value, moves Unchanged to Changed, raises ColumnChanged and then
 * notifies the parent list through OnEntityChanged. Three blocks are kept: the current one, a
 * snapshot made by AcceptChanges for IsPropertyChanged and CancelChanges, and a backup made by
 * BeginEdit for CancelEdit. The entity state is stored inside the block, so swapping blocks also
 * swaps the state.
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
	/// An entity class that represents a single row in the 'DepartamentoAfectado' table.
	/// Built from the columns of <see cref="DepartamentoAfectadoColumn"/> and the members of <see cref="IDepartamentoAfectado"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class DepartamentoAfectadoBase : EntityBase, IDepartamentoAfectado, IEntityId<DepartamentoAfectadoKey>, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Holds the current column values and the entity state; every property reads and writes
		/// through it.
		/// </summary>
		private DepartamentoAfectadoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It is null until the first AcceptChanges, and while it
		/// is null every listed column reports as changed.
		/// </summary>
		private DepartamentoAfectadoEntityData _originalData;
		/// <summary>
		/// Copy made by BeginEdit and put back by CancelEdit; it is null whenever no edit is open.
		/// </summary>
		private DepartamentoAfectadoEntityData backupData;
		/// <summary>
		/// Built on first read of EntityTrackingKey and kept after that, even if the key column
		/// changes later.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is set, OnEntityChanged does
		/// not notify the parent list.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Excluded from serialization, so a deserialized entity has no parent list until
		/// ParentCollection is assigned again.
		/// </summary>
		[NonSerialized]
		private TList<DepartamentoAfectado> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// The event is static, so one subscription receives it from every DepartamentoAfectado
		/// instance each time that instance adds its rules.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// The field target keeps subscribers out of serialization, so handlers do not travel with
		/// a serialized entity.
		/// </summary>
		[field:NonSerialized]
		public event DepartamentoAfectadoEventHandler ColumnChanging;

		[field:NonSerialized]
		public event DepartamentoAfectadoEventHandler ColumnChanged;
		#endregion

		#region Constructors
		public DepartamentoAfectadoBase()
		{
			// A fresh data block starts in the Added state, so a new entity counts as added until
			// something changes its state.
			entityData = new DepartamentoAfectadoEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdDepartamentoAfectado
		{
			get { return entityData.IdDepartamentoAfectado; }
			set
			{
				// Assigning the value already stored returns here with no events and no state
				// change; for example, setting 7 when 7 is stored does nothing.
				if (entityData.IdDepartamentoAfectado == value)
					return;

				OnColumnChanging(DepartamentoAfectadoColumn.IdDepartamentoAfectado, entityData.IdDepartamentoAfectado);
				entityData.IdDepartamentoAfectado = value;
				// Keeps the key object in step with the column; reading EntityId creates the key
				// on first use.
				EntityId.IdDepartamentoAfectado = value;
				// Only Unchanged becomes Changed, so an Added entity stays Added while its columns
				// are filled.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				// ColumnChanged is given the new value, while ColumnChanging above was given the
				// old one.
				OnColumnChanged(DepartamentoAfectadoColumn.IdDepartamentoAfectado, entityData.IdDepartamentoAfectado);
				OnPropertyChanged("IdDepartamentoAfectado");
			}
		}

		[Browsable(false)]
		public virtual long OriginalIdDepartamentoAfectado
		{
			// Plain field access with no events and no state change, so it can be set while
			// loading without marking the entity changed.
			get { return entityData.OriginalIdDepartamentoAfectado; }
			set { entityData.OriginalIdDepartamentoAfectado = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdIncidencia
		{
			get { return entityData.IdIncidencia; }
			set
			{
				if (entityData.IdIncidencia == value)
					return;

				OnColumnChanging(DepartamentoAfectadoColumn.IdIncidencia, entityData.IdIncidencia);
				entityData.IdIncidencia = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DepartamentoAfectadoColumn.IdIncidencia, entityData.IdIncidencia);
				OnPropertyChanged("IdIncidencia");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.DateTime FechaAlta
		{
			get { return entityData.FechaAlta; }
			set
			{
				if (entityData.FechaAlta == value)
					return;

				OnColumnChanging(DepartamentoAfectadoColumn.FechaAlta, entityData.FechaAlta);
				entityData.FechaAlta = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DepartamentoAfectadoColumn.FechaAlta, entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string NotificadoPor
		{
			get { return entityData.NotificadoPor; }
			set
			{
				// String == compares content, so assigning an equal but separate string counts as
				// no change.
				if (entityData.NotificadoPor == value)
					return;

				OnColumnChanging(DepartamentoAfectadoColumn.NotificadoPor, entityData.NotificadoPor);
				entityData.NotificadoPor = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DepartamentoAfectadoColumn.NotificadoPor, entityData.NotificadoPor);
				OnPropertyChanged("NotificadoPor");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdDepartamento
		{
			get { return entityData.IdDepartamento; }
			set
			{
				if (entityData.IdDepartamento == value)
					return;

				OnColumnChanging(DepartamentoAfectadoColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DepartamentoAfectadoColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdResponsableAfectacion
		{
			get { return entityData.IdResponsableAfectacion; }
			set
			{
				if (entityData.IdResponsableAfectacion == value)
					return;

				OnColumnChanging(DepartamentoAfectadoColumn.IdResponsableAfectacion, entityData.IdResponsableAfectacion);
				entityData.IdResponsableAfectacion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DepartamentoAfectadoColumn.IdResponsableAfectacion, entityData.IdResponsableAfectacion);
				OnPropertyChanged("IdResponsableAfectacion");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string DescripcionAfectacion
		{
			get { return entityData.DescripcionAfectacion; }
			set
			{
				if (entityData.DescripcionAfectacion == value)
					return;

				OnColumnChanging(DepartamentoAfectadoColumn.DescripcionAfectacion, entityData.DescripcionAfectacion);
				entityData.DescripcionAfectacion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DepartamentoAfectadoColumn.DescripcionAfectacion, entityData.DescripcionAfectacion);
				OnPropertyChanged("DescripcionAfectacion");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string MotivoEstado
		{
			get { return entityData.MotivoEstado; }
			set
			{
				if (entityData.MotivoEstado == value)
					return;

				OnColumnChanging(DepartamentoAfectadoColumn.MotivoEstado, entityData.MotivoEstado);
				entityData.MotivoEstado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DepartamentoAfectadoColumn.MotivoEstado, entityData.MotivoEstado);
				OnPropertyChanged("MotivoEstado");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int TipoNotificacionIncidencia
		{
			get { return entityData.TipoNotificacionIncidencia; }
			set
			{
				if (entityData.TipoNotificacionIncidencia == value)
					return;

				OnColumnChanging(DepartamentoAfectadoColumn.TipoNotificacionIncidencia, entityData.TipoNotificacionIncidencia);
				entityData.TipoNotificacionIncidencia = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DepartamentoAfectadoColumn.TipoNotificacionIncidencia, entityData.TipoNotificacionIncidencia);
				OnPropertyChanged("TipoNotificacionIncidencia");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int EstadoNotificacionIncidencia
		{
			get { return entityData.EstadoNotificacionIncidencia; }
			set
			{
				if (entityData.EstadoNotificacionIncidencia == value)
					return;

				OnColumnChanging(DepartamentoAfectadoColumn.EstadoNotificacionIncidencia, entityData.EstadoNotificacionIncidencia);
				entityData.EstadoNotificacionIncidencia = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DepartamentoAfectadoColumn.EstadoNotificacionIncidencia, entityData.EstadoNotificacionIncidencia);
				OnPropertyChanged("EstadoNotificacionIncidencia");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int EstadoEnvio
		{
			get { return entityData.EstadoEnvio; }
			set
			{
				if (entityData.EstadoEnvio == value)
					return;

				OnColumnChanging(DepartamentoAfectadoColumn.EstadoEnvio, entityData.EstadoEnvio);
				entityData.EstadoEnvio = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(DepartamentoAfectadoColumn.EstadoEnvio, entityData.EstadoEnvio);
				OnPropertyChanged("EstadoEnvio");
			}
		}

		#endregion

		#region Validation and Rule Methods
		protected override void AddValidationRules()
		{
			// NotificadoPor has a NotNull rule and a 50-character limit; the data block leaves it
			// null until it is assigned.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("NotificadoPor", "NotificadoPor"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NotificadoPor", "NotificadoPor", 50));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdDepartamento", "IdDepartamento"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento", "IdDepartamento", 20));
			// IdResponsableAfectacion has only a length rule of 20, so null is not ruled out here.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResponsableAfectacion", "IdResponsableAfectacion", 20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("DescripcionAfectacion", "DescripcionAfectacion"));
			// DescripcionAfectacion is required and may hold up to 512 characters; MotivoEstado
			// below has only a 255-character limit.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionAfectacion", "DescripcionAfectacion", 512));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MotivoEstado", "MotivoEstado", 255));
			// Raised after the built-in rules, so a handler can add more rules to this instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "DepartamentoAfectado"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is built on every call. Its order matches the property order and the
			// IsPropertyChanged cases.
			get { return new string[] {"IdDepartamentoAfectado", "IdIncidencia", "FechaAlta", "NotificadoPor", "IdDepartamento", "IdResponsableAfectacion", "DescripcionAfectacion", "MotivoEstado", "TipoNotificacionIncidencia", "EstadoNotificacionIncidencia", "EstadoEnvio"}; }
		}
		#endregion

		#region Implement IEditableObject
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				// MemberwiseClone copies each field, which is enough for this block because it
				// holds only value types and strings; a second BeginEdit while an edit is open
				// keeps the first snapshot.
				backupData = entityData.Clone() as DepartamentoAfectadoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// The backup block replaces the current one, which also restores the entity state
				// stored inside it.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that was still new to the binding is removed from its list on cancel, so
				// an abandoned new row does not remain in the list.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((DepartamentoAfectado)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				// Only a dirty row changes state: a row new to the binding becomes Added, an
				// Unchanged row becomes Changed, and any other state is kept.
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
				// Cleared even when nothing changed, so a later edit is not treated as a new row.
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
			// A value of another type is stored as null, which turns off list notification and
			// removal on cancel.
			set { parentCollection = value as TList<DepartamentoAfectado>; }
		}

		private void OnEntityChanged()
		{
			// Skipped while events are suppressed, while an edit is open, or when no list is
			// attached.
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((DepartamentoAfectado)this);
		}
		#endregion

		#region Clone's
		protected virtual DepartamentoAfectado Copy(IDictionary existingCopies)
		{
			// A null map starts a new copy graph.
			if (existingCopies == null)
				existingCopies = new Hashtable();

			DepartamentoAfectado copy = new DepartamentoAfectado();
			// Registered before the copy is filled, so anything that points back at this entity
			// finds the same copy.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events are off while the copy is filled, so it raises nothing and notifies no list.
			copy.SuppressEntityEvents = true;
			// Assigning the data block directly bypasses the setters, so no per-column work runs;
			// the block's Clone ignores the map apart from creating one.
			copy.entityData = entityData.Clone(existingCopies) as DepartamentoAfectadoEntityData;
			// Custom fields are copied by name through SetPropertyValue.
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// Sets the copy's state from the source explicitly, after the data and custom fields
			// are in place.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual DepartamentoAfectado Copy()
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
			// Null passes through unchanged; a value that is not ICloneable raises
			// NotSupportedException.
			if (x == null)
				return null;
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			// Unlike the one-argument overload, this looks in the map first, so an object already
			// copied in this operation returns its existing copy. existingCopies must be non-null
			// whenever x is non-null.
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

		public virtual DepartamentoAfectado DeepCopy()
		{
			// Goes through EntityHelper rather than the map-based Copy.
			return EntityHelper.Clone<DepartamentoAfectado>(this as DepartamentoAfectado);
		}
		#endregion

		#region DepartamentoAfectadoEntityData class
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class DepartamentoAfectadoEntityData : System.ICloneable, ICloneableEx
		{
			public long IdDepartamentoAfectado;
			public long OriginalIdDepartamentoAfectado;
			public long IdIncidencia;
			public System.DateTime FechaAlta;
			public string NotificadoPor;
			public string IdDepartamento;
			public string IdResponsableAfectacion;
			public string DescripcionAfectacion;
			public string MotivoEstado;
			public int TipoNotificacionIncidencia;
			public int EstadoNotificacionIncidencia;
			public int EstadoEnvio;

			public System.Object Clone()
			{
				// Copies every field one by one, including the entity state field.
				return MemberwiseClone();
			}

			public System.Object Clone(IDictionary existingCopies)
			{
				// The map is not used after this point, so this overload gives the same result as
				// the plain Clone.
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
			/// Every new data block starts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		public bool IsPropertyChanged(DepartamentoAfectadoColumn column)
		{
			switch(column)
			{
				case DepartamentoAfectadoColumn.IdDepartamentoAfectado:
					// With no AcceptChanges snapshot, every listed column reports as changed. The
					// two-argument Equals compares boxed values, so 5 against 5 is equal and two
					// equal strings are equal.
					return _originalData == null || !Equals(entityData.IdDepartamentoAfectado, _originalData.IdDepartamentoAfectado);
				case DepartamentoAfectadoColumn.IdIncidencia:
					return _originalData == null || !Equals(entityData.IdIncidencia, _originalData.IdIncidencia);
				case DepartamentoAfectadoColumn.FechaAlta:
					return _originalData == null || !Equals(entityData.FechaAlta, _originalData.FechaAlta);
				case DepartamentoAfectadoColumn.NotificadoPor:
					return _originalData == null || !Equals(entityData.NotificadoPor, _originalData.NotificadoPor);
				case DepartamentoAfectadoColumn.IdDepartamento:
					return _originalData == null || !Equals(entityData.IdDepartamento, _originalData.IdDepartamento);
				case DepartamentoAfectadoColumn.IdResponsableAfectacion:
					return _originalData == null || !Equals(entityData.IdResponsableAfectacion, _originalData.IdResponsableAfectacion);
				case DepartamentoAfectadoColumn.DescripcionAfectacion:
					return _originalData == null || !Equals(entityData.DescripcionAfectacion, _originalData.DescripcionAfectacion);
				case DepartamentoAfectadoColumn.MotivoEstado:
					return _originalData == null || !Equals(entityData.MotivoEstado, _originalData.MotivoEstado);
				case DepartamentoAfectadoColumn.TipoNotificacionIncidencia:
					return _originalData == null || !Equals(entityData.TipoNotificacionIncidencia, _originalData.TipoNotificacionIncidencia);
				case DepartamentoAfectadoColumn.EstadoNotificacionIncidencia:
					return _originalData == null || !Equals(entityData.EstadoNotificacionIncidencia, _originalData.EstadoNotificacionIncidencia);
				case DepartamentoAfectadoColumn.EstadoEnvio:
					return _originalData == null || !Equals(entityData.EstadoEnvio, _originalData.EstadoEnvio);
				// Columns not listed return false even when there is no snapshot.
				default:
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public DepartamentoAfectadoEntityData OriginalData
		{
			// Returns the snapshot itself, not a copy, so changing its fields moves the baseline
			// used by IsPropertyChanged and CancelChanges.
			get { return _originalData; }
		}

		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			// Any open edit is cancelled first, so its backup cannot overwrite the restored
			// values.
			iEditable.CancelEdit();
			entityData = null;
			// With a snapshot, the current data becomes a copy of it; without one, the entity
			// resets to default values in the Added state.
			if (_originalData != null)
				entityData = _originalData.Clone() as DepartamentoAfectadoEntityData;
			else
				entityData = new DepartamentoAfectadoEntityData();
		}

		public override void AcceptChanges()
		{
			// The base runs first, and the snapshot is then taken from the data as it stands after
			// the base call.
			base.AcceptChanges();
			_originalData = null;
			// A copy is stored, so later edits to the entity do not change the baseline.
			_originalData = entityData.Clone() as DepartamentoAfectadoEntityData;
		}
		#endregion

		#region IEntityId Members
		[XmlIgnore]
		public virtual DepartamentoAfectadoKey EntityId
		{
			get
			{
				// Created on first read, from this entity.
				if (_entityId == null)
					_entityId = new DepartamentoAfectadoKey(this);
				return _entityId;
			}
			set
			{
				// The key is pointed back at this entity before it is stored; assigning null
				// clears it, and the next read builds a new one.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		DepartamentoAfectadoKey _entityId;
		#endregion

		#region EntityState
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			// Read from the data block, so swapping blocks also changes the state.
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
				// Example: with IdDepartamentoAfectado 42 the key is "DepartamentoAfectado|42",
				// and once built it does not follow later changes to the key.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("DepartamentoAfectado").Append("|").Append(this.IdDepartamentoAfectado).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so the key can be replaced but never cleared.
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc
		public override string ToString()
		{
			// The runtime type name comes first, followed by one line per column.
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		public virtual void OnColumnChanging(DepartamentoAfectadoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				// The delegate is copied to a local before the null check, so the check and the
				// call use the same handler list.
				DepartamentoAfectadoEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new DepartamentoAfectadoEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(DepartamentoAfectadoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				DepartamentoAfectadoEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new DepartamentoAfectadoEventArgs(column, value));
				// The parent list is told after the handlers have run, and only when events are
				// not suppressed.
				OnEntityChanged();
			}
		}

		[Browsable(false)]
		public override bool IsInternal
		{
			// Always false for this entity.
			get { return false; }
		}
		#endregion
	}
}
