/*
 * Holds one OF row in memory, with change tracking, edit transactions and copying. Every column
 * property reads and writes a nested OFEntityData object. A setter that receives a new value
 * raises ColumnChanging, stores the value, moves the state from Unchanged to Changed, raises
 * ColumnChanged, and then notifies through the base class. Three OFEntityData objects can exist at
 * once: entityData is the live data, _originalData is the snapshot taken by AcceptChanges and read
 * by IsPropertyChanged and CancelChanges, and backupData is the copy taken by BeginEdit and used
 * by CancelEdit. EntityState is stored inside OFEntityData, so swapping entityData also swaps the
 * state.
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
	/// An entity class that represents a single row in the 'OF' table.
	/// Built from the columns of <see cref="OFColumn"/> and the members of <see cref="IOF"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class OFBase : EntityBase, IOF, IEntityId<OFKey>, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Live values for every column and collection, plus the EntityState. Replacing this object
		/// in CancelEdit or CancelChanges therefore rolls back the state together with the values.
		/// </summary>
		private OFEntityData entityData;
		/// <summary>
		/// Snapshot set by AcceptChanges. It stays null until the first AcceptChanges, and while it
		/// is null IsPropertyChanged reports every listed column as changed.
		/// </summary>
		private OFEntityData _originalData;
		/// <summary>
		/// Copy taken by BeginEdit, restored by CancelEdit and dropped by EndEdit. It is null
		/// whenever no edit is in progress.
		/// </summary>
		private OFEntityData backupData;
		/// <summary>
		/// Built from IdOF on the first read and cached after that. Later changes to IdOF do not
		/// update it unless it is assigned again.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. While it is true, OnEntityChanged does
		/// not report changes to the parent collection.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Not serialized, so a deserialized entity has no parent list. It sends no collection
		/// notifications until ParentCollection is assigned again.
		/// </summary>
		[NonSerialized]
		private TList<OF> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// A static event, so one subscription applies to every OF instance. It is raised at the
		/// end of AddValidationRules, which lets handlers add rules after the built-in ones.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// The field target puts NonSerialized on the backing delegate field, so subscribers are
		/// not serialized with the entity.
		/// </summary>
		[field:NonSerialized]
		public event OFEventHandler ColumnChanging;

		[field:NonSerialized]
		public event OFEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// A new entity starts with default column values and the Added state, which OFEntityData
		/// gives its state field by default.
		/// </summary>
		public OFBase()
		{
			entityData = new OFEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		/// <summary>
		/// All column setters follow this pattern. Assigning the value already held returns at
		/// once, so no events fire and the state does not move. ColumnChanging receives the old
		/// value and ColumnChanged the new one. IdOF also pushes the value into EntityId so the key
		/// object follows the column.
		/// </summary>
		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdOF
		{
			get { return entityData.IdOF; }
			set
			{
				if (entityData.IdOF == value)
					return;

				OnColumnChanging(OFColumn.IdOF, entityData.IdOF);
				entityData.IdOF = value;
				// EntityId is created on first access, so this line can create the OFKey.
				EntityId.IdOF = value;
				// Only Unchanged is promoted. An Added entity stays Added after edits, so a new
				// row is not turned into an update.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.IdOF, entityData.IdOF);
				OnPropertyChanged("IdOF");
			}
		}

		/// <summary>
		/// A plain store. Unlike IdOF, setting it raises no events, leaves EntityState alone and
		/// does not touch EntityId. The IdOF setter never writes it.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdOF
		{
			get { return entityData.OriginalIdOF; }
			set { entityData.OriginalIdOF = value; }
		}

		/// <summary>
		/// Both sides are DateTime?, so == is true when both are null, and assigning null over null
		/// is a no-op.
		/// </summary>
		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.DateTime? FechaInicio
		{
			get { return entityData.FechaInicio; }
			set
			{
				if (entityData.FechaInicio == value)
					return;

				OnColumnChanging(OFColumn.FechaInicio, entityData.FechaInicio);
				entityData.FechaInicio = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.FechaInicio, entityData.FechaInicio);
				OnPropertyChanged("FechaInicio");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.DateTime? FechaFin
		{
			get { return entityData.FechaFin; }
			set
			{
				if (entityData.FechaFin == value)
					return;

				OnColumnChanging(OFColumn.FechaFin, entityData.FechaFin);
				entityData.FechaFin = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.FechaFin, entityData.FechaFin);
				OnPropertyChanged("FechaFin");
			}
		}

		/// <summary>
		/// Decimal equality compares value, not scale. Replacing 1.0m with 1.00m returns early and
		/// is not a change.
		/// </summary>
		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }
			set
			{
				if (entityData.Unidades == value)
					return;

				OnColumnChanging(OFColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		/// <summary>
		/// String == compares content, so an equal string instance is a no-op. Null and an empty
		/// string are different values, and switching between them counts as a change.
		/// </summary>
		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdUnidadBase
		{
			get { return entityData.IdUnidadBase; }
			set
			{
				if (entityData.IdUnidadBase == value)
					return;

				OnColumnChanging(OFColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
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

				OnColumnChanging(OFColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdLote
		{
			get { return entityData.IdLote; }
			set
			{
				if (entityData.IdLote == value)
					return;

				OnColumnChanging(OFColumn.IdLote, entityData.IdLote);
				entityData.IdLote = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.IdLote, entityData.IdLote);
				OnPropertyChanged("IdLote");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdCliente
		{
			get { return entityData.IdCliente; }
			set
			{
				if (entityData.IdCliente == value)
					return;

				OnColumnChanging(OFColumn.IdCliente, entityData.IdCliente);
				entityData.IdCliente = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.IdCliente, entityData.IdCliente);
				OnPropertyChanged("IdCliente");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string ObservacionesOF
		{
			get { return entityData.ObservacionesOF; }
			set
			{
				if (entityData.ObservacionesOF == value)
					return;

				OnColumnChanging(OFColumn.ObservacionesOF, entityData.ObservacionesOF);
				entityData.ObservacionesOF = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.ObservacionesOF, entityData.ObservacionesOF);
				OnPropertyChanged("ObservacionesOF");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string ObservacionesProceso
		{
			get { return entityData.ObservacionesProceso; }
			set
			{
				if (entityData.ObservacionesProceso == value)
					return;

				OnColumnChanging(OFColumn.ObservacionesProceso, entityData.ObservacionesProceso);
				entityData.ObservacionesProceso = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.ObservacionesProceso, entityData.ObservacionesProceso);
				OnPropertyChanged("ObservacionesProceso");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string ObservacionesProduccion
		{
			get { return entityData.ObservacionesProduccion; }
			set
			{
				if (entityData.ObservacionesProduccion == value)
					return;

				OnColumnChanging(OFColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				entityData.ObservacionesProduccion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.ObservacionesProduccion, entityData.ObservacionesProduccion);
				OnPropertyChanged("ObservacionesProduccion");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string ObservacionesRestosOF
		{
			get { return entityData.ObservacionesRestosOF; }
			set
			{
				if (entityData.ObservacionesRestosOF == value)
					return;

				OnColumnChanging(OFColumn.ObservacionesRestosOF, entityData.ObservacionesRestosOF);
				entityData.ObservacionesRestosOF = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.ObservacionesRestosOF, entityData.ObservacionesRestosOF);
				OnPropertyChanged("ObservacionesRestosOF");
			}
		}

		/// <summary>
		/// A plain bool column; only a real flip from false to true or back raises events and marks
		/// the entity changed.
		/// </summary>
		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool InspeccionCC
		{
			get { return entityData.InspeccionCC; }
			set
			{
				if (entityData.InspeccionCC == value)
					return;

				OnColumnChanging(OFColumn.InspeccionCC, entityData.InspeccionCC);
				entityData.InspeccionCC = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.InspeccionCC, entityData.InspeccionCC);
				OnPropertyChanged("InspeccionCC");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int FrecuenciaMuestreo
		{
			get { return entityData.FrecuenciaMuestreo; }
			set
			{
				if (entityData.FrecuenciaMuestreo == value)
					return;

				OnColumnChanging(OFColumn.FrecuenciaMuestreo, entityData.FrecuenciaMuestreo);
				entityData.FrecuenciaMuestreo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.FrecuenciaMuestreo, entityData.FrecuenciaMuestreo);
				OnPropertyChanged("FrecuenciaMuestreo");
			}
		}

		/// <summary>
		/// Any int is stored; this setter does no range check.
		/// </summary>
		[DescriptionAttribute(""), Bindable(true)]
		public virtual int EstadoOF
		{
			get { return entityData.EstadoOF; }
			set
			{
				if (entityData.EstadoOF == value)
					return;

				OnColumnChanging(OFColumn.EstadoOF, entityData.EstadoOF);
				entityData.EstadoOF = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.EstadoOF, entityData.EstadoOF);
				OnPropertyChanged("EstadoOF");
			}
		}

		/// <summary>
		/// null and 0 are different values here, so moving between them raises events and marks the
		/// entity changed.
		/// </summary>
		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdSysFormula
		{
			get { return entityData.IdSysFormula; }
			set
			{
				if (entityData.IdSysFormula == value)
					return;

				OnColumnChanging(OFColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdProcesoOF
		{
			get { return entityData.IdProcesoOF; }
			set
			{
				if (entityData.IdProcesoOF == value)
					return;

				OnColumnChanging(OFColumn.IdProcesoOF, entityData.IdProcesoOF);
				entityData.IdProcesoOF = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.IdProcesoOF, entityData.IdProcesoOF);
				OnPropertyChanged("IdProcesoOF");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int NodeDepth
		{
			get { return entityData.NodeDepth; }
			set
			{
				if (entityData.NodeDepth == value)
					return;

				OnColumnChanging(OFColumn.NodeDepth, entityData.NodeDepth);
				entityData.NodeDepth = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.NodeDepth, entityData.NodeDepth);
				OnPropertyChanged("NodeDepth");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int Orden
		{
			get { return entityData.Orden; }
			set
			{
				if (entityData.Orden == value)
					return;

				OnColumnChanging(OFColumn.Orden, entityData.Orden);
				entityData.Orden = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.Orden, entityData.Orden);
				OnPropertyChanged("Orden");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdFormula
		{
			get { return entityData.IdFormula; }
			set
			{
				if (entityData.IdFormula == value)
					return;

				OnColumnChanging(OFColumn.IdFormula, entityData.IdFormula);
				entityData.IdFormula = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.IdFormula, entityData.IdFormula);
				OnPropertyChanged("IdFormula");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int Lotes
		{
			get { return entityData.Lotes; }
			set
			{
				if (entityData.Lotes == value)
					return;

				OnColumnChanging(OFColumn.Lotes, entityData.Lotes);
				entityData.Lotes = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.Lotes, entityData.Lotes);
				OnPropertyChanged("Lotes");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal Porcentaje
		{
			get { return entityData.Porcentaje; }
			set
			{
				if (entityData.Porcentaje == value)
					return;

				OnColumnChanging(OFColumn.Porcentaje, entityData.Porcentaje);
				entityData.Porcentaje = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.Porcentaje, entityData.Porcentaje);
				OnPropertyChanged("Porcentaje");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdUsuario
		{
			get { return entityData.IdUsuario; }
			set
			{
				if (entityData.IdUsuario == value)
					return;

				OnColumnChanging(OFColumn.IdUsuario, entityData.IdUsuario);
				entityData.IdUsuario = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.IdUsuario, entityData.IdUsuario);
				OnPropertyChanged("IdUsuario");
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

				OnColumnChanging(OFColumn.IdEmpleado, entityData.IdEmpleado);
				entityData.IdEmpleado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.IdEmpleado, entityData.IdEmpleado);
				OnPropertyChanged("IdEmpleado");
			}
		}

		/// <summary>
		/// Not nullable, so a new entity holds DateTime.MinValue until set. DateTime == compares
		/// ticks only, so a value that differs only in Kind is treated as equal and ignored.
		/// </summary>
		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.DateTime FechaAlta
		{
			get { return entityData.FechaAlta; }
			set
			{
				if (entityData.FechaAlta == value)
					return;

				OnColumnChanging(OFColumn.FechaAlta, entityData.FechaAlta);
				entityData.FechaAlta = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.FechaAlta, entityData.FechaAlta);
				OnPropertyChanged("FechaAlta");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.DateTime FechaPlanificacion
		{
			get { return entityData.FechaPlanificacion; }
			set
			{
				if (entityData.FechaPlanificacion == value)
					return;

				OnColumnChanging(OFColumn.FechaPlanificacion, entityData.FechaPlanificacion);
				entityData.FechaPlanificacion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(OFColumn.FechaPlanificacion, entityData.FechaPlanificacion);
				OnPropertyChanged("FechaPlanificacion");
			}
		}

		#endregion

		#region Source and Collection Properties
		/// <summary>
		/// The collection properties pass straight through to entityData, which creates an empty
		/// list on first read. Assigning a list raises no column events and leaves EntityState
		/// unchanged. Because the lists live in entityData, CancelEdit and CancelChanges swap them
		/// back along with the columns.
		/// </summary>
		[Bindable(false)]
		public virtual TList<ParteOF> ParteOFCollection
		{
			get { return entityData.ParteOFCollection; }
			set { entityData.ParteOFCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<ParametroOF> ParametroOFCollection
		{
			get { return entityData.ParametroOFCollection; }
			set { entityData.ParametroOFCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<GPBatch> GPBatchCollection
		{
			get { return entityData.GPBatchCollection; }
			set { entityData.GPBatchCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<GPOrdenProduccion> GPOrdenProduccionCollection
		{
			get { return entityData.GPOrdenProduccionCollection; }
			set { entityData.GPOrdenProduccionCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<LineaEmpleadoOF> LineaEmpleadoOFCollection
		{
			get { return entityData.LineaEmpleadoOFCollection; }
			set { entityData.LineaEmpleadoOFCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<LineaOperacionOF> LineaOperacionOFCollection
		{
			get { return entityData.LineaOperacionOFCollection; }
			set { entityData.LineaOperacionOFCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<Pack> PackCollection
		{
			get { return entityData.PackCollection; }
			set { entityData.PackCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<GPOperacionEnsaque> GPOperacionEnsaqueCollection
		{
			get { return entityData.GPOperacionEnsaqueCollection; }
			set { entityData.GPOperacionEnsaqueCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<LineaOF> LineaOFCollectionGetByIdOF
		{
			get { return entityData.LineaOFCollectionGetByIdOF; }
			set { entityData.LineaOFCollectionGetByIdOF = value; }
		}

		[Bindable(false)]
		public virtual TList<PackMedicadoOF> PackMedicadoOFCollection
		{
			get { return entityData.PackMedicadoOFCollection; }
			set { entityData.PackMedicadoOFCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<GPReceta> IdRecetaGPRecetaCollection_From_PackMedicadoOF
		{
			get { return entityData.IdRecetaGPRecetaCollection_From_PackMedicadoOF; }
			set { entityData.IdRecetaGPRecetaCollection_From_PackMedicadoOF = value; }
		}

		/// <summary>
		/// A second LineaOF list kept apart from LineaOFCollectionGetByIdOF. Both are cloned and
		/// restored independently.
		/// </summary>
		[Bindable(false)]
		public virtual TList<LineaOF> LineaOFCollectionGetByIdOFConsumo
		{
			get { return entityData.LineaOFCollectionGetByIdOFConsumo; }
			set { entityData.LineaOFCollectionGetByIdOFConsumo = value; }
		}

		[Bindable(false)]
		public virtual TList<GPOperacionGranulacion> GPOperacionGranulacionCollection
		{
			get { return entityData.GPOperacionGranulacionCollection; }
			set { entityData.GPOperacionGranulacionCollection = value; }
		}

		#endregion

		#region Validation and Rule Methods
		/// <summary>
		/// NotNull is registered only for IdUnidadBase, IdArticulo and IdLote. Every string column
		/// also gets a length limit, so for example a 31-character IdLote breaks the 30 limit,
		/// while a null IdCliente passes.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdUnidadBase", "IdUnidadBase"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "IdUnidadBase", 10));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "IdArticulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "IdArticulo", 20));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdLote", "IdLote"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdLote", "IdLote", 30));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "IdCliente", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesOF", "ObservacionesOF", 512));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesProceso", "ObservacionesProceso", 512));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesProduccion", "ObservacionesProduccion", 512));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesRestosOF", "ObservacionesRestosOF", 512));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFormula", "IdFormula", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUsuario", "IdUsuario", 50));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdEmpleado", "IdEmpleado", 20));
			// Handlers receive this entity as both sender and event argument, after all built-in
			// rules have been added.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		/// <summary>
		/// Fixed name used by the base class and by anything that maps this entity to its table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "OF"; }
		}

		/// <summary>
		/// Returns a new array on every read, so a caller that changes it affects only its own
		/// copy. ToString walks this same order.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] {"IdOF", "FechaInicio", "FechaFin", "Unidades", "IdUnidadBase", "IdArticulo", "IdLote", "IdCliente", "ObservacionesOF", "ObservacionesProceso", "ObservacionesProduccion", "ObservacionesRestosOF", "InspeccionCC", "FrecuenciaMuestreo", "EstadoOF", "IdSysFormula", "IdProcesoOF", "NodeDepth", "Orden", "IdFormula", "Lotes", "Porcentaje", "IdUsuario", "IdEmpleado", "FechaAlta", "FechaPlanificacion"}; }
		}
		#endregion

		#region Implement IEditableObject
		/// <summary>
		/// A nested BeginEdit is ignored while an edit is open, so the backup always comes from the
		/// first call. A later CancelEdit goes back to that first snapshot.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				backupData = entityData.Clone() as OFEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Restores the backup, including EntityState, without raising column events. If the item
		/// was created through binding (bindingIsNew), it is also removed from its parent list, so
		/// a new row cancelled in a grid disappears.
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
						parentCollection.Remove((OF)this);
				}
			}
		}

		/// <summary>
		/// Commits an open edit. If the data is dirty, a binding-created item becomes Added and an
		/// Unchanged item becomes Changed. Any other state is left as it is. Without an open edit
		/// the call does nothing.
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
				// Cleared even when nothing changed, so a later CancelEdit will not remove the
				// item from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent Property
		/// <summary>
		/// The setter casts with as, so assigning anything that is not a TList&lt;OF&gt; stores
		/// null and turns off list notifications.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			set { parentCollection = value as TList<OF>; }
		}

		/// <summary>
		/// Reports a change to the owning list only outside an edit and only when events are not
		/// suppressed. Changes made during an edit are not reported to the list one at a time.
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((OF)this);
		}
		#endregion

		#region Clone's
		/// <summary>
		/// existingCopies maps each original to its copy, so an entity reached twice in the graph
		/// is copied once. This entity is registered before its data is cloned, so a child list
		/// that points back to it resolves to the new copy. The copy starts with no original
		/// snapshot, no backup, no parent list and a fresh tracking key, so IsPropertyChanged on
		/// the copy reports every column as changed.
		/// </summary>
		protected virtual OF Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			OF copy = new OF();
			// If this entity is already in the dictionary, the existing entry is kept and the new
			// object is returned without being registered.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Events stay suppressed on the copy while its data and custom fields are filled, and
			// are switched back on once it is complete.
			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as OFEntityData;
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// The cloned data already carries the state, and this line sets the same value again.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Starts a fresh dictionary, so sharing is kept only inside this one copy operation.
		/// </summary>
		public virtual OF Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Hides the base Clone so a copy of this type goes through the dictionary-based Copy.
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
		/// Used by the plain OFEntityData.Clone. It returns null for null, clones ICloneable
		/// objects, and throws NotSupportedException for anything else.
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
		/// Checks the dictionary first, so an object already copied gets its existing copy.
		/// ICloneableEx objects keep passing the dictionary down. A plain ICloneable is cloned
		/// without it, so sharing below that point is lost. existingCopies must not be null,
		/// because Contains is called on it; the callers in this file always supply one.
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
		/// Delegates the whole copy to EntityHelper.Clone and does not use the Copy path above.
		/// </summary>
		public virtual OF DeepCopy()
		{
			return EntityHelper.Clone<OF>(this as OF);
		}
		#endregion

		#region OFEntityData class
		/// <summary>
		/// Per-row storage. It has one public field per column, lazily created child lists, and its
		/// own EntityState, which defaults to Added. It is serializable, so the state travels with
		/// the values.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class OFEntityData : System.ICloneable, ICloneableEx
		{
			public long IdOF;
			/// <summary>
			/// Stored with the other columns, so it is copied, backed up and restored together with
			/// them.
			/// </summary>
			public long OriginalIdOF;
			public System.DateTime? FechaInicio;
			public System.DateTime? FechaFin;
			public decimal Unidades;
			public string IdUnidadBase;
			public string IdArticulo;
			public string IdLote;
			public string IdCliente;
			public string ObservacionesOF;
			public string ObservacionesProceso;
			public string ObservacionesProduccion;
			public string ObservacionesRestosOF;
			public bool InspeccionCC;
			public int FrecuenciaMuestreo;
			public int EstadoOF;
			public long? IdSysFormula;
			public long? IdProcesoOF;
			public int NodeDepth;
			public int Orden;
			public string IdFormula;
			public int Lotes;
			public decimal Porcentaje;
			public string IdUsuario;
			public string IdEmpleado;
			public System.DateTime FechaAlta;
			public System.DateTime FechaPlanificacion;
			/// <summary>
			/// The getters never return null, but the backing fields can be null. Clone checks
			/// these fields directly, so a list that was never read stays null in the copy instead
			/// of being created.
			/// </summary>
			private TList<ParteOF> _ParteOFCollection;
			public TList<ParteOF> ParteOFCollection
			{
				get
				{
					if (_ParteOFCollection == null)
						_ParteOFCollection = new TList<ParteOF>();
					return _ParteOFCollection;
				}
				set { _ParteOFCollection = value; }
			}
			private TList<ParametroOF> _ParametroOFCollection;
			public TList<ParametroOF> ParametroOFCollection
			{
				get
				{
					if (_ParametroOFCollection == null)
						_ParametroOFCollection = new TList<ParametroOF>();
					return _ParametroOFCollection;
				}
				set { _ParametroOFCollection = value; }
			}
			private TList<GPBatch> _GPBatchCollection;
			public TList<GPBatch> GPBatchCollection
			{
				get
				{
					if (_GPBatchCollection == null)
						_GPBatchCollection = new TList<GPBatch>();
					return _GPBatchCollection;
				}
				set { _GPBatchCollection = value; }
			}
			private TList<GPOrdenProduccion> _GPOrdenProduccionCollection;
			public TList<GPOrdenProduccion> GPOrdenProduccionCollection
			{
				get
				{
					if (_GPOrdenProduccionCollection == null)
						_GPOrdenProduccionCollection = new TList<GPOrdenProduccion>();
					return _GPOrdenProduccionCollection;
				}
				set { _GPOrdenProduccionCollection = value; }
			}
			private TList<LineaEmpleadoOF> _LineaEmpleadoOFCollection;
			public TList<LineaEmpleadoOF> LineaEmpleadoOFCollection
			{
				get
				{
					if (_LineaEmpleadoOFCollection == null)
						_LineaEmpleadoOFCollection = new TList<LineaEmpleadoOF>();
					return _LineaEmpleadoOFCollection;
				}
				set { _LineaEmpleadoOFCollection = value; }
			}
			private TList<LineaOperacionOF> _LineaOperacionOFCollection;
			public TList<LineaOperacionOF> LineaOperacionOFCollection
			{
				get
				{
					if (_LineaOperacionOFCollection == null)
						_LineaOperacionOFCollection = new TList<LineaOperacionOF>();
					return _LineaOperacionOFCollection;
				}
				set { _LineaOperacionOFCollection = value; }
			}
			private TList<Pack> _PackCollection;
			public TList<Pack> PackCollection
			{
				get
				{
					if (_PackCollection == null)
						_PackCollection = new TList<Pack>();
					return _PackCollection;
				}
				set { _PackCollection = value; }
			}
			private TList<GPOperacionEnsaque> _GPOperacionEnsaqueCollection;
			public TList<GPOperacionEnsaque> GPOperacionEnsaqueCollection
			{
				get
				{
					if (_GPOperacionEnsaqueCollection == null)
						_GPOperacionEnsaqueCollection = new TList<GPOperacionEnsaque>();
					return _GPOperacionEnsaqueCollection;
				}
				set { _GPOperacionEnsaqueCollection = value; }
			}
			private TList<LineaOF> _LineaOFCollectionGetByIdOF;
			public TList<LineaOF> LineaOFCollectionGetByIdOF
			{
				get
				{
					if (_LineaOFCollectionGetByIdOF == null)
						_LineaOFCollectionGetByIdOF = new TList<LineaOF>();
					return _LineaOFCollectionGetByIdOF;
				}
				set { _LineaOFCollectionGetByIdOF = value; }
			}
			private TList<PackMedicadoOF> _PackMedicadoOFCollection;
			public TList<PackMedicadoOF> PackMedicadoOFCollection
			{
				get
				{
					if (_PackMedicadoOFCollection == null)
						_PackMedicadoOFCollection = new TList<PackMedicadoOF>();
					return _PackMedicadoOFCollection;
				}
				set { _PackMedicadoOFCollection = value; }
			}
			private TList<GPReceta> _IdRecetaGPRecetaCollection_From_PackMedicadoOF;
			public TList<GPReceta> IdRecetaGPRecetaCollection_From_PackMedicadoOF
			{
				get
				{
					if (_IdRecetaGPRecetaCollection_From_PackMedicadoOF == null)
						_IdRecetaGPRecetaCollection_From_PackMedicadoOF = new TList<GPReceta>();
					return _IdRecetaGPRecetaCollection_From_PackMedicadoOF;
				}
				set { _IdRecetaGPRecetaCollection_From_PackMedicadoOF = value; }
			}
			private TList<LineaOF> _LineaOFCollectionGetByIdOFConsumo;
			public TList<LineaOF> LineaOFCollectionGetByIdOFConsumo
			{
				get
				{
					if (_LineaOFCollectionGetByIdOFConsumo == null)
						_LineaOFCollectionGetByIdOFConsumo = new TList<LineaOF>();
					return _LineaOFCollectionGetByIdOFConsumo;
				}
				set { _LineaOFCollectionGetByIdOFConsumo = value; }
			}
			private TList<GPOperacionGranulacion> _GPOperacionGranulacionCollection;
			public TList<GPOperacionGranulacion> GPOperacionGranulacionCollection
			{
				get
				{
					if (_GPOperacionGranulacionCollection == null)
						_GPOperacionGranulacionCollection = new TList<GPOperacionGranulacion>();
					return _GPOperacionGranulacionCollection;
				}
				set { _GPOperacionGranulacionCollection = value; }
			}

			/// <summary>
			/// MemberwiseClone copies the columns, strings and EntityState. Each non-null list is
			/// then copied through MakeCopyOf so the clone does not share lists with the source. No
			/// dictionary is passed, so an entity present in two lists is copied twice. BeginEdit
			/// and AcceptChanges use this overload.
			/// </summary>
			public System.Object Clone()
			{
				OFEntityData copy = (OFEntityData)MemberwiseClone();
				if (_ParteOFCollection != null)
					copy._ParteOFCollection = (TList<ParteOF>)OFBase.MakeCopyOf(_ParteOFCollection);
				if (_ParametroOFCollection != null)
					copy._ParametroOFCollection = (TList<ParametroOF>)OFBase.MakeCopyOf(_ParametroOFCollection);
				if (_GPBatchCollection != null)
					copy._GPBatchCollection = (TList<GPBatch>)OFBase.MakeCopyOf(_GPBatchCollection);
				if (_GPOrdenProduccionCollection != null)
					copy._GPOrdenProduccionCollection = (TList<GPOrdenProduccion>)OFBase.MakeCopyOf(_GPOrdenProduccionCollection);
				if (_LineaEmpleadoOFCollection != null)
					copy._LineaEmpleadoOFCollection = (TList<LineaEmpleadoOF>)OFBase.MakeCopyOf(_LineaEmpleadoOFCollection);
				if (_LineaOperacionOFCollection != null)
					copy._LineaOperacionOFCollection = (TList<LineaOperacionOF>)OFBase.MakeCopyOf(_LineaOperacionOFCollection);
				if (_PackCollection != null)
					copy._PackCollection = (TList<Pack>)OFBase.MakeCopyOf(_PackCollection);
				if (_GPOperacionEnsaqueCollection != null)
					copy._GPOperacionEnsaqueCollection = (TList<GPOperacionEnsaque>)OFBase.MakeCopyOf(_GPOperacionEnsaqueCollection);
				if (_LineaOFCollectionGetByIdOF != null)
					copy._LineaOFCollectionGetByIdOF = (TList<LineaOF>)OFBase.MakeCopyOf(_LineaOFCollectionGetByIdOF);
				if (_PackMedicadoOFCollection != null)
					copy._PackMedicadoOFCollection = (TList<PackMedicadoOF>)OFBase.MakeCopyOf(_PackMedicadoOFCollection);
				if (_IdRecetaGPRecetaCollection_From_PackMedicadoOF != null)
					copy._IdRecetaGPRecetaCollection_From_PackMedicadoOF = (TList<GPReceta>)OFBase.MakeCopyOf(_IdRecetaGPRecetaCollection_From_PackMedicadoOF);
				if (_LineaOFCollectionGetByIdOFConsumo != null)
					copy._LineaOFCollectionGetByIdOFConsumo = (TList<LineaOF>)OFBase.MakeCopyOf(_LineaOFCollectionGetByIdOFConsumo);
				if (_GPOperacionGranulacionCollection != null)
					copy._GPOperacionGranulacionCollection = (TList<GPOperacionGranulacion>)OFBase.MakeCopyOf(_GPOperacionGranulacionCollection);
				return copy;
			}

			/// <summary>
			/// Same as Clone() but shares one dictionary across all the lists. A null argument is
			/// replaced by a new Hashtable so the lookups in MakeCopyOf are safe to call.
			/// </summary>
			public System.Object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				OFEntityData copy = (OFEntityData)MemberwiseClone();
				if (_ParteOFCollection != null)
					copy._ParteOFCollection = (TList<ParteOF>)OFBase.MakeCopyOf(_ParteOFCollection, existingCopies);
				if (_ParametroOFCollection != null)
					copy._ParametroOFCollection = (TList<ParametroOF>)OFBase.MakeCopyOf(_ParametroOFCollection, existingCopies);
				if (_GPBatchCollection != null)
					copy._GPBatchCollection = (TList<GPBatch>)OFBase.MakeCopyOf(_GPBatchCollection, existingCopies);
				if (_GPOrdenProduccionCollection != null)
					copy._GPOrdenProduccionCollection = (TList<GPOrdenProduccion>)OFBase.MakeCopyOf(_GPOrdenProduccionCollection, existingCopies);
				if (_LineaEmpleadoOFCollection != null)
					copy._LineaEmpleadoOFCollection = (TList<LineaEmpleadoOF>)OFBase.MakeCopyOf(_LineaEmpleadoOFCollection, existingCopies);
				if (_LineaOperacionOFCollection != null)
					copy._LineaOperacionOFCollection = (TList<LineaOperacionOF>)OFBase.MakeCopyOf(_LineaOperacionOFCollection, existingCopies);
				if (_PackCollection != null)
					copy._PackCollection = (TList<Pack>)OFBase.MakeCopyOf(_PackCollection, existingCopies);
				if (_GPOperacionEnsaqueCollection != null)
					copy._GPOperacionEnsaqueCollection = (TList<GPOperacionEnsaque>)OFBase.MakeCopyOf(_GPOperacionEnsaqueCollection, existingCopies);
				if (_LineaOFCollectionGetByIdOF != null)
					copy._LineaOFCollectionGetByIdOF = (TList<LineaOF>)OFBase.MakeCopyOf(_LineaOFCollectionGetByIdOF, existingCopies);
				if (_PackMedicadoOFCollection != null)
					copy._PackMedicadoOFCollection = (TList<PackMedicadoOF>)OFBase.MakeCopyOf(_PackMedicadoOFCollection, existingCopies);
				if (_IdRecetaGPRecetaCollection_From_PackMedicadoOF != null)
					copy._IdRecetaGPRecetaCollection_From_PackMedicadoOF = (TList<GPReceta>)OFBase.MakeCopyOf(_IdRecetaGPRecetaCollection_From_PackMedicadoOF, existingCopies);
				if (_LineaOFCollectionGetByIdOFConsumo != null)
					copy._LineaOFCollectionGetByIdOFConsumo = (TList<LineaOF>)OFBase.MakeCopyOf(_LineaOFCollectionGetByIdOFConsumo, existingCopies);
				if (_GPOperacionGranulacionCollection != null)
					copy._GPOperacionGranulacionCollection = (TList<GPOperacionGranulacion>)OFBase.MakeCopyOf(_GPOperacionGranulacionCollection, existingCopies);
				return copy;
			}

			/// <summary>
			/// The state lives here rather than on OFBase, so replacing the data object replaces
			/// the state as well.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Default for new data, which is why a freshly built OF, or one reset by CancelChanges
			/// without a snapshot, counts as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		/// <summary>
		/// Compares the live value against the snapshot with object.Equals. With no snapshot, every
		/// listed column reports true, and an unknown column reports false. Example: after
		/// AcceptChanges with Lotes 3, setting Lotes to 4 returns true, and setting it back to 3
		/// returns false, although EntityState stays Changed.
		/// </summary>
		public bool IsPropertyChanged(OFColumn column)
		{
			switch(column)
			{
				case OFColumn.IdOF:
					return _originalData == null || !Equals(entityData.IdOF, _originalData.IdOF);
				case OFColumn.FechaInicio:
					return _originalData == null || !Equals(entityData.FechaInicio, _originalData.FechaInicio);
				case OFColumn.FechaFin:
					return _originalData == null || !Equals(entityData.FechaFin, _originalData.FechaFin);
				case OFColumn.Unidades:
					return _originalData == null || !Equals(entityData.Unidades, _originalData.Unidades);
				case OFColumn.IdUnidadBase:
					return _originalData == null || !Equals(entityData.IdUnidadBase, _originalData.IdUnidadBase);
				case OFColumn.IdArticulo:
					return _originalData == null || !Equals(entityData.IdArticulo, _originalData.IdArticulo);
				case OFColumn.IdLote:
					return _originalData == null || !Equals(entityData.IdLote, _originalData.IdLote);
				case OFColumn.IdCliente:
					return _originalData == null || !Equals(entityData.IdCliente, _originalData.IdCliente);
				case OFColumn.ObservacionesOF:
					return _originalData == null || !Equals(entityData.ObservacionesOF, _originalData.ObservacionesOF);
				case OFColumn.ObservacionesProceso:
					return _originalData == null || !Equals(entityData.ObservacionesProceso, _originalData.ObservacionesProceso);
				case OFColumn.ObservacionesProduccion:
					return _originalData == null || !Equals(entityData.ObservacionesProduccion, _originalData.ObservacionesProduccion);
				case OFColumn.ObservacionesRestosOF:
					return _originalData == null || !Equals(entityData.ObservacionesRestosOF, _originalData.ObservacionesRestosOF);
				case OFColumn.InspeccionCC:
					return _originalData == null || !Equals(entityData.InspeccionCC, _originalData.InspeccionCC);
				case OFColumn.FrecuenciaMuestreo:
					return _originalData == null || !Equals(entityData.FrecuenciaMuestreo, _originalData.FrecuenciaMuestreo);
				case OFColumn.EstadoOF:
					return _originalData == null || !Equals(entityData.EstadoOF, _originalData.EstadoOF);
				case OFColumn.IdSysFormula:
					return _originalData == null || !Equals(entityData.IdSysFormula, _originalData.IdSysFormula);
				case OFColumn.IdProcesoOF:
					return _originalData == null || !Equals(entityData.IdProcesoOF, _originalData.IdProcesoOF);
				case OFColumn.NodeDepth:
					return _originalData == null || !Equals(entityData.NodeDepth, _originalData.NodeDepth);
				case OFColumn.Orden:
					return _originalData == null || !Equals(entityData.Orden, _originalData.Orden);
				case OFColumn.IdFormula:
					return _originalData == null || !Equals(entityData.IdFormula, _originalData.IdFormula);
				case OFColumn.Lotes:
					return _originalData == null || !Equals(entityData.Lotes, _originalData.Lotes);
				case OFColumn.Porcentaje:
					return _originalData == null || !Equals(entityData.Porcentaje, _originalData.Porcentaje);
				case OFColumn.IdUsuario:
					return _originalData == null || !Equals(entityData.IdUsuario, _originalData.IdUsuario);
				case OFColumn.IdEmpleado:
					return _originalData == null || !Equals(entityData.IdEmpleado, _originalData.IdEmpleado);
				case OFColumn.FechaAlta:
					return _originalData == null || !Equals(entityData.FechaAlta, _originalData.FechaAlta);
				case OFColumn.FechaPlanificacion:
					return _originalData == null || !Equals(entityData.FechaPlanificacion, _originalData.FechaPlanificacion);
				default:
					return false;
			}
		}

		#region Helper Methods
		/// <summary>
		/// Returns the snapshot object itself, not a copy, so changing it changes what
		/// IsPropertyChanged compares against.
		/// </summary>
		[Browsable(false)]
		public OFEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// First cancels any open edit, which may remove a binding-created item from its list. It
		/// then replaces the data with a clone of the snapshot or, if there is none, with empty
		/// data in the Added state. No column events are raised.
		/// </summary>
		public override void CancelChanges()
		{
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as OFEntityData;
			else
				entityData = new OFEntityData();
		}

		/// <summary>
		/// Runs the base logic first and then snapshots the current data, so the snapshot holds
		/// EntityState as the base left it. The snapshot is a clone, so later edits do not alter
		/// it.
		/// </summary>
		public override void AcceptChanges()
		{
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as OFEntityData;
		}
		#endregion

		#region IEntityId Members
		/// <summary>
		/// Created on first read and bound to this entity. The setter points a non-null key back at
		/// this entity. Setting null is allowed, and the next read builds a new key.
		/// </summary>
		[XmlIgnore]
		public virtual OFKey EntityId
		{
			get
			{
				if (_entityId == null)
					_entityId = new OFKey(this);
				return _entityId;
			}
			set
			{
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		OFKey _entityId;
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
		/// <summary>
		/// On the first read the key becomes "OF|" followed by IdOF, for example "OF|42". Read
		/// before the id is assigned, it becomes "OF|0" and stays that way. The setter ignores
		/// null.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("OF").Append("|").Append(this.IdOF).ToString();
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
		/// Writes the type name, then one "- column: value" line per entry of TableColumns, with
		/// values read through EntityUtil.GetPropertyValue, and ends with a newline.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder(GetType().ToString());
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		/// <summary>
		/// The handler is copied to a local before the null check, so an unsubscribe on another
		/// thread between the check and the call cannot leave a null delegate. Nothing is raised
		/// while events are suppressed.
		/// </summary>
		public virtual void OnColumnChanging(OFColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				OFEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new OFEventArgs(column, value));
			}
		}

		/// <summary>
		/// Raises ColumnChanged and then reports the change to the parent list. Both steps are
		/// skipped while events are suppressed, for example while Copy fills a new entity.
		/// </summary>
		public virtual void OnColumnChanged(OFColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				OFEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new OFEventArgs(column, value));
				OnEntityChanged();
			}
		}

		/// <summary>
		/// Always false for this entity.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
}
