/*
 * Holds one row of the 'TareaMantenimiento' table as an editable, change-tracked object. All
 * column values live in a nested data object, and up to three copies of it exist: the current
 * data, a snapshot taken by AcceptChanges that IsPropertyChanged compares against and
 * CancelChanges restores, and a backup kept only between BeginEdit and EndEdit or CancelEdit for
 * data binding. Each property setter ignores equal values, raises ColumnChanging with the old
 * value, stores the new one, moves the state from Unchanged to Changed, then raises ColumnChanged,
 * which also notifies the parent list. EntityState is stored inside the data object, so swapping
 * or copying that object swaps or copies the state too.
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
	/// An entity class that represents a single row in the 'TareaMantenimiento' table.
	/// Built from the columns of <see cref="TareaMantenimientoColumn"/> and the members of <see cref="ITareaMantenimiento"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class TareaMantenimientoBase : EntityBase, ITareaMantenimiento, IEntityId<TareaMantenimientoKey>, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Current column values and the entity state; replaced wholesale by CancelEdit and
		/// CancelChanges rather than through the setters.
		/// </summary>
		private TareaMantenimientoEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges; stays null until AcceptChanges has run, and while it is
		/// null every column counts as changed.
		/// </summary>
		private TareaMantenimientoEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit so CancelEdit can roll back; only non-null while an edit is
		/// open.
		/// </summary>
		private TareaMantenimientoEntityData backupData;
		/// <summary>
		/// Cached by the EntityTrackingKey getter on first use and not rebuilt when IdTarea changes
		/// afterwards.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit; while it is set, column changes are
		/// not reported to the parent list.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Not serialized, so a deserialized entity has no parent list until ParentCollection is
		/// set again.
		/// </summary>
		[NonSerialized]
		private TList<TareaMantenimiento> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// Static, so a handler added here runs for every instance when its rules are built, not
		/// just for one entity.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Handlers are excluded from serialization and are not carried over to a deserialized
		/// entity.
		/// </summary>
		[field:NonSerialized]
		public event TareaMantenimientoEventHandler ColumnChanging;

		[field:NonSerialized]
		public event TareaMantenimientoEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// The new data object starts with EntityState Added, so a freshly built entity counts as
		/// new until its state is changed.
		/// </summary>
		public TareaMantenimientoBase()
		{
			entityData = new TareaMantenimientoEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		/// <summary>
		/// Every column setter below follows the same order: the equality check makes assigning the
		/// current value a no-op with no events and no state change, the changing event gets the
		/// old value, the changed event gets the new one.
		/// </summary>
		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdTarea
		{
			get { return entityData.IdTarea; }
			set
			{
				if (entityData.IdTarea == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.IdTarea, entityData.IdTarea);
				entityData.IdTarea = value;
				// The key object is kept in step with IdTarea; this is the only setter that
				// touches EntityId.
				EntityId.IdTarea = value;
				// Only Unchanged moves to Changed; an Added or other state is left as it is, so
				// editing a new entity keeps it Added.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.IdTarea, entityData.IdTarea);
				OnPropertyChanged("IdTarea");
			}
		}

		/// <summary>
		/// Plain field access: setting it raises no events and leaves EntityState alone.
		/// </summary>
		[Browsable(false)]
		public virtual int OriginalIdTarea
		{
			get { return entityData.OriginalIdTarea; }
			set { entityData.OriginalIdTarea = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdActivo
		{
			get { return entityData.IdActivo; }
			set
			{
				// With int? the comparison is lifted, so null equals null and setting null twice
				// is still a no-op.
				if (entityData.IdActivo == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.IdActivo, entityData.IdActivo);
				entityData.IdActivo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.IdActivo, entityData.IdActivo);
				OnPropertyChanged("IdActivo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdOperacion
		{
			get { return entityData.IdOperacion; }
			set
			{
				if (entityData.IdOperacion == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.IdOperacion, entityData.IdOperacion);
				entityData.IdOperacion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.IdOperacion, entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string Tarea
		{
			get { return entityData.Tarea; }
			set
			{
				// String equality here is by value and case-sensitive, so "abc" replacing "ABC"
				// counts as a change.
				if (entityData.Tarea == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.Tarea, entityData.Tarea);
				entityData.Tarea = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.Tarea, entityData.Tarea);
				OnPropertyChanged("Tarea");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int PeriodoGarantia
		{
			get { return entityData.PeriodoGarantia; }
			set
			{
				if (entityData.PeriodoGarantia == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.PeriodoGarantia, entityData.PeriodoGarantia);
				entityData.PeriodoGarantia = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.PeriodoGarantia, entityData.PeriodoGarantia);
				OnPropertyChanged("PeriodoGarantia");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string DescripcionTarea
		{
			get { return entityData.DescripcionTarea; }
			set
			{
				if (entityData.DescripcionTarea == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.DescripcionTarea, entityData.DescripcionTarea);
				entityData.DescripcionTarea = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.DescripcionTarea, entityData.DescripcionTarea);
				OnPropertyChanged("DescripcionTarea");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool Laborable
		{
			get { return entityData.Laborable; }
			set
			{
				if (entityData.Laborable == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.Laborable, entityData.Laborable);
				entityData.Laborable = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.Laborable, entityData.Laborable);
				OnPropertyChanged("Laborable");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal Duracion
		{
			get { return entityData.Duracion; }
			set
			{
				if (entityData.Duracion == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.Duracion, entityData.Duracion);
				entityData.Duracion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.Duracion, entityData.Duracion);
				OnPropertyChanged("Duracion");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int EstadoTarea
		{
			get { return entityData.EstadoTarea; }
			set
			{
				if (entityData.EstadoTarea == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.EstadoTarea, entityData.EstadoTarea);
				entityData.EstadoTarea = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.EstadoTarea, entityData.EstadoTarea);
				OnPropertyChanged("EstadoTarea");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.DateTime FechaInicioTarea
		{
			get { return entityData.FechaInicioTarea; }
			set
			{
				if (entityData.FechaInicioTarea == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.FechaInicioTarea, entityData.FechaInicioTarea);
				entityData.FechaInicioTarea = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.FechaInicioTarea, entityData.FechaInicioTarea);
				OnPropertyChanged("FechaInicioTarea");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.DateTime FechaFinTarea
		{
			get { return entityData.FechaFinTarea; }
			set
			{
				if (entityData.FechaFinTarea == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.FechaFinTarea, entityData.FechaFinTarea);
				entityData.FechaFinTarea = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.FechaFinTarea, entityData.FechaFinTarea);
				OnPropertyChanged("FechaFinTarea");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int TipoRecurrencia
		{
			get { return entityData.TipoRecurrencia; }
			set
			{
				if (entityData.TipoRecurrencia == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.TipoRecurrencia, entityData.TipoRecurrencia);
				entityData.TipoRecurrencia = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.TipoRecurrencia, entityData.TipoRecurrencia);
				OnPropertyChanged("TipoRecurrencia");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdRecurrencia
		{
			get { return entityData.IdRecurrencia; }
			set
			{
				if (entityData.IdRecurrencia == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.IdRecurrencia, entityData.IdRecurrencia);
				entityData.IdRecurrencia = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.IdRecurrencia, entityData.IdRecurrencia);
				OnPropertyChanged("IdRecurrencia");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdTareaModelo
		{
			get { return entityData.IdTareaModelo; }
			set
			{
				if (entityData.IdTareaModelo == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.IdTareaModelo, entityData.IdTareaModelo);
				entityData.IdTareaModelo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.IdTareaModelo, entityData.IdTareaModelo);
				OnPropertyChanged("IdTareaModelo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdNode
		{
			get { return entityData.IdNode; }
			set
			{
				if (entityData.IdNode == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool EsHeredable
		{
			get { return entityData.EsHeredable; }
			set
			{
				if (entityData.EsHeredable == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.EsHeredable, entityData.EsHeredable);
				entityData.EsHeredable = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.EsHeredable, entityData.EsHeredable);
				OnPropertyChanged("EsHeredable");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdPlan
		{
			get { return entityData.IdPlan; }
			set
			{
				if (entityData.IdPlan == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.IdPlan, entityData.IdPlan);
				entityData.IdPlan = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.IdPlan, entityData.IdPlan);
				OnPropertyChanged("IdPlan");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string FrecuenciaTarea
		{
			get { return entityData.FrecuenciaTarea; }
			set
			{
				if (entityData.FrecuenciaTarea == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.FrecuenciaTarea, entityData.FrecuenciaTarea);
				entityData.FrecuenciaTarea = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.FrecuenciaTarea, entityData.FrecuenciaTarea);
				OnPropertyChanged("FrecuenciaTarea");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdTipoTarea
		{
			get { return entityData.IdTipoTarea; }
			set
			{
				if (entityData.IdTipoTarea == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.IdTipoTarea, entityData.IdTipoTarea);
				entityData.IdTipoTarea = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.IdTipoTarea, entityData.IdTipoTarea);
				OnPropertyChanged("IdTipoTarea");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdProyecto
		{
			get { return entityData.IdProyecto; }
			set
			{
				if (entityData.IdProyecto == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdResponsableSupervision
		{
			get { return entityData.IdResponsableSupervision; }
			set
			{
				if (entityData.IdResponsableSupervision == value)
					return;

				OnColumnChanging(TareaMantenimientoColumn.IdResponsableSupervision, entityData.IdResponsableSupervision);
				entityData.IdResponsableSupervision = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.IdResponsableSupervision, entityData.IdResponsableSupervision);
				OnPropertyChanged("IdResponsableSupervision");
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

				OnColumnChanging(TareaMantenimientoColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(TareaMantenimientoColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}

		/// <summary>
		/// Collection setters just swap the list reference; no events fire and EntityState does not
		/// change.
		/// </summary>
		[Bindable(false)]
		public virtual TList<TareaMantenimiento> TareaMantenimientoCollection
		{
			get { return entityData.TareaMantenimientoCollection; }
			set { entityData.TareaMantenimientoCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<LineaTareaMantenimiento> LineaTareaMantenimientoCollection
		{
			get { return entityData.LineaTareaMantenimientoCollection; }
			set { entityData.LineaTareaMantenimientoCollection = value; }
		}
		#endregion

		#region Validation and Rule Methods
		/// <summary>
		/// Limits are counted in characters; for example a Tarea of 151 characters breaks the 150
		/// limit. Only these six string columns get length rules here, and extra rules can be
		/// hooked in through AfterAddValidationRules, which runs after them.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Tarea", "Tarea", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionTarea", "DescripcionTarea", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FrecuenciaTarea", "FrecuenciaTarea", 100));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "IdProyecto", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdResponsableSupervision", "IdResponsableSupervision", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento", "IdDepartamento", 20));
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "TareaMantenimiento"; }
		}

		/// <summary>
		/// A new array is built on each call; ToString walks it in this order.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] {"IdTarea", "IdActivo", "IdOperacion", "Tarea", "PeriodoGarantia", "DescripcionTarea", "Laborable", "Duracion", "EstadoTarea", "FechaInicioTarea", "FechaFinTarea", "TipoRecurrencia", "IdRecurrencia", "IdTareaModelo", "IdNode", "EsHeredable", "IdPlan", "FrecuenciaTarea", "IdTipoTarea", "IdProyecto", "IdResponsableSupervision", "IdDepartamento"}; }
		}
		#endregion

		#region Implement IEditableObject
		/// <summary>
		/// Only the first BeginEdit takes a backup; nested calls are ignored until the edit ends.
		/// The parameterless Clone is a memberwise copy, so the backup shares both TList objects
		/// with the current data.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				backupData = entityData.Clone() as TareaMantenimientoEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restoring the backup also restores EntityState, since the state lives inside the data
		/// object. A row that was added through binding and never committed is also removed from
		/// its parent list.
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
						parentCollection.Remove((TareaMantenimiento)this);
				}
			}
		}

		/// <summary>
		/// The state is only advanced if IsDirty reports a change: a row new through binding
		/// becomes Added, an Unchanged row becomes Changed, and any other state is left alone.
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
				// Cleared in every case so a later edit of the same row is not treated as a new
				// binding.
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
			// The 'as' cast turns any object that is not a TList of TareaMantenimiento into null,
			// which detaches the entity.
			set { parentCollection = value as TList<TareaMantenimiento>; }
		}

		/// <summary>
		/// Reached only from OnColumnChanged; changes made while an edit is open or with events
		/// suppressed never reach the parent list.
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((TareaMantenimiento)this);
		}
		#endregion

		#region Clone's
		/// <summary>
		/// existingCopies maps each original to its copy so objects reached more than once are
		/// copied only once. This entity is registered before its data is cloned, so a nested
		/// lookup of this object finds the copy.
		/// </summary>
		protected virtual TareaMantenimiento Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			TareaMantenimiento copy = new TareaMantenimiento();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events stay off while the copy is filled so the copy raises no column or parent
			// notifications.
			copy.SuppressEntityEvents = true;
			// Only the current data is copied; the snapshot, edit backup, parent list, tracking
			// key and key object are not, so on the copy IsPropertyChanged returns true for every
			// column.
			copy.entityData = entityData.Clone(existingCopies) as TareaMantenimientoEntityData;
			// Custom fields are applied through SetPropertyValue by name after the column data is
			// in place.
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual TareaMantenimiento Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// 'new' hides the inherited Clone; a call through a base-class reference does not reach
		/// this method.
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
		/// Null gives null; anything that does not implement ICloneable throws
		/// NotSupportedException.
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
		/// Checks the map first so a shared object yields the copy already made, then prefers the
		/// map-aware Clone over the plain one. existingCopies must not be null, since Contains is
		/// called on it straight away.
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
		/// Delegates the whole copy to EntityHelper.Clone instead of the Copy path above.
		/// </summary>
		public virtual TareaMantenimiento DeepCopy()
		{
			return EntityHelper.Clone<TareaMantenimiento>(this as TareaMantenimiento);
		}
		#endregion

		#region TareaMantenimientoEntityData class
		/// <summary>
		/// Holds every column as a public field plus the entity state, so the whole row can be
		/// swapped or copied as one object.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class TareaMantenimientoEntityData : System.ICloneable, ICloneableEx
		{
			public int IdTarea;
			public int OriginalIdTarea;
			public int? IdActivo;
			public int? IdOperacion;
			public string Tarea;
			public int PeriodoGarantia;
			public string DescripcionTarea;
			public bool Laborable;
			public decimal Duracion;
			public int EstadoTarea;
			public System.DateTime FechaInicioTarea;
			public System.DateTime FechaFinTarea;
			public int TipoRecurrencia;
			public long? IdRecurrencia;
			public int? IdTareaModelo;
			public int? IdNode;
			public bool EsHeredable;
			public int? IdPlan;
			public string FrecuenciaTarea;
			public int? IdTipoTarea;
			public string IdProyecto;
			public string IdResponsableSupervision;
			public string IdDepartamento;
			/// <summary>
			/// Both lists start empty, so they are non-null unless a caller assigns null.
			/// </summary>
			public TList<TareaMantenimiento> TareaMantenimientoCollection = new TList<TareaMantenimiento>();
			public TList<LineaTareaMantenimiento> LineaTareaMantenimientoCollection = new TList<LineaTareaMantenimiento>();

			/// <summary>
			/// Memberwise copy: values and strings are copied, the two lists are shared with the
			/// original.
			/// </summary>
			public System.Object Clone()
			{
				return MemberwiseClone();
			}

			/// <summary>
			/// Starts from a memberwise copy and then replaces only the two lists with copies made
			/// through MakeCopyOf, using the shared map so lists already copied are reused.
			/// </summary>
			public System.Object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				TareaMantenimientoEntityData copy = (TareaMantenimientoEntityData)MemberwiseClone();
				copy.TareaMantenimientoCollection = (TList<TareaMantenimiento>) TareaMantenimientoBase.MakeCopyOf(this.TareaMantenimientoCollection, existingCopies);
				copy.LineaTareaMantenimientoCollection = (TList<LineaTareaMantenimiento>) TareaMantenimientoBase.MakeCopyOf(this.LineaTareaMantenimientoCollection, existingCopies);
				return copy;
			}

			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Starts as Added; a memberwise clone copies this field, so clones keep the state of
			/// their source.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		/// <summary>
		/// Compares the current value with the AcceptChanges snapshot using object.Equals, so boxed
		/// numbers, nullables and strings compare by value. Example: snapshot Tarea "A", set to "B"
		/// gives true; set back to "A" gives false even though EntityState stays Changed. Without a
		/// snapshot every column returns true; an unlisted column returns false.
		/// </summary>
		public bool IsPropertyChanged(TareaMantenimientoColumn column)
		{
			switch(column)
			{
				case TareaMantenimientoColumn.IdTarea:
					return _originalData == null || !Equals(entityData.IdTarea, _originalData.IdTarea);
				case TareaMantenimientoColumn.IdActivo:
					return _originalData == null || !Equals(entityData.IdActivo, _originalData.IdActivo);
				case TareaMantenimientoColumn.IdOperacion:
					return _originalData == null || !Equals(entityData.IdOperacion, _originalData.IdOperacion);
				case TareaMantenimientoColumn.Tarea:
					return _originalData == null || !Equals(entityData.Tarea, _originalData.Tarea);
				case TareaMantenimientoColumn.PeriodoGarantia:
					return _originalData == null || !Equals(entityData.PeriodoGarantia, _originalData.PeriodoGarantia);
				case TareaMantenimientoColumn.DescripcionTarea:
					return _originalData == null || !Equals(entityData.DescripcionTarea, _originalData.DescripcionTarea);
				case TareaMantenimientoColumn.Laborable:
					return _originalData == null || !Equals(entityData.Laborable, _originalData.Laborable);
				case TareaMantenimientoColumn.Duracion:
					return _originalData == null || !Equals(entityData.Duracion, _originalData.Duracion);
				case TareaMantenimientoColumn.EstadoTarea:
					return _originalData == null || !Equals(entityData.EstadoTarea, _originalData.EstadoTarea);
				case TareaMantenimientoColumn.FechaInicioTarea:
					return _originalData == null || !Equals(entityData.FechaInicioTarea, _originalData.FechaInicioTarea);
				case TareaMantenimientoColumn.FechaFinTarea:
					return _originalData == null || !Equals(entityData.FechaFinTarea, _originalData.FechaFinTarea);
				case TareaMantenimientoColumn.TipoRecurrencia:
					return _originalData == null || !Equals(entityData.TipoRecurrencia, _originalData.TipoRecurrencia);
				case TareaMantenimientoColumn.IdRecurrencia:
					return _originalData == null || !Equals(entityData.IdRecurrencia, _originalData.IdRecurrencia);
				case TareaMantenimientoColumn.IdTareaModelo:
					return _originalData == null || !Equals(entityData.IdTareaModelo, _originalData.IdTareaModelo);
				case TareaMantenimientoColumn.IdNode:
					return _originalData == null || !Equals(entityData.IdNode, _originalData.IdNode);
				case TareaMantenimientoColumn.EsHeredable:
					return _originalData == null || !Equals(entityData.EsHeredable, _originalData.EsHeredable);
				case TareaMantenimientoColumn.IdPlan:
					return _originalData == null || !Equals(entityData.IdPlan, _originalData.IdPlan);
				case TareaMantenimientoColumn.FrecuenciaTarea:
					return _originalData == null || !Equals(entityData.FrecuenciaTarea, _originalData.FrecuenciaTarea);
				case TareaMantenimientoColumn.IdTipoTarea:
					return _originalData == null || !Equals(entityData.IdTipoTarea, _originalData.IdTipoTarea);
				case TareaMantenimientoColumn.IdProyecto:
					return _originalData == null || !Equals(entityData.IdProyecto, _originalData.IdProyecto);
				case TareaMantenimientoColumn.IdResponsableSupervision:
					return _originalData == null || !Equals(entityData.IdResponsableSupervision, _originalData.IdResponsableSupervision);
				case TareaMantenimientoColumn.IdDepartamento:
					return _originalData == null || !Equals(entityData.IdDepartamento, _originalData.IdDepartamento);
				default:
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public TareaMantenimientoEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// CancelEdit runs first and does nothing if no edit is open. The data object is then
		/// swapped directly, so no column events fire and EntityId is not updated.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			// The snapshot is cloned rather than reused so later edits do not alter it; the clone
			// is memberwise, so the lists are shared with the snapshot. With no snapshot the
			// entity falls back to empty data in state Added.
			if (_originalData != null)
				entityData = _originalData.Clone() as TareaMantenimientoEntityData;
			else
				entityData = new TareaMantenimientoEntityData();
		}

		/// <summary>
		/// The base call runs first so anything it changes on this entity, including EntityState
		/// held in entityData, is part of the new snapshot.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			// Memberwise copy: later column edits leave the snapshot intact, but changes inside
			// the two lists show up in both.
			_originalData = entityData.Clone() as TareaMantenimientoEntityData;
		}
		#endregion

		#region IEntityId Members
		[XmlIgnore]
		public virtual TareaMantenimientoKey EntityId
		{
			// Created on first access from this entity and then reused; the IdTarea setter keeps
			// its IdTarea in step.
			get
			{
				if (_entityId == null)
					_entityId = new TareaMantenimientoKey(this);
				return _entityId;
			}
			set
			{
				// A key assigned from outside is pointed at this entity; null is stored as is and
				// the getter then builds a new key.
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		TareaMantenimientoKey _entityId;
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
				// Type name and IdTarea joined by a pipe; with IdTarea 42 the key is
				// "TareaMantenimiento|42". Built once, so it keeps the IdTarea held at first
				// access.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("TareaMantenimiento").Append("|").Append(this.IdTarea).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null is ignored, so an assigned key cannot be cleared back to the computed
				// default.
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc
		/// <summary>
		/// Output is the type name, then one "- Column: value" line per entry of TableColumns, then
		/// a trailing newline.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		public virtual void OnColumnChanging(TareaMantenimientoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				// The delegate is copied to a local first so a handler removed after the null
				// check cannot leave a null to invoke.
				TareaMantenimientoEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new TareaMantenimientoEventArgs(column, value));
			}
		}

		/// <summary>
		/// Besides raising ColumnChanged this reports the change to the parent list; with
		/// SuppressEntityEvents set, neither happens.
		/// </summary>
		public virtual void OnColumnChanged(TareaMantenimientoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				TareaMantenimientoEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new TareaMantenimientoEventArgs(column, value));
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
