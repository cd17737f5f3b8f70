/*
 * Holds one LineaTareaMantenimiento row with change tracking, validation rules and a key built on
 * IdLineaTareaMantenimiento. Every value and the EntityState sit in one
 * LineaTareaMantenimientoEntityData, so reverting or copying replaces that object as a whole. Each
 * setter skips equal values, raises ColumnChanging with the old value, stores the new one, moves
 * Unchanged to Changed, raises ColumnChanged, tells the owning TList and raises PropertyChanged.
 * AcceptChanges snapshots the data for IsPropertyChanged and CancelChanges, while BeginEdit,
 * CancelEdit and EndEdit keep their own backup for one binding edit. The IdLineaTareaMantenimiento
 * setter also keeps EntityId in step.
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
	/// An entity class that represents a single row in the 'LineaTareaMantenimiento' table.
	/// Built from the columns of <see cref="LineaTareaMantenimientoColumn"/> and the members of <see cref="ILineaTareaMantenimiento"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class LineaTareaMantenimientoBase : EntityBase, ILineaTareaMantenimiento, IEntityId<LineaTareaMantenimientoKey>, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Current values of all 27 columns and the EntityState; CancelEdit, CancelChanges and Copy
		/// replace this object rather than resetting fields one by one.
		/// </summary>
		private LineaTareaMantenimientoEntityData entityData;
		/// <summary>
		/// Clone of entityData taken by AcceptChanges and never changed by setters; null until
		/// then, in which case IsPropertyChanged reports true for every listed column and
		/// CancelChanges falls back to default values.
		/// </summary>
		private LineaTareaMantenimientoEntityData _originalData;
		/// <summary>
		/// Set only by BeginEdit and cleared by CancelEdit or EndEdit, so it is null whenever no
		/// binding edit is open.
		/// </summary>
		private LineaTareaMantenimientoEntityData backupData;
		/// <summary>
		/// Filled on the first read of EntityTrackingKey and kept from then on, even if
		/// IdLineaTareaMantenimiento changes later.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Guards the edit: a second BeginEdit keeps the first backup, CancelEdit and EndEdit do
		/// nothing without an open edit, and OnEntityChanged stays silent while it is true.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Not serialized, so after deserialization the entity has no owner to notify or remove
		/// itself from until ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<LineaTareaMantenimiento> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// One static event shared by every instance; handlers receive the entity whose rules are
		/// being built and can register extra rules on it.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// field:NonSerialized keeps subscribers out of serialization, so a deserialized entity
		/// starts with no ColumnChanging or ColumnChanged handlers.
		/// </summary>
		[field:NonSerialized]
		public event LineaTareaMantenimientoEventHandler ColumnChanging;

		[field:NonSerialized]
		public event LineaTareaMantenimientoEventHandler ColumnChanged;
		#endregion

		#region Constructors
		public LineaTareaMantenimientoBase()
		{
			entityData = new LineaTareaMantenimientoEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdTarea
		{
			get { return entityData.IdTarea; }
			set
			{
				// Same value returns before any event; otherwise ColumnChanging handlers see the
				// old value, ColumnChanged handlers the new one.
				if (entityData.IdTarea == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdTarea, entityData.IdTarea);
				entityData.IdTarea = value;
				// A newly built entity starts Added and stays Added through any number of sets;
				// only an Unchanged entity becomes Changed.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdTarea, entityData.IdTarea);
				OnPropertyChanged("IdTarea");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdLineaTareaMantenimiento
		{
			get { return entityData.IdLineaTareaMantenimiento; }
			set
			{
				if (entityData.IdLineaTareaMantenimiento == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdLineaTareaMantenimiento, entityData.IdLineaTareaMantenimiento);
				entityData.IdLineaTareaMantenimiento = value;
				// Keeps the key object's value equal to the column; reading EntityId here creates
				// the key if none exists yet. The cached EntityTrackingKey is not refreshed here,
				// so one read before this change keeps the old id.
				EntityId.IdLineaTareaMantenimiento = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdLineaTareaMantenimiento, entityData.IdLineaTareaMantenimiento);
				OnPropertyChanged("IdLineaTareaMantenimiento");
			}
		}

		/// <summary>
		/// Plain storage with no events or state change; IdLineaTareaMantenimiento is the only
		/// column here with an Original counterpart, and it is not part of TableColumns.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaTareaMantenimiento
		{
			get { return entityData.OriginalIdLineaTareaMantenimiento; }
			set { entityData.OriginalIdLineaTareaMantenimiento = value; }
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int IdTipoRecurso
		{
			get { return entityData.IdTipoRecurso; }
			set
			{
				if (entityData.IdTipoRecurso == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdTipoRecurso, entityData.IdTipoRecurso);
				entityData.IdTipoRecurso = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdTipoRecurso, entityData.IdTipoRecurso);
				OnPropertyChanged("IdTipoRecurso");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }
			set
			{
				// decimal == compares value, not scale, so setting 1.00 over 1.0 counts as equal
				// and changes nothing; IsPropertyChanged treats such values as equal too.
				if (entityData.Unidades == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdUnidadBase
		{
			get { return entityData.IdUnidadBase; }
			set
			{
				// String == compares content, so an equal string from another instance, or null
				// over null, is a no-op. The setter accepts null or long text; the NotNull and
				// 10-character limits are only rules registered in AddValidationRules.
				if (entityData.IdUnidadBase == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal PrecioCoste
		{
			get { return entityData.PrecioCoste; }
			set
			{
				if (entityData.PrecioCoste == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string ObservacionesLinea
		{
			get { return entityData.ObservacionesLinea; }
			set
			{
				if (entityData.ObservacionesLinea == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				entityData.ObservacionesLinea = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdArticulo
		{
			get { return entityData.IdArticulo; }
			set
			{
				if (entityData.IdArticulo == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdEmpleado
		{
			get { return entityData.IdEmpleado; }
			set
			{
				if (entityData.IdEmpleado == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdProveedor
		{
			get { return entityData.IdProveedor; }
			set
			{
				if (entityData.IdProveedor == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdProveedor, entityData.IdProveedor);
				entityData.IdProveedor = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdProveedor, entityData.IdProveedor);
				OnPropertyChanged("IdProveedor");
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

				OnColumnChanging(LineaTareaMantenimientoColumn.Recurso, entityData.Recurso);
				entityData.Recurso = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.Recurso, entityData.Recurso);
				OnPropertyChanged("Recurso");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdMoneda
		{
			get { return entityData.IdMoneda; }
			set
			{
				if (entityData.IdMoneda == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal Delay
		{
			get { return entityData.Delay; }
			set
			{
				if (entityData.Delay == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.Delay, entityData.Delay);
				entityData.Delay = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.Delay, entityData.Delay);
				OnPropertyChanged("Delay");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdOperacion
		{
			get { return entityData.IdOperacion; }
			set
			{
				// Lifted == on int? treats null as equal only to null, so clearing 5 to null, or
				// setting 0 over null, runs the full event sequence.
				if (entityData.IdOperacion == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdOperacion, entityData.IdOperacion);
				entityData.IdOperacion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdOperacion, entityData.IdOperacion);
				OnPropertyChanged("IdOperacion");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdActivo
		{
			get { return entityData.IdActivo; }
			set
			{
				if (entityData.IdActivo == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdActivo, entityData.IdActivo);
				entityData.IdActivo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdActivo, entityData.IdActivo);
				OnPropertyChanged("IdActivo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdCategoriaProfesional
		{
			get { return entityData.IdCategoriaProfesional; }
			set
			{
				if (entityData.IdCategoriaProfesional == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdCategoriaProfesional, entityData.IdCategoriaProfesional);
				entityData.IdCategoriaProfesional = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdCategoriaProfesional, entityData.IdCategoriaProfesional);
				OnPropertyChanged("IdCategoriaProfesional");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdTarifa
		{
			get { return entityData.IdTarifa; }
			set
			{
				if (entityData.IdTarifa == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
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

				OnColumnChanging(LineaTareaMantenimientoColumn.IdNode, entityData.IdNode);
				entityData.IdNode = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdNode, entityData.IdNode);
				OnPropertyChanged("IdNode");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool RequiereRevision
		{
			get { return entityData.RequiereRevision; }
			set
			{
				if (entityData.RequiereRevision == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.RequiereRevision, entityData.RequiereRevision);
				entityData.RequiereRevision = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.RequiereRevision, entityData.RequiereRevision);
				OnPropertyChanged("RequiereRevision");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdUnidadPrecio
		{
			get { return entityData.IdUnidadPrecio; }
			set
			{
				if (entityData.IdUnidadPrecio == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal? UnidadesPorBulto
		{
			get { return entityData.UnidadesPorBulto; }
			set
			{
				// Same decimal rule as Unidades: 2.50 over 2.5 is no change, while null against
				// any number is a change.
				if (entityData.UnidadesPorBulto == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				entityData.UnidadesPorBulto = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.UnidadesPorBulto, entityData.UnidadesPorBulto);
				OnPropertyChanged("UnidadesPorBulto");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? Bultos
		{
			get { return entityData.Bultos; }
			set
			{
				if (entityData.Bultos == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.Bultos, entityData.Bultos);
				entityData.Bultos = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.Bultos, entityData.Bultos);
				OnPropertyChanged("Bultos");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdCentroTrabajo
		{
			get { return entityData.IdCentroTrabajo; }
			set
			{
				if (entityData.IdCentroTrabajo == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				entityData.IdCentroTrabajo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdCentroTrabajo, entityData.IdCentroTrabajo);
				OnPropertyChanged("IdCentroTrabajo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdTurno
		{
			get { return entityData.IdTurno; }
			set
			{
				if (entityData.IdTurno == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdTurno, entityData.IdTurno);
				entityData.IdTurno = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdTurno, entityData.IdTurno);
				OnPropertyChanged("IdTurno");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdCargo
		{
			get { return entityData.IdCargo; }
			set
			{
				if (entityData.IdCargo == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdCargo, entityData.IdCargo);
				entityData.IdCargo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdCargo, entityData.IdCargo);
				OnPropertyChanged("IdCargo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdParametroMantenimiento
		{
			get { return entityData.IdParametroMantenimiento; }
			set
			{
				if (entityData.IdParametroMantenimiento == value)
					return;

				OnColumnChanging(LineaTareaMantenimientoColumn.IdParametroMantenimiento, entityData.IdParametroMantenimiento);
				entityData.IdParametroMantenimiento = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdParametroMantenimiento, entityData.IdParametroMantenimiento);
				OnPropertyChanged("IdParametroMantenimiento");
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

				OnColumnChanging(LineaTareaMantenimientoColumn.IdDepartamento, entityData.IdDepartamento);
				entityData.IdDepartamento = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineaTareaMantenimientoColumn.IdDepartamento, entityData.IdDepartamento);
				OnPropertyChanged("IdDepartamento");
			}
		}

		#endregion

		#region Validation and Rule Methods
		protected override void AddValidationRules()
		{
			// IdUnidadBase is the only column given a NotNull rule; the other string columns are
			// limited only in length, such as IdMoneda to 3 and ObservacionesLinea to 1024
			// characters.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "IdUnidadBase"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "IdUnidadBase", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "ObservacionesLinea", 1024));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "IdArticulo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "IdEmpleado", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProveedor", "IdProveedor", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Recurso", "Recurso", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "IdMoneda", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCategoriaProfesional", "IdCategoriaProfesional", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "IdUnidadPrecio", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCargo", "IdCargo", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdDepartamento", "IdDepartamento", 20));
			// Raised after the built-in rules, so handlers see them already registered.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "LineaTareaMantenimiento"; }
		}

		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			// The 27 names in property order; ToString looks each one up by name through
			// EntityUtil.GetPropertyValue, so a name must match a property exactly. A new array is
			// returned on every read.
			get { return new string[] {"IdTarea", "IdLineaTareaMantenimiento", "IdTipoRecurso", "Unidades", "IdUnidadBase", "PrecioCoste", "ObservacionesLinea", "IdArticulo", "IdEmpleado", "IdProveedor", "Recurso", "IdMoneda", "Delay", "IdOperacion", "IdActivo", "IdCategoriaProfesional", "IdTarifa", "IdNode", "RequiereRevision", "IdUnidadPrecio", "UnidadesPorBulto", "Bultos", "IdCentroTrabajo", "IdTurno", "IdCargo", "IdParametroMantenimiento", "IdDepartamento"}; }
		}
		#endregion

		#region Implement IEditableObject
		void IEditableObject.BeginEdit()
		{
			// Clones the data once per edit so CancelEdit can return to the values seen at the
			// start.
			if (inTxn == false)
			{
				backupData = entityData.Clone() as LineaTareaMantenimientoEntityData;
				inTxn = true;
			}
		}

		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// Putting backupData back also puts back the EntityState, since it lives in the
				// entity data. A row that binding marked as new is then removed from its owning
				// collection, if it has one.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((LineaTareaMantenimiento)this);
				}
			}
		}

		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				// Dirty and new from binding becomes Added; dirty and Unchanged becomes Changed;
				// with nothing dirty the state is kept.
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
				// Cleared whether or not anything was dirty, so a later CancelEdit no longer
				// removes the row from its collection unless the flag is set again.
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
			// The as cast turns any other collection type into null, leaving the entity without an
			// owner.
			set { parentCollection = value as TList<LineaTareaMantenimiento>; }
		}

		private void OnEntityChanged()
		{
			// Skipped during an edit and while events are suppressed, so the collection hears of a
			// change only outside binding edits.
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((LineaTareaMantenimiento)this);
		}
		#endregion

		#region Clone's
		/// <summary>
		/// existingCopies maps each source object to its copy so a graph with shared or circular
		/// references yields one copy per object; this entity is registered before its data is
		/// cloned. The copy has no parent collection and no _originalData, so its IsPropertyChanged
		/// reports every column as changed.
		/// </summary>
		protected virtual LineaTareaMantenimiento Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			LineaTareaMantenimiento copy = new LineaTareaMantenimiento();
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Suppressing events on the copy keeps the custom field writes below from raising
			// notifications.
			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as LineaTareaMantenimientoEntityData;
			// Custom fields are set by name on the copy, so each key must resolve to a property
			// the copy accepts.
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		public virtual LineaTareaMantenimiento Copy()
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
		/// existingCopies must be non-null, as Contains is called on it directly. A known object
		/// returns its earlier copy; ICloneableEx comes before ICloneable so the map travels with
		/// the clone, and anything else throws NotSupportedException.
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

		public virtual LineaTareaMantenimiento DeepCopy()
		{
			return EntityHelper.Clone<LineaTareaMantenimiento>(this as LineaTareaMantenimiento);
		}
		#endregion

		#region LineaTareaMantenimientoEntityData class
		/// <summary>
		/// Fields are value types and strings, which cannot be changed in place, so MemberwiseClone
		/// yields a copy that shares nothing changeable with its source.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class LineaTareaMantenimientoEntityData : System.ICloneable, ICloneableEx
		{
			public int IdTarea;
			public long IdLineaTareaMantenimiento;
			public long OriginalIdLineaTareaMantenimiento;
			public int IdTipoRecurso;
			public decimal Unidades;
			public string IdUnidadBase;
			public decimal PrecioCoste;
			public string ObservacionesLinea;
			public string IdArticulo;
			public string IdEmpleado;
			public string IdProveedor;
			public string Recurso;
			public string IdMoneda;
			public decimal Delay;
			public int? IdOperacion;
			public int? IdActivo;
			public string IdCategoriaProfesional;
			public long? IdTarifa;
			public int? IdNode;
			public bool RequiereRevision;
			public string IdUnidadPrecio;
			public decimal? UnidadesPorBulto;
			public int? Bultos;
			public int? IdCentroTrabajo;
			public int? IdTurno;
			public string IdCargo;
			public int? IdParametroMantenimiento;
			public string IdDepartamento;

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
			/// New entity data starts Added, so both a new entity and a CancelChanges with no
			/// snapshot report Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		public bool IsPropertyChanged(LineaTareaMantenimientoColumn column)
		{
			// Boxes both values and compares with Equals; no snapshot means every listed column
			// counts as changed, and an unlisted column gives false. Example: accepted with
			// IdArticulo "A1", set to "B2" and back to "A1", IsPropertyChanged(IdArticulo) is
			// false, though an Unchanged state has already become Changed.
			switch(column)
			{
				case LineaTareaMantenimientoColumn.IdTarea:
					return _originalData == null || !Equals(entityData.IdTarea, _originalData.IdTarea);
				case LineaTareaMantenimientoColumn.IdLineaTareaMantenimiento:
					return _originalData == null || !Equals(entityData.IdLineaTareaMantenimiento, _originalData.IdLineaTareaMantenimiento);
				case LineaTareaMantenimientoColumn.IdTipoRecurso:
					return _originalData == null || !Equals(entityData.IdTipoRecurso, _originalData.IdTipoRecurso);
				case LineaTareaMantenimientoColumn.Unidades:
					return _originalData == null || !Equals(entityData.Unidades, _originalData.Unidades);
				case LineaTareaMantenimientoColumn.IdUnidadBase:
					return _originalData == null || !Equals(entityData.IdUnidadBase, _originalData.IdUnidadBase);
				case LineaTareaMantenimientoColumn.PrecioCoste:
					return _originalData == null || !Equals(entityData.PrecioCoste, _originalData.PrecioCoste);
				case LineaTareaMantenimientoColumn.ObservacionesLinea:
					return _originalData == null || !Equals(entityData.ObservacionesLinea, _originalData.ObservacionesLinea);
				case LineaTareaMantenimientoColumn.IdArticulo:
					return _originalData == null || !Equals(entityData.IdArticulo, _originalData.IdArticulo);
				case LineaTareaMantenimientoColumn.IdEmpleado:
					return _originalData == null || !Equals(entityData.IdEmpleado, _originalData.IdEmpleado);
				case LineaTareaMantenimientoColumn.IdProveedor:
					return _originalData == null || !Equals(entityData.IdProveedor, _originalData.IdProveedor);
				case LineaTareaMantenimientoColumn.Recurso:
					return _originalData == null || !Equals(entityData.Recurso, _originalData.Recurso);
				case LineaTareaMantenimientoColumn.IdMoneda:
					return _originalData == null || !Equals(entityData.IdMoneda, _originalData.IdMoneda);
				case LineaTareaMantenimientoColumn.Delay:
					return _originalData == null || !Equals(entityData.Delay, _originalData.Delay);
				case LineaTareaMantenimientoColumn.IdOperacion:
					return _originalData == null || !Equals(entityData.IdOperacion, _originalData.IdOperacion);
				case LineaTareaMantenimientoColumn.IdActivo:
					return _originalData == null || !Equals(entityData.IdActivo, _originalData.IdActivo);
				case LineaTareaMantenimientoColumn.IdCategoriaProfesional:
					return _originalData == null || !Equals(entityData.IdCategoriaProfesional, _originalData.IdCategoriaProfesional);
				case LineaTareaMantenimientoColumn.IdTarifa:
					return _originalData == null || !Equals(entityData.IdTarifa, _originalData.IdTarifa);
				case LineaTareaMantenimientoColumn.IdNode:
					return _originalData == null || !Equals(entityData.IdNode, _originalData.IdNode);
				case LineaTareaMantenimientoColumn.RequiereRevision:
					return _originalData == null || !Equals(entityData.RequiereRevision, _originalData.RequiereRevision);
				case LineaTareaMantenimientoColumn.IdUnidadPrecio:
					return _originalData == null || !Equals(entityData.IdUnidadPrecio, _originalData.IdUnidadPrecio);
				case LineaTareaMantenimientoColumn.UnidadesPorBulto:
					return _originalData == null || !Equals(entityData.UnidadesPorBulto, _originalData.UnidadesPorBulto);
				case LineaTareaMantenimientoColumn.Bultos:
					return _originalData == null || !Equals(entityData.Bultos, _originalData.Bultos);
				case LineaTareaMantenimientoColumn.IdCentroTrabajo:
					return _originalData == null || !Equals(entityData.IdCentroTrabajo, _originalData.IdCentroTrabajo);
				case LineaTareaMantenimientoColumn.IdTurno:
					return _originalData == null || !Equals(entityData.IdTurno, _originalData.IdTurno);
				case LineaTareaMantenimientoColumn.IdCargo:
					return _originalData == null || !Equals(entityData.IdCargo, _originalData.IdCargo);
				case LineaTareaMantenimientoColumn.IdParametroMantenimiento:
					return _originalData == null || !Equals(entityData.IdParametroMantenimiento, _originalData.IdParametroMantenimiento);
				case LineaTareaMantenimientoColumn.IdDepartamento:
					return _originalData == null || !Equals(entityData.IdDepartamento, _originalData.IdDepartamento);
				default:
					return false;
			}
		}

		#region Helper Methods
		[Browsable(false)]
		public LineaTareaMantenimientoEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Closes any open edit first, then replaces entityData with a clone of the snapshot so
		/// further edits leave the snapshot intact; with no snapshot every column returns to its
		/// default and the state to Added.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as LineaTareaMantenimientoEntityData;
			else
				entityData = new LineaTareaMantenimientoEntityData();
		}

		/// <summary>
		/// The snapshot is cloned after base.AcceptChanges, so it holds whatever EntityState the
		/// base leaves in entityData.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as LineaTareaMantenimientoEntityData;
		}
		#endregion

		#region IEntityId Members
		/// <summary>
		/// Created from this entity on first read. The setter links a non-null key back to this
		/// entity; assigning null makes the next read build a fresh key from the current data.
		/// </summary>
		[XmlIgnore]
		public virtual LineaTareaMantenimientoKey EntityId
		{
			get
			{
				if (_entityId == null)
					_entityId = new LineaTareaMantenimientoKey(this);
				return _entityId;
			}
			set
			{
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		LineaTareaMantenimientoKey _entityId;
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
				// Built once from IdLineaTareaMantenimiento: 1001 gives
				// LineaTareaMantenimiento|1001. A new entity read before its id is set caches
				// LineaTareaMantenimiento|0 and keeps it.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("LineaTareaMantenimiento").Append("|").Append(this.IdLineaTareaMantenimiento).ToString();
				return entityTrackingKey;
			}
			set
			{
				// A null assignment is ignored rather than clearing the cache.
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc
		public override string ToString()
		{
			// Starts with the full type name, then one line per column in TableColumns order in
			// the form "- IdTarea: 5", and ends with a newline.
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		public virtual void OnColumnChanging(LineaTareaMantenimientoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				// The handler is read into a local once, so an unsubscribe between the null check
				// and the call cannot turn the call into a null invocation.
				LineaTareaMantenimientoEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new LineaTareaMantenimientoEventArgs(column, value));
			}
		}

		public virtual void OnColumnChanged(LineaTareaMantenimientoColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				LineaTareaMantenimientoEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new LineaTareaMantenimientoEventArgs(column, value));
				// The owning collection is told only after all ColumnChanged handlers have run,
				// and not at all while events are suppressed.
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
