/*
 * Keeps one order-line row in memory and tracks whether it has changed. Every column value, the
 * row's EntityState and its related lists sit in one LineasPedidosEntityData instance. Each setter
 * compares the new value with the old, raises ColumnChanging, writes the value, moves Unchanged to
 * Changed, raises ColumnChanged and notifies the owning TList. AcceptChanges stores a cloned
 * snapshot that IsPropertyChanged compares against and CancelChanges restores. IEditableObject
 * keeps a second clone so a data-bound edit can be rolled back. Copy and Clone duplicate the data
 * object, and a shared dictionary makes object graphs with cycles come out as one copy per
 * original object.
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
	/// An entity class that represents a single row in the 'LineasPedidos' table.
	/// Built from the columns of <see cref="LineasPedidosColumn"/> and the members of <see cref="ILineasPedidos"/>,
	/// in the form of its sibling entity bases.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public abstract partial class LineasPedidosBase : EntityBase, ILineasPedidos, IEntityId<LineasPedidosKey>, IEntity
	{
		#region Variable Declarations
		/// <summary>
		/// Current values and the current EntityState. Replacing this reference in CancelEdit or
		/// CancelChanges swaps every column and the state together.
		/// </summary>
		private LineasPedidosEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until AcceptChanges is first called, and
		/// while it is null IsPropertyChanged reports every column as changed.
		/// </summary>
		private LineasPedidosEntityData _originalData;
		/// <summary>
		/// Clone taken by IEditableObject.BeginEdit. CancelEdit restores it, and EndEdit and
		/// CancelEdit both set it back to null.
		/// </summary>
		private LineasPedidosEntityData backupData;
		/// <summary>
		/// Caches the tracking key built on first read. It is not rebuilt when IdLineaPedido
		/// changes later.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// True between BeginEdit and EndEdit or CancelEdit. It makes repeated BeginEdit calls
		/// no-ops and stops OnEntityChanged from notifying the parent list during a bound edit.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// The list that owns this row, set through ParentCollection. It is excluded from
		/// serialization so serializing one row does not pull in the whole list, and it is null
		/// when the row is not in a TList&lt;LineasPedidos&gt;.
		/// </summary>
		[NonSerialized]
		private TList<LineasPedidos> parentCollection;
		#endregion

		#region Events
		/// <summary>
		/// Static, so a handler added here runs for every instance at the end of its
		/// AddValidationRules and can append rules to that instance.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// The field:NonSerialized target keeps subscribers out of the serialized row, so a
		/// deserialized row starts with no ColumnChanging or ColumnChanged handlers.
		/// </summary>
		[field:NonSerialized]
		public event LineasPedidosEventHandler ColumnChanging;

		[field:NonSerialized]
		public event LineasPedidosEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// The new data object starts with EntityState Added because of its field initializer, so a
		/// row built here counts as new until its state is changed.
		/// </summary>
		public LineasPedidosBase()
		{
			entityData = new LineasPedidosEntityData();
			backupData = null;
		}
		#endregion

		#region Entity Properties
		/// <summary>
		/// Every column setter follows the same steps. Assigning the current value returns before
		/// any event fires. ColumnChanging gets the old value and ColumnChanged gets the new one.
		/// Only Unchanged moves to Changed, so an Added row stays Added. For example, on an
		/// Unchanged row, setting EjercicioPedido from 2023 to 2024 fires both events and the state
		/// becomes Changed.
		/// </summary>
		[DescriptionAttribute(""), Bindable(true)]
		public virtual int EjercicioPedido
		{
			get { return entityData.EjercicioPedido; }
			set
			{
				// For value types this compares values. For nullable columns null equals null and
				// 5 does not equal null. For strings == compares text, not references.
				if (entityData.EjercicioPedido == value)
					return;

				// Handlers see the value before the write, so during this call the property still
				// returns the old value.
				OnColumnChanging(LineasPedidosColumn.EjercicioPedido, entityData.EjercicioPedido);
				entityData.EjercicioPedido = value;
				// Added and Deleted rows keep their state, so editing a new row never turns it
				// into an update.
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				// This also calls OnEntityChanged, so the parent list hears of the edit after the
				// value is already stored.
				OnColumnChanged(LineasPedidosColumn.EjercicioPedido, entityData.EjercicioPedido);
				OnPropertyChanged("EjercicioPedido");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdPedido
		{
			get { return entityData.IdPedido; }
			set
			{
				if (entityData.IdPedido == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IdPedido, entityData.IdPedido);
				entityData.IdPedido = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdPedido, entityData.IdPedido);
				OnPropertyChanged("IdPedido");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long IdLineaPedido
		{
			// The key column.
			get { return entityData.IdLineaPedido; }
			set
			{
				if (entityData.IdLineaPedido == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IdLineaPedido, entityData.IdLineaPedido);
				entityData.IdLineaPedido = value;
				// Keeps the key object in step with the column. Reading EntityId here creates the
				// key through its lazy getter if none exists yet.
				EntityId.IdLineaPedido = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdLineaPedido, entityData.IdLineaPedido);
				OnPropertyChanged("IdLineaPedido");
			}
		}

		/// <summary>
		/// A plain pass-through with no equality check, no events and no state change. Writing it
		/// never marks the row dirty.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaPedido
		{
			get { return entityData.OriginalIdLineaPedido; }
			set { entityData.OriginalIdLineaPedido = value; }
		}

		/// <summary>
		/// Nullable columns use the same steps. Setting null on a row that holds a value counts as
		/// a change, and setting null when the value is already null does nothing.
		/// </summary>
		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? EjercicioContrato
		{
			get { return entityData.EjercicioContrato; }
			set
			{
				if (entityData.EjercicioContrato == value)
					return;

				OnColumnChanging(LineasPedidosColumn.EjercicioContrato, entityData.EjercicioContrato);
				entityData.EjercicioContrato = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.EjercicioContrato, entityData.EjercicioContrato);
				OnPropertyChanged("EjercicioContrato");
			}
		}

		/// <summary>
		/// IdContrato is limited to 15 characters by AddValidationRules. The setter itself accepts
		/// any length, and the rule only applies when validation runs.
		/// </summary>
		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdContrato
		{
			get { return entityData.IdContrato; }
			set
			{
				if (entityData.IdContrato == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IdContrato, entityData.IdContrato);
				entityData.IdContrato = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdContrato, entityData.IdContrato);
				OnPropertyChanged("IdContrato");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdLineaContrato
		{
			get { return entityData.IdLineaContrato; }
			set
			{
				if (entityData.IdLineaContrato == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IdLineaContrato, entityData.IdLineaContrato);
				entityData.IdLineaContrato = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdLineaContrato, entityData.IdLineaContrato);
				OnPropertyChanged("IdLineaContrato");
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

				OnColumnChanging(LineasPedidosColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string DescripcionArticulo
		{
			get { return entityData.DescripcionArticulo; }
			set
			{
				if (entityData.DescripcionArticulo == value)
					return;

				OnColumnChanging(LineasPedidosColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				entityData.DescripcionArticulo = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.DescripcionArticulo, entityData.DescripcionArticulo);
				OnPropertyChanged("DescripcionArticulo");
			}
		}

		/// <summary>
		/// Unidades, the prices and the amounts are stored independently. No setter here recomputes
		/// BaseImponible, ImporteIVA or ImporteTotal from the others.
		/// </summary>
		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal Unidades
		{
			get { return entityData.Unidades; }
			set
			{
				if (entityData.Unidades == value)
					return;

				OnColumnChanging(LineasPedidosColumn.Unidades, entityData.Unidades);
				entityData.Unidades = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.Unidades, entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal PrecioVenta
		{
			get { return entityData.PrecioVenta; }
			set
			{
				if (entityData.PrecioVenta == value)
					return;

				OnColumnChanging(LineasPedidosColumn.PrecioVenta, entityData.PrecioVenta);
				entityData.PrecioVenta = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.PrecioVenta, entityData.PrecioVenta);
				OnPropertyChanged("PrecioVenta");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal BaseImponible
		{
			get { return entityData.BaseImponible; }
			set
			{
				if (entityData.BaseImponible == value)
					return;

				OnColumnChanging(LineasPedidosColumn.BaseImponible, entityData.BaseImponible);
				entityData.BaseImponible = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.BaseImponible, entityData.BaseImponible);
				OnPropertyChanged("BaseImponible");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal ImporteTotal
		{
			get { return entityData.ImporteTotal; }
			set
			{
				if (entityData.ImporteTotal == value)
					return;

				OnColumnChanging(LineasPedidosColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal ImporteIVA
		{
			get { return entityData.ImporteIVA; }
			set
			{
				if (entityData.ImporteIVA == value)
					return;

				OnColumnChanging(LineasPedidosColumn.ImporteIVA, entityData.ImporteIVA);
				entityData.ImporteIVA = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.ImporteIVA, entityData.ImporteIVA);
				OnPropertyChanged("ImporteIVA");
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

				OnColumnChanging(LineasPedidosColumn.IdUnidadBase, entityData.IdUnidadBase);
				entityData.IdUnidadBase = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdUnidadBase, entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool IVAIncluido
		{
			get { return entityData.IVAIncluido; }
			set
			{
				if (entityData.IVAIncluido == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IVAIncluido, entityData.IVAIncluido);
				entityData.IVAIncluido = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IVAIncluido, entityData.IVAIncluido);
				OnPropertyChanged("IVAIncluido");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string IdTipoIVA
		{
			get { return entityData.IdTipoIVA; }
			set
			{
				if (entityData.IdTipoIVA == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IdTipoIVA, entityData.IdTipoIVA);
				entityData.IdTipoIVA = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdTipoIVA, entityData.IdTipoIVA);
				OnPropertyChanged("IdTipoIVA");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int EstadoLineaPedido
		{
			get { return entityData.EstadoLineaPedido; }
			set
			{
				if (entityData.EstadoLineaPedido == value)
					return;

				OnColumnChanging(LineasPedidosColumn.EstadoLineaPedido, entityData.EstadoLineaPedido);
				entityData.EstadoLineaPedido = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.EstadoLineaPedido, entityData.EstadoLineaPedido);
				OnPropertyChanged("EstadoLineaPedido");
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

				OnColumnChanging(LineasPedidosColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				entityData.ObservacionesLinea = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.ObservacionesLinea, entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.DateTime? FechaEntrega
		{
			get { return entityData.FechaEntrega; }
			set
			{
				if (entityData.FechaEntrega == value)
					return;

				OnColumnChanging(LineasPedidosColumn.FechaEntrega, entityData.FechaEntrega);
				entityData.FechaEntrega = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.FechaEntrega, entityData.FechaEntrega);
				OnPropertyChanged("FechaEntrega");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal CantidadEntregada
		{
			get { return entityData.CantidadEntregada; }
			set
			{
				if (entityData.CantidadEntregada == value)
					return;

				OnColumnChanging(LineasPedidosColumn.CantidadEntregada, entityData.CantidadEntregada);
				entityData.CantidadEntregada = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.CantidadEntregada, entityData.CantidadEntregada);
				OnPropertyChanged("CantidadEntregada");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal CantidadPendienteEntregar
		{
			get { return entityData.CantidadPendienteEntregar; }
			set
			{
				if (entityData.CantidadPendienteEntregar == value)
					return;

				OnColumnChanging(LineasPedidosColumn.CantidadPendienteEntregar, entityData.CantidadPendienteEntregar);
				entityData.CantidadPendienteEntregar = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.CantidadPendienteEntregar, entityData.CantidadPendienteEntregar);
				OnPropertyChanged("CantidadPendienteEntregar");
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

				OnColumnChanging(LineasPedidosColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdSysContrato
		{
			get { return entityData.IdSysContrato; }
			set
			{
				if (entityData.IdSysContrato == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IdSysContrato, entityData.IdSysContrato);
				entityData.IdSysContrato = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdSysContrato, entityData.IdSysContrato);
				OnPropertyChanged("IdSysContrato");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdSysPedido
		{
			get { return entityData.IdSysPedido; }
			set
			{
				if (entityData.IdSysPedido == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IdSysPedido, entityData.IdSysPedido);
				entityData.IdSysPedido = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdSysPedido, entityData.IdSysPedido);
				OnPropertyChanged("IdSysPedido");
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

				OnColumnChanging(LineasPedidosColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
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

				OnColumnChanging(LineasPedidosColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdSysArticuloEmpresa
		{
			get { return entityData.IdSysArticuloEmpresa; }
			set
			{
				if (entityData.IdSysArticuloEmpresa == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				entityData.IdSysArticuloEmpresa = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				OnPropertyChanged("IdSysArticuloEmpresa");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool ImputacionCoste
		{
			get { return entityData.ImputacionCoste; }
			set
			{
				if (entityData.ImputacionCoste == value)
					return;

				OnColumnChanging(LineasPedidosColumn.ImputacionCoste, entityData.ImputacionCoste);
				entityData.ImputacionCoste = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.ImputacionCoste, entityData.ImputacionCoste);
				OnPropertyChanged("ImputacionCoste");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual decimal? CosteImputado
		{
			get { return entityData.CosteImputado; }
			set
			{
				if (entityData.CosteImputado == value)
					return;

				OnColumnChanging(LineasPedidosColumn.CosteImputado, entityData.CosteImputado);
				entityData.CosteImputado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.CosteImputado, entityData.CosteImputado);
				OnPropertyChanged("CosteImputado");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual string ObservacionesImputacion
		{
			get { return entityData.ObservacionesImputacion; }
			set
			{
				if (entityData.ObservacionesImputacion == value)
					return;

				OnColumnChanging(LineasPedidosColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				entityData.ObservacionesImputacion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.ObservacionesImputacion, entityData.ObservacionesImputacion);
				OnPropertyChanged("ObservacionesImputacion");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdSysAlmacen
		{
			get { return entityData.IdSysAlmacen; }
			set
			{
				if (entityData.IdSysAlmacen == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				entityData.IdSysAlmacen = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdSysAlmacen, entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdSysAlmacenDestino
		{
			get { return entityData.IdSysAlmacenDestino; }
			set
			{
				if (entityData.IdSysAlmacenDestino == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				entityData.IdSysAlmacenDestino = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdSysAlmacenDestino, entityData.IdSysAlmacenDestino);
				OnPropertyChanged("IdSysAlmacenDestino");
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

				OnColumnChanging(LineasPedidosColumn.Bultos, entityData.Bultos);
				entityData.Bultos = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.Bultos, entityData.Bultos);
				OnPropertyChanged("Bultos");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool Medicado
		{
			get { return entityData.Medicado; }
			set
			{
				if (entityData.Medicado == value)
					return;

				OnColumnChanging(LineasPedidosColumn.Medicado, entityData.Medicado);
				entityData.Medicado = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.Medicado, entityData.Medicado);
				OnPropertyChanged("Medicado");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdTipoControlCalidad
		{
			get { return entityData.IdTipoControlCalidad; }
			set
			{
				if (entityData.IdTipoControlCalidad == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IdTipoControlCalidad, entityData.IdTipoControlCalidad);
				entityData.IdTipoControlCalidad = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdTipoControlCalidad, entityData.IdTipoControlCalidad);
				OnPropertyChanged("IdTipoControlCalidad");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual bool AplicaRetencion
		{
			get { return entityData.AplicaRetencion; }
			set
			{
				if (entityData.AplicaRetencion == value)
					return;

				OnColumnChanging(LineasPedidosColumn.AplicaRetencion, entityData.AplicaRetencion);
				entityData.AplicaRetencion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.AplicaRetencion, entityData.AplicaRetencion);
				OnPropertyChanged("AplicaRetencion");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int EstadoProduccion
		{
			get { return entityData.EstadoProduccion; }
			set
			{
				if (entityData.EstadoProduccion == value)
					return;

				OnColumnChanging(LineasPedidosColumn.EstadoProduccion, entityData.EstadoProduccion);
				entityData.EstadoProduccion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.EstadoProduccion, entityData.EstadoProduccion);
				OnPropertyChanged("EstadoProduccion");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? IdDomicilioEnvio
		{
			get { return entityData.IdDomicilioEnvio; }
			set
			{
				if (entityData.IdDomicilioEnvio == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IdDomicilioEnvio, entityData.IdDomicilioEnvio);
				entityData.IdDomicilioEnvio = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdDomicilioEnvio, entityData.IdDomicilioEnvio);
				OnPropertyChanged("IdDomicilioEnvio");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdSysFormula
		{
			get { return entityData.IdSysFormula; }
			set
			{
				if (entityData.IdSysFormula == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IdSysFormula, entityData.IdSysFormula);
				entityData.IdSysFormula = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdSysFormula, entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual long? IdLineaPedidoERP
		{
			get { return entityData.IdLineaPedidoERP; }
			set
			{
				if (entityData.IdLineaPedidoERP == value)
					return;

				OnColumnChanging(LineasPedidosColumn.IdLineaPedidoERP, entityData.IdLineaPedidoERP);
				entityData.IdLineaPedidoERP = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.IdLineaPedidoERP, entityData.IdLineaPedidoERP);
				OnPropertyChanged("IdLineaPedidoERP");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? SemanaPlanificacion
		{
			get { return entityData.SemanaPlanificacion; }
			set
			{
				if (entityData.SemanaPlanificacion == value)
					return;

				OnColumnChanging(LineasPedidosColumn.SemanaPlanificacion, entityData.SemanaPlanificacion);
				entityData.SemanaPlanificacion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.SemanaPlanificacion, entityData.SemanaPlanificacion);
				OnPropertyChanged("SemanaPlanificacion");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual System.DateTime? FechaPlanificacion
		{
			get { return entityData.FechaPlanificacion; }
			set
			{
				if (entityData.FechaPlanificacion == value)
					return;

				OnColumnChanging(LineasPedidosColumn.FechaPlanificacion, entityData.FechaPlanificacion);
				entityData.FechaPlanificacion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.FechaPlanificacion, entityData.FechaPlanificacion);
				OnPropertyChanged("FechaPlanificacion");
			}
		}

		[DescriptionAttribute(""), Bindable(true)]
		public virtual int? EjercicioPlanificacion
		{
			get { return entityData.EjercicioPlanificacion; }
			set
			{
				if (entityData.EjercicioPlanificacion == value)
					return;

				OnColumnChanging(LineasPedidosColumn.EjercicioPlanificacion, entityData.EjercicioPlanificacion);
				entityData.EjercicioPlanificacion = value;
				if (EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
				OnColumnChanged(LineasPedidosColumn.EjercicioPlanificacion, entityData.EjercicioPlanificacion);
				OnPropertyChanged("EjercicioPlanificacion");
			}
		}

		#endregion

		#region Source and Collection Properties
		/// <summary>
		/// The related-list properties pass straight through to the data object. They raise no
		/// events and do not change EntityState, and their getters never return null because the
		/// data object creates an empty list on first read.
		/// </summary>
		[Bindable(false)]
		public virtual TList<GPOrdenProduccion> GPOrdenProduccionCollection
		{
			get { return entityData.GPOrdenProduccionCollection; }
			set { entityData.GPOrdenProduccionCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<LoteLineaPedido> LoteLineaPedidoCollection
		{
			get { return entityData.LoteLineaPedidoCollection; }
			set { entityData.LoteLineaPedidoCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<GPReceta> GPRecetaCollection
		{
			get { return entityData.GPRecetaCollection; }
			set { entityData.GPRecetaCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection
		{
			get { return entityData.GPLineaOrdenCargaCollection; }
			set { entityData.GPLineaOrdenCargaCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<LineasAlbaranes> LineasAlbaranesCollection
		{
			get { return entityData.LineasAlbaranesCollection; }
			set { entityData.LineasAlbaranesCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<Pack> PackCollection
		{
			get { return entityData.PackCollection; }
			set { entityData.PackCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<PaletLoteLineaPedido> PaletLoteLineaPedidoCollection
		{
			get { return entityData.PaletLoteLineaPedidoCollection; }
			set { entityData.PaletLoteLineaPedidoCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<PackMedicadoLineasPedidos> PackMedicadoLineasPedidosCollection
		{
			get { return entityData.PackMedicadoLineasPedidosCollection; }
			set { entityData.PackMedicadoLineasPedidosCollection = value; }
		}

		[Bindable(false)]
		public virtual TList<GPReceta> IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos
		{
			get { return entityData.IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos; }
			set { entityData.IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos = value; }
		}

		[Bindable(false)]
		public virtual TList<GPPesadaSalida> GPPesadaSalidaCollection
		{
			get { return entityData.GPPesadaSalidaCollection; }
			set { entityData.GPPesadaSalidaCollection = value; }
		}

		/// <summary>
		/// Excluded from XML serialization and hidden from designers and binding. The referenced
		/// object is stored in entityData, so CancelEdit and CancelChanges also roll it back.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual Articulos IdArticuloSource
		{
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}

		[XmlIgnore, Browsable(false), Bindable(false)]
		public virtual LineasContratos IdLineaContratoSource
		{
			get { return entityData.IdLineaContratoSource; }
			set { entityData.IdLineaContratoSource = value; }
		}

		#endregion

		#region Validation and Rule Methods
		/// <summary>
		/// Registers NotNull and maximum-length rules for the string columns. The lengths are 15,
		/// 20, 150, 10, 2048 and 255 characters, and a value of exactly the limit passes.
		/// </summary>
		protected override void AddValidationRules()
		{
			// IdPedido and IdArticulo are the only columns checked for null. The other strings may
			// be null and are checked only for length.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdPedido", "IdPedido"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPedido", "IdPedido", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdContrato", "IdContrato", 15));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdArticulo", "IdArticulo"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdArticulo", "IdArticulo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DescripcionArticulo", "DescripcionArticulo", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "IdUnidadBase", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdTipoIVA", "IdTipoIVA", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesLinea", "ObservacionesLinea", 2048));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "IdUnidadPrecio", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesImputacion", "ObservacionesImputacion", 255));
			// Runs last so subscribers can add rules on top of the standard ones for this
			// instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion

		#region Table Metadata
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			get { return "LineasPedidos"; }
		}

		/// <summary>
		/// Builds a new array on every read, in the same order as the entity properties. ToString
		/// prints columns in this order, so renaming a property without updating this list breaks
		/// that lookup.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get { return new string[] {"EjercicioPedido", "IdPedido", "IdLineaPedido", "EjercicioContrato", "IdContrato", "IdLineaContrato", "IdArticulo", "DescripcionArticulo", "Unidades", "PrecioVenta", "BaseImponible", "ImporteTotal", "ImporteIVA", "IdUnidadBase", "IVAIncluido", "IdTipoIVA", "EstadoLineaPedido", "ObservacionesLinea", "FechaEntrega", "CantidadEntregada", "CantidadPendienteEntregar", "IdTarifa", "IdSysContrato", "IdSysPedido", "IdUnidadPrecio", "PrecioCoste", "IdSysArticuloEmpresa", "ImputacionCoste", "CosteImputado", "ObservacionesImputacion", "IdSysAlmacen", "IdSysAlmacenDestino", "Bultos", "Medicado", "IdTipoControlCalidad", "AplicaRetencion", "EstadoProduccion", "IdDomicilioEnvio", "IdSysFormula", "IdLineaPedidoERP", "SemanaPlanificacion", "FechaPlanificacion", "EjercicioPlanificacion"}; }
		}
		#endregion

		#region Implement IEditableObject
		/// <summary>
		/// Called by data-binding before an edit. Only the first call in a transaction takes a
		/// backup, so nested BeginEdit calls do not overwrite the state to roll back to.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (inTxn == false)
			{
				// A shallow clone with copied related lists. Column edits during the transaction
				// go to entityData and leave this backup untouched.
				backupData = entityData.Clone() as LineasPedidosEntityData;
				inTxn = true;
			}
		}

		/// <summary>
		/// Does nothing unless BeginEdit started a transaction.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn == true)
			{
				// Restores every column and also the EntityState, because the state lives inside
				// the data object.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				// A row that binding had just added is taken out of its parent list when its edit
				// is cancelled.
				if (bindingIsNew)
				{
					if (parentCollection != null)
						parentCollection.Remove((LineasPedidos)this);
				}
			}
		}

		/// <summary>
		/// Commits a bound edit by discarding the backup. The new values are already in entityData.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn == true)
			{
				backupData = null;
				// A binding-new row becomes Added only if it was actually edited. A clean one
				// keeps its state and only loses the new-row flag.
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
				// Cleared in every case, so a later CancelEdit never removes a row that survived
				// an EndEdit.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		#endregion

		#region Parent Property
		/// <summary>
		/// Hidden from XML serialization and designers.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The as cast stores null for any object that is not a TList<LineasPedidos>, which
			// silently detaches the row instead of throwing.
			set { parentCollection = value as TList<LineasPedidos>; }
		}

		/// <summary>
		/// Notifies the owning list after a column change. It stays quiet while events are
		/// suppressed, while a bound edit is open, or when there is no parent, so a list sees one
		/// change per edit only outside transactions.
		/// </summary>
		private void OnEntityChanged()
		{
			if (SuppressEntityEvents == false && inTxn == false && parentCollection != null)
				parentCollection.EntityChanged((LineasPedidos)this);
		}
		#endregion

		#region Clone's
		/// <summary>
		/// Builds a new LineasPedidos with cloned data. A null dictionary starts a fresh copy
		/// graph.
		/// </summary>
		protected virtual LineasPedidos Copy(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();

			LineasPedidos copy = new LineasPedidos();
			// Registers the copy before cloning the data. A related object that points back to
			// this row therefore resolves to this copy instead of starting another copy, which
			// keeps cycles finite.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Suppresses events on the copy while custom fields are replayed. A setter reached
			// through SetPropertyValue therefore raises no column events and does not call
			// OnEntityChanged.
			copy.SuppressEntityEvents = true;
			copy.entityData = entityData.Clone(existingCopies) as LineasPedidosEntityData;
			// Custom fields are not part of entityData, so they are carried over key by key.
			foreach (DictionaryEntry de in this.CustomFields)
				copy.SetPropertyValue(de.Key.ToString(), de.Value);
			// Carries the source state onto the copy, so a copy of a Changed row is also Changed
			// rather than a new row.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		/// <summary>
		/// Starts a fresh copy graph, so nothing is shared with an earlier copy.
		/// </summary>
		public virtual LineasPedidos Copy()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Hides the base Clone with the same fresh-graph copy and returns it as object.
		/// </summary>
		public new System.Object Clone()
		{
			return this.Copy(null);
		}

		/// <summary>
		/// Lets a caller that is already copying a larger graph pass its dictionary, so rows
		/// reached twice are copied once.
		/// </summary>
		public System.Object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}

		/// <summary>
		/// Copies one related object or list. Null gives null, anything ICloneable is cloned, and
		/// any other type throws NotSupportedException.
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
		/// Graph-aware copy used by LineasPedidosEntityData.Clone(existingCopies).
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
		/// Unlike Copy, the whole clone is delegated to EntityHelper.Clone, typed to the
		/// LineasPedidos subclass.
		/// </summary>
		public virtual LineasPedidos DeepCopy()
		{
			return EntityHelper.Clone<LineasPedidos>(this as LineasPedidos);
		}
		#endregion

		#region LineasPedidosEntityData class
		/// <summary>
		/// Holds the row's columns, related lists, referenced objects and EntityState. The entity
		/// swaps whole instances of it to restore a backup or snapshot.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
		public class LineasPedidosEntityData : System.ICloneable, ICloneableEx
		{
			/// <summary>
			/// Public fields that the entity properties read and write. Writing a field directly
			/// skips events, dirty tracking and the EntityId update.
			/// </summary>
			public int EjercicioPedido;
			public string IdPedido;
			/// <summary>
			/// The key column. Also copied into EntityId by the IdLineaPedido setter.
			/// </summary>
			public long IdLineaPedido;
			public long OriginalIdLineaPedido;
			public int? EjercicioContrato;
			public string IdContrato;
			public long? IdLineaContrato;
			public string IdArticulo;
			public string DescripcionArticulo;
			public decimal Unidades;
			public decimal PrecioVenta;
			public decimal BaseImponible;
			public decimal ImporteTotal;
			public decimal ImporteIVA;
			public string IdUnidadBase;
			public bool IVAIncluido;
			public string IdTipoIVA;
			public int EstadoLineaPedido;
			public string ObservacionesLinea;
			public System.DateTime? FechaEntrega;
			public decimal CantidadEntregada;
			public decimal CantidadPendienteEntregar;
			public long? IdTarifa;
			public long? IdSysContrato;
			public long? IdSysPedido;
			public string IdUnidadPrecio;
			public decimal PrecioCoste;
			public long? IdSysArticuloEmpresa;
			public bool ImputacionCoste;
			public decimal? CosteImputado;
			public string ObservacionesImputacion;
			public int? IdSysAlmacen;
			public int? IdSysAlmacenDestino;
			public int? Bultos;
			public bool Medicado;
			public int? IdTipoControlCalidad;
			public bool AplicaRetencion;
			public int EstadoProduccion;
			public int? IdDomicilioEnvio;
			public long? IdSysFormula;
			public long? IdLineaPedidoERP;
			public int? SemanaPlanificacion;
			public System.DateTime? FechaPlanificacion;
			public int? EjercicioPlanificacion;
			private TList<GPOrdenProduccion> _GPOrdenProduccionCollection;
			/// <summary>
			/// Created empty on first read, so callers never see null. Assigning null just makes
			/// the next read create a new empty list.
			/// </summary>
			public TList<GPOrdenProduccion> GPOrdenProduccionCollection
			{
				get
				{
					// Reading the property forces the list to exist, so Clone has something to
					// copy from then on.
					if (_GPOrdenProduccionCollection == null)
						_GPOrdenProduccionCollection = new TList<GPOrdenProduccion>();
					return _GPOrdenProduccionCollection;
				}
				set { _GPOrdenProduccionCollection = value; }
			}
			private TList<LoteLineaPedido> _LoteLineaPedidoCollection;
			public TList<LoteLineaPedido> LoteLineaPedidoCollection
			{
				get
				{
					if (_LoteLineaPedidoCollection == null)
						_LoteLineaPedidoCollection = new TList<LoteLineaPedido>();
					return _LoteLineaPedidoCollection;
				}
				set { _LoteLineaPedidoCollection = value; }
			}
			private TList<GPReceta> _GPRecetaCollection;
			public TList<GPReceta> GPRecetaCollection
			{
				get
				{
					if (_GPRecetaCollection == null)
						_GPRecetaCollection = new TList<GPReceta>();
					return _GPRecetaCollection;
				}
				set { _GPRecetaCollection = value; }
			}
			private TList<GPLineaOrdenCarga> _GPLineaOrdenCargaCollection;
			public TList<GPLineaOrdenCarga> GPLineaOrdenCargaCollection
			{
				get
				{
					if (_GPLineaOrdenCargaCollection == null)
						_GPLineaOrdenCargaCollection = new TList<GPLineaOrdenCarga>();
					return _GPLineaOrdenCargaCollection;
				}
				set { _GPLineaOrdenCargaCollection = value; }
			}
			private TList<LineasAlbaranes> _LineasAlbaranesCollection;
			public TList<LineasAlbaranes> LineasAlbaranesCollection
			{
				get
				{
					if (_LineasAlbaranesCollection == null)
						_LineasAlbaranesCollection = new TList<LineasAlbaranes>();
					return _LineasAlbaranesCollection;
				}
				set { _LineasAlbaranesCollection = value; }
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
			private TList<PaletLoteLineaPedido> _PaletLoteLineaPedidoCollection;
			public TList<PaletLoteLineaPedido> PaletLoteLineaPedidoCollection
			{
				get
				{
					if (_PaletLoteLineaPedidoCollection == null)
						_PaletLoteLineaPedidoCollection = new TList<PaletLoteLineaPedido>();
					return _PaletLoteLineaPedidoCollection;
				}
				set { _PaletLoteLineaPedidoCollection = value; }
			}
			private TList<PackMedicadoLineasPedidos> _PackMedicadoLineasPedidosCollection;
			public TList<PackMedicadoLineasPedidos> PackMedicadoLineasPedidosCollection
			{
				get
				{
					if (_PackMedicadoLineasPedidosCollection == null)
						_PackMedicadoLineasPedidosCollection = new TList<PackMedicadoLineasPedidos>();
					return _PackMedicadoLineasPedidosCollection;
				}
				set { _PackMedicadoLineasPedidosCollection = value; }
			}
			private TList<GPReceta> _IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos;
			public TList<GPReceta> IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos
			{
				get
				{
					if (_IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos == null)
						_IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos = new TList<GPReceta>();
					return _IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos;
				}
				set { _IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos = value; }
			}
			private TList<GPPesadaSalida> _GPPesadaSalidaCollection;
			public TList<GPPesadaSalida> GPPesadaSalidaCollection
			{
				get
				{
					if (_GPPesadaSalidaCollection == null)
						_GPPesadaSalidaCollection = new TList<GPPesadaSalida>();
					return _GPPesadaSalidaCollection;
				}
				set { _GPPesadaSalidaCollection = value; }
			}
			/// <summary>
			/// References to related rows, or null when none is loaded. Clone copies them with
			/// MakeCopyOf.
			/// </summary>
			public Articulos IdArticuloSource;
			public LineasContratos IdLineaContratoSource;

			/// <summary>
			/// Copies without a shared dictionary. Each related list or source object is copied
			/// independently, so a row reachable by two paths ends up copied twice.
			/// </summary>
			public System.Object Clone()
			{
				// MemberwiseClone copies every scalar column, string reference and the
				// EntityState. The lines below replace the reference fields so the copy does not
				// share lists or source objects with the original.
				LineasPedidosEntityData copy = (LineasPedidosEntityData)MemberwiseClone();
				// Checks the backing field, not the property, so a list that was never read stays
				// null in the copy instead of being created just for cloning.
				if (_GPOrdenProduccionCollection != null)
					copy._GPOrdenProduccionCollection = (TList<GPOrdenProduccion>)LineasPedidosBase.MakeCopyOf(_GPOrdenProduccionCollection);
				if (_LoteLineaPedidoCollection != null)
					copy._LoteLineaPedidoCollection = (TList<LoteLineaPedido>)LineasPedidosBase.MakeCopyOf(_LoteLineaPedidoCollection);
				if (_GPRecetaCollection != null)
					copy._GPRecetaCollection = (TList<GPReceta>)LineasPedidosBase.MakeCopyOf(_GPRecetaCollection);
				if (_GPLineaOrdenCargaCollection != null)
					copy._GPLineaOrdenCargaCollection = (TList<GPLineaOrdenCarga>)LineasPedidosBase.MakeCopyOf(_GPLineaOrdenCargaCollection);
				if (_LineasAlbaranesCollection != null)
					copy._LineasAlbaranesCollection = (TList<LineasAlbaranes>)LineasPedidosBase.MakeCopyOf(_LineasAlbaranesCollection);
				if (_PackCollection != null)
					copy._PackCollection = (TList<Pack>)LineasPedidosBase.MakeCopyOf(_PackCollection);
				if (_PaletLoteLineaPedidoCollection != null)
					copy._PaletLoteLineaPedidoCollection = (TList<PaletLoteLineaPedido>)LineasPedidosBase.MakeCopyOf(_PaletLoteLineaPedidoCollection);
				if (_PackMedicadoLineasPedidosCollection != null)
					copy._PackMedicadoLineasPedidosCollection = (TList<PackMedicadoLineasPedidos>)LineasPedidosBase.MakeCopyOf(_PackMedicadoLineasPedidosCollection);
				if (_IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos != null)
					copy._IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos = (TList<GPReceta>)LineasPedidosBase.MakeCopyOf(_IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos);
				if (_GPPesadaSalidaCollection != null)
					copy._GPPesadaSalidaCollection = (TList<GPPesadaSalida>)LineasPedidosBase.MakeCopyOf(_GPPesadaSalidaCollection);
				if (IdArticuloSource != null)
					copy.IdArticuloSource = LineasPedidosBase.MakeCopyOf(IdArticuloSource) as Articulos;
				if (IdLineaContratoSource != null)
					copy.IdLineaContratoSource = LineasPedidosBase.MakeCopyOf(IdLineaContratoSource) as LineasContratos;
				return copy;
			}

			/// <summary>
			/// Same as Clone but threads one dictionary through every related copy, so shared and
			/// cyclic references come out as a single copy each.
			/// </summary>
			public System.Object Clone(IDictionary existingCopies)
			{
				// A null dictionary starts a new graph here, so a caller may pass null safely.
				if (existingCopies == null)
					existingCopies = new Hashtable();
				LineasPedidosEntityData copy = (LineasPedidosEntityData)MemberwiseClone();
				if (_GPOrdenProduccionCollection != null)
					copy._GPOrdenProduccionCollection = (TList<GPOrdenProduccion>)LineasPedidosBase.MakeCopyOf(_GPOrdenProduccionCollection, existingCopies);
				if (_LoteLineaPedidoCollection != null)
					copy._LoteLineaPedidoCollection = (TList<LoteLineaPedido>)LineasPedidosBase.MakeCopyOf(_LoteLineaPedidoCollection, existingCopies);
				if (_GPRecetaCollection != null)
					copy._GPRecetaCollection = (TList<GPReceta>)LineasPedidosBase.MakeCopyOf(_GPRecetaCollection, existingCopies);
				if (_GPLineaOrdenCargaCollection != null)
					copy._GPLineaOrdenCargaCollection = (TList<GPLineaOrdenCarga>)LineasPedidosBase.MakeCopyOf(_GPLineaOrdenCargaCollection, existingCopies);
				if (_LineasAlbaranesCollection != null)
					copy._LineasAlbaranesCollection = (TList<LineasAlbaranes>)LineasPedidosBase.MakeCopyOf(_LineasAlbaranesCollection, existingCopies);
				if (_PackCollection != null)
					copy._PackCollection = (TList<Pack>)LineasPedidosBase.MakeCopyOf(_PackCollection, existingCopies);
				if (_PaletLoteLineaPedidoCollection != null)
					copy._PaletLoteLineaPedidoCollection = (TList<PaletLoteLineaPedido>)LineasPedidosBase.MakeCopyOf(_PaletLoteLineaPedidoCollection, existingCopies);
				if (_PackMedicadoLineasPedidosCollection != null)
					copy._PackMedicadoLineasPedidosCollection = (TList<PackMedicadoLineasPedidos>)LineasPedidosBase.MakeCopyOf(_PackMedicadoLineasPedidosCollection, existingCopies);
				if (_IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos != null)
					copy._IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos = (TList<GPReceta>)LineasPedidosBase.MakeCopyOf(_IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos, existingCopies);
				if (_GPPesadaSalidaCollection != null)
					copy._GPPesadaSalidaCollection = (TList<GPPesadaSalida>)LineasPedidosBase.MakeCopyOf(_GPPesadaSalidaCollection, existingCopies);
				if (IdArticuloSource != null)
					copy.IdArticuloSource = LineasPedidosBase.MakeCopyOf(IdArticuloSource, existingCopies) as Articulos;
				if (IdLineaContratoSource != null)
					copy.IdLineaContratoSource = LineasPedidosBase.MakeCopyOf(IdLineaContratoSource, existingCopies) as LineasContratos;
				return copy;
			}

			/// <summary>
			/// Hidden from XML serialization and designers.
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				// The entity's EntityState property reads and writes this, so cloning, restoring
				// or replacing the data object also carries or changes the state.
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			/// <summary>
			/// Every new data object starts Added. That includes the blank one CancelChanges makes
			/// when there is no snapshot.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		}
		#endregion

		/// <summary>
		/// Compares one column with the snapshot from the last AcceptChanges. With no snapshot
		/// every known column reports changed, and an unknown column reports false. For example,
		/// after AcceptChanges with Unidades at 5, setting it to 7 returns true and setting it back
		/// to 5 returns false, although EntityState stays Changed.
		/// </summary>
		public bool IsPropertyChanged(LineasPedidosColumn column)
		{
			switch(column)
			{
				case LineasPedidosColumn.EjercicioPedido:
					// The static object.Equals boxes both values. Two nulls count as equal, and a
					// null against a value counts as a change.
					return _originalData == null || !Equals(entityData.EjercicioPedido, _originalData.EjercicioPedido);
				case LineasPedidosColumn.IdPedido:
					return _originalData == null || !Equals(entityData.IdPedido, _originalData.IdPedido);
				case LineasPedidosColumn.IdLineaPedido:
					return _originalData == null || !Equals(entityData.IdLineaPedido, _originalData.IdLineaPedido);
				case LineasPedidosColumn.EjercicioContrato:
					return _originalData == null || !Equals(entityData.EjercicioContrato, _originalData.EjercicioContrato);
				case LineasPedidosColumn.IdContrato:
					return _originalData == null || !Equals(entityData.IdContrato, _originalData.IdContrato);
				case LineasPedidosColumn.IdLineaContrato:
					return _originalData == null || !Equals(entityData.IdLineaContrato, _originalData.IdLineaContrato);
				case LineasPedidosColumn.IdArticulo:
					return _originalData == null || !Equals(entityData.IdArticulo, _originalData.IdArticulo);
				case LineasPedidosColumn.DescripcionArticulo:
					return _originalData == null || !Equals(entityData.DescripcionArticulo, _originalData.DescripcionArticulo);
				case LineasPedidosColumn.Unidades:
					return _originalData == null || !Equals(entityData.Unidades, _originalData.Unidades);
				case LineasPedidosColumn.PrecioVenta:
					return _originalData == null || !Equals(entityData.PrecioVenta, _originalData.PrecioVenta);
				case LineasPedidosColumn.BaseImponible:
					return _originalData == null || !Equals(entityData.BaseImponible, _originalData.BaseImponible);
				case LineasPedidosColumn.ImporteTotal:
					return _originalData == null || !Equals(entityData.ImporteTotal, _originalData.ImporteTotal);
				case LineasPedidosColumn.ImporteIVA:
					return _originalData == null || !Equals(entityData.ImporteIVA, _originalData.ImporteIVA);
				case LineasPedidosColumn.IdUnidadBase:
					return _originalData == null || !Equals(entityData.IdUnidadBase, _originalData.IdUnidadBase);
				case LineasPedidosColumn.IVAIncluido:
					return _originalData == null || !Equals(entityData.IVAIncluido, _originalData.IVAIncluido);
				case LineasPedidosColumn.IdTipoIVA:
					return _originalData == null || !Equals(entityData.IdTipoIVA, _originalData.IdTipoIVA);
				case LineasPedidosColumn.EstadoLineaPedido:
					return _originalData == null || !Equals(entityData.EstadoLineaPedido, _originalData.EstadoLineaPedido);
				case LineasPedidosColumn.ObservacionesLinea:
					return _originalData == null || !Equals(entityData.ObservacionesLinea, _originalData.ObservacionesLinea);
				case LineasPedidosColumn.FechaEntrega:
					return _originalData == null || !Equals(entityData.FechaEntrega, _originalData.FechaEntrega);
				case LineasPedidosColumn.CantidadEntregada:
					return _originalData == null || !Equals(entityData.CantidadEntregada, _originalData.CantidadEntregada);
				case LineasPedidosColumn.CantidadPendienteEntregar:
					return _originalData == null || !Equals(entityData.CantidadPendienteEntregar, _originalData.CantidadPendienteEntregar);
				case LineasPedidosColumn.IdTarifa:
					return _originalData == null || !Equals(entityData.IdTarifa, _originalData.IdTarifa);
				case LineasPedidosColumn.IdSysContrato:
					return _originalData == null || !Equals(entityData.IdSysContrato, _originalData.IdSysContrato);
				case LineasPedidosColumn.IdSysPedido:
					return _originalData == null || !Equals(entityData.IdSysPedido, _originalData.IdSysPedido);
				case LineasPedidosColumn.IdUnidadPrecio:
					return _originalData == null || !Equals(entityData.IdUnidadPrecio, _originalData.IdUnidadPrecio);
				case LineasPedidosColumn.PrecioCoste:
					return _originalData == null || !Equals(entityData.PrecioCoste, _originalData.PrecioCoste);
				case LineasPedidosColumn.IdSysArticuloEmpresa:
					return _originalData == null || !Equals(entityData.IdSysArticuloEmpresa, _originalData.IdSysArticuloEmpresa);
				case LineasPedidosColumn.ImputacionCoste:
					return _originalData == null || !Equals(entityData.ImputacionCoste, _originalData.ImputacionCoste);
				case LineasPedidosColumn.CosteImputado:
					return _originalData == null || !Equals(entityData.CosteImputado, _originalData.CosteImputado);
				case LineasPedidosColumn.ObservacionesImputacion:
					return _originalData == null || !Equals(entityData.ObservacionesImputacion, _originalData.ObservacionesImputacion);
				case LineasPedidosColumn.IdSysAlmacen:
					return _originalData == null || !Equals(entityData.IdSysAlmacen, _originalData.IdSysAlmacen);
				case LineasPedidosColumn.IdSysAlmacenDestino:
					return _originalData == null || !Equals(entityData.IdSysAlmacenDestino, _originalData.IdSysAlmacenDestino);
				case LineasPedidosColumn.Bultos:
					return _originalData == null || !Equals(entityData.Bultos, _originalData.Bultos);
				case LineasPedidosColumn.Medicado:
					return _originalData == null || !Equals(entityData.Medicado, _originalData.Medicado);
				case LineasPedidosColumn.IdTipoControlCalidad:
					return _originalData == null || !Equals(entityData.IdTipoControlCalidad, _originalData.IdTipoControlCalidad);
				case LineasPedidosColumn.AplicaRetencion:
					return _originalData == null || !Equals(entityData.AplicaRetencion, _originalData.AplicaRetencion);
				case LineasPedidosColumn.EstadoProduccion:
					return _originalData == null || !Equals(entityData.EstadoProduccion, _originalData.EstadoProduccion);
				case LineasPedidosColumn.IdDomicilioEnvio:
					return _originalData == null || !Equals(entityData.IdDomicilioEnvio, _originalData.IdDomicilioEnvio);
				case LineasPedidosColumn.IdSysFormula:
					return _originalData == null || !Equals(entityData.IdSysFormula, _originalData.IdSysFormula);
				case LineasPedidosColumn.IdLineaPedidoERP:
					return _originalData == null || !Equals(entityData.IdLineaPedidoERP, _originalData.IdLineaPedidoERP);
				case LineasPedidosColumn.SemanaPlanificacion:
					return _originalData == null || !Equals(entityData.SemanaPlanificacion, _originalData.SemanaPlanificacion);
				case LineasPedidosColumn.FechaPlanificacion:
					return _originalData == null || !Equals(entityData.FechaPlanificacion, _originalData.FechaPlanificacion);
				case LineasPedidosColumn.EjercicioPlanificacion:
					return _originalData == null || !Equals(entityData.EjercicioPlanificacion, _originalData.EjercicioPlanificacion);
				// Unknown or unlisted column values fall through here and never report a change.
				default:
					return false;
			}
		}

		#region Helper Methods
		/// <summary>
		/// Returns the snapshot object itself, not a copy. Writing its fields changes what
		/// IsPropertyChanged compares against and what CancelChanges restores.
		/// </summary>
		[Browsable(false)]
		public LineasPedidosEntityData OriginalData
		{
			get { return _originalData; }
		}

		/// <summary>
		/// Throws away all edits since the last AcceptChanges.
		/// </summary>
		public override void CancelChanges()
		{
			// Ends any open bound edit first. That restores the backup, clears inTxn and, for a
			// binding-new row, removes it from its parent list, before the snapshot replaces the
			// data anyway.
			IEditableObject iEditable = this as IEditableObject;
			iEditable.CancelEdit();
			// With a snapshot, the restored state and values are the ones captured by
			// AcceptChanges. Without one, the row becomes blank and Added.
			entityData = null;
			if (_originalData != null)
				entityData = _originalData.Clone() as LineasPedidosEntityData;
			else
				entityData = new LineasPedidosEntityData();
		}

		/// <summary>
		/// Makes the current values the new baseline for IsPropertyChanged and CancelChanges.
		/// </summary>
		public override void AcceptChanges()
		{
			// Runs first so the snapshot cloned below already holds the EntityState that
			// base.AcceptChanges leaves behind.
			base.AcceptChanges();
			_originalData = null;
			_originalData = entityData.Clone() as LineasPedidosEntityData;
		}
		#endregion

		#region IEntityId Members
		/// <summary>
		/// Excluded from XML serialization. The key object is created from this row on first read.
		/// </summary>
		[XmlIgnore]
		public virtual LineasPedidosKey EntityId
		{
			get
			{
				// Created lazily with a reference to this row, so reading EntityId never returns
				// null unless it was set to null.
				if (_entityId == null)
					_entityId = new LineasPedidosKey(this);
				return _entityId;
			}
			// Points the assigned key back at this row. Assigning null makes the next read build a
			// new key from the row.
			set
			{
				if (value != null)
					value.Entity = this;
				_entityId = value;
			}
		}
		LineasPedidosKey _entityId;
		#endregion

		#region EntityState
		/// <summary>
		/// Stored in the data object rather than in a field of the entity, so backup, snapshot and
		/// copy operations move the state with the values.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override EntityState EntityState
		{
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region Entity Tracking Key
		/// <summary>
		/// Excluded from XML serialization.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Built once from the type name and the key column. For example IdLineaPedido 42
				// gives "LineasPedidos|42". A later change to IdLineaPedido keeps the old cached
				// key.
				if (entityTrackingKey == null) entityTrackingKey = new StringBuilder("LineasPedidos").Append("|").Append(this.IdLineaPedido).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null assignments are ignored, so the key cannot be reset through this setter.
				if (value != null) entityTrackingKey = value;
			}
		}
		#endregion

		#region Misc
		/// <summary>
		/// Lists the runtime type name and then one "- Column: value" line per entry in
		/// TableColumns, read by EntityUtil.GetPropertyValue. For example, Unidades 5 prints as "-
		/// Unidades: 5".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder(GetType().ToString());
			// Iterates TableColumns, so every listed column must match a property name for the
			// lookup to find it.
			foreach (string column in TableColumns)
				sb.Append(Environment.NewLine).Append("- ").Append(column).Append(": ").Append(EntityUtil.GetPropertyValue(this, column));
			return sb.Append(Environment.NewLine).ToString();
		}

		/// <summary>
		/// Called by every column setter before the write, with the old value. Nothing fires while
		/// SuppressEntityEvents is true.
		/// </summary>
		public virtual void OnColumnChanging(LineasPedidosColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				// The handler is copied to a local so an unsubscribe between the null check and
				// the call cannot leave a null delegate to invoke.
				LineasPedidosEventHandler handler = ColumnChanging;
				if (handler != null)
					handler(this, new LineasPedidosEventArgs(column, value));
			}
		}

		/// <summary>
		/// Called after the write, with the new value. Both ColumnChanged and the parent-list
		/// notification are skipped while events are suppressed.
		/// </summary>
		public virtual void OnColumnChanged(LineasPedidosColumn column, object value)
		{
			if (SuppressEntityEvents == false)
			{
				LineasPedidosEventHandler handler = ColumnChanged;
				if (handler != null)
					handler(this, new LineasPedidosEventArgs(column, value));
				// Runs even when no ColumnChanged handler is attached, so the parent list still
				// learns of the change.
				OnEntityChanged();
			}
		}

		/// <summary>
		/// Hidden from designers and always false for this entity.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		#endregion
	}
}
