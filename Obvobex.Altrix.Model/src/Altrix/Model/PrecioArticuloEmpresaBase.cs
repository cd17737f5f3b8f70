/*
 * Defines the shared behavior of an entity that holds 18 price-related column values in an inner
 * data object, together with optional related source objects and the entity's life-cycle state.
 * Every column setter follows the same path: it skips equal values, raises ColumnChanging with the
 * old value, writes the data object, moves an Unchanged entity to Changed, raises ColumnChanged
 * with the new value (which also notifies the parent collection), and raises PropertyChanged.
 * Three data snapshots share the work. The live data is replaced from the IEditableObject backup
 * on CancelEdit, or from the AcceptChanges snapshot on CancelChanges. IsPropertyChanged,
 * HasDataChanged and GetOriginalEntity compare against or rebuild from that same AcceptChanges
 * snapshot. Equality and hashing are by column value, and copying passes a shared map through
 * related objects so each one is copied once per operation.
 */
using System;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This is a foundation class that represents the PrecioArticuloEmpresa entity.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class PrecioArticuloEmpresaBase
		: Obvobex.Altrix.Model.EntityBase
		, System.ICloneable
		, ICloneableEx
		, Obvobex.Altrix.Model.IEntityId<PrecioArticuloEmpresaKey>
		, Obvobex.Altrix.Model.IPrecioArticuloEmpresa
		, IEntity
		, IEditableObject
		, IComponent
		, IDisposable
		, INotifyPropertyChanged
	{
		#region Variable Declarations
		/// <summary>
		/// Holds every column value, the related source objects and the EntityState itself, so
		/// replacing this one reference rolls back values, sources and state together in a single
		/// step.
		/// </summary>
		private PrecioArticuloEmpresaEntityData entityData;
		/// <summary>
		/// Snapshot taken by AcceptChanges. It stays null until the first AcceptChanges. While it
		/// is null, IsPropertyChanged and HasDataChanged report everything as changed,
		/// CancelChanges resets to defaults, and GetOriginalEntity falls back to Clone.
		/// </summary>
		private PrecioArticuloEmpresaEntityData _originalData;
		/// <summary>
		/// Snapshot taken by IEditableObject.BeginEdit. CancelEdit swaps it in as the live data and
		/// EndEdit drops it, so it is non-null only while inTxn is true.
		/// </summary>
		private PrecioArticuloEmpresaEntityData backupData;
		/// <summary>
		/// Cached by the EntityTrackingKey getter on its first read and returned unchanged
		/// afterwards.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Not serialized, so a deserialized entity has no parent collection until ParentCollection
		/// is assigned again; Dispose also clears it.
		/// </summary>
		[NonSerialized] private TList<PrecioArticuloEmpresa> parentCollection;
		/// <summary>
		/// Created lazily by the EntityId getter and bound to this entity there.
		/// </summary>
		private PrecioArticuloEmpresaKey _entityId;
		/// <summary>
		/// True between the first BeginEdit and the matching EndEdit or CancelEdit. While set,
		/// further BeginEdit calls are ignored and OnEntityChanged does not notify the parent
		/// collection.
		/// </summary>
		private bool inTxn = false;
		#endregion


		#region Events to Raise

    	// Events
	    public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Raised before a tracked column is written, carrying the old value. The backing delegate
		/// is not serialized, so subscribers do not travel with a serialized entity.
		/// </summary>
		[field:NonSerialized]
		public event PrecioArticuloEmpresaEventHandler ColumnChanging;

		/// <summary>
		/// Raised after a tracked column is written, carrying the new value; OnColumnChanged raises
		/// it before it notifies the parent collection.
		/// </summary>
		[field:NonSerialized]
		public event PrecioArticuloEmpresaEventHandler ColumnChanged;
		#endregion

		#region Constructors
		/// <summary>
		/// Starts from a fresh data object, so the columns hold the defaults declared in
		/// PrecioArticuloEmpresaEntityData and the state starts as Added.
		/// </summary>
		public PrecioArticuloEmpresaBase()
		{
			entityData = new PrecioArticuloEmpresaEntityData();
			backupData = null;
		}

		/// <summary>
		/// Assigns through the property setters, so each value passes the equality check and raises
		/// the change events. The setters only move Unchanged to Changed, so the Added state of the
		/// fresh data object is kept. IdPrecioArticulo is not a parameter and stays at 0.
		/// </summary>
		public PrecioArticuloEmpresaBase
			(
				string _idArticulo,
				DateTime _fechaPrecio,
				decimal _precioVenta,
				decimal _margenVentas,
				decimal _precioCoste,
				string _observaciones,
				string _idUnidadPrecio,
				decimal _dtoVentas,
				string _idMoneda,
				string _observacionesPrecio,
				long? _idTarifa,
				long? _idSysEmpresa,
				string _tipoDocumento,
				string _idDocumento,
				long? _idLineaDocumento,
				decimal _factorCambioDivisas,
				long? _idSysArticuloEmpresa
			)
		{
			entityData = new PrecioArticuloEmpresaEntityData();
			backupData = null;

			// A value equal to its default, such as a null IdArticulo or 0 for PrecioVenta, hits
			// the setter's early return and raises no events.
			this.IdArticulo = _idArticulo;
			this.FechaPrecio = _fechaPrecio;
			this.PrecioVenta = _precioVenta;
			this.MargenVentas = _margenVentas;
			this.PrecioCoste = _precioCoste;
			this.Observaciones = _observaciones;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.DtoVentas = _dtoVentas;
			this.IdMoneda = _idMoneda;
			this.ObservacionesPrecio = _observacionesPrecio;
			this.IdTarifa = _idTarifa;
			this.IdSysEmpresa = _idSysEmpresa;
			this.TipoDocumento = _tipoDocumento;
			this.IdDocumento = _idDocumento;
			this.IdLineaDocumento = _idLineaDocumento;
			this.FactorCambioDivisas = _factorCambioDivisas;
			this.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
		}

		/// <summary>
		/// Builds a PrecioArticuloEmpresa from the same 17 values, in the same order, as the
		/// parameterized constructor. GetOriginalEntity passes the snapshot fields through this
		/// method positionally, so the parameter order here and at that call must stay aligned.
		/// IdPrecioArticulo is never assigned and keeps its default.
		/// </summary>
		public static PrecioArticuloEmpresa CreatePrecioArticuloEmpresa(string _idArticulo, DateTime _fechaPrecio, decimal _precioVenta, decimal _margenVentas, decimal _precioCoste, string _observaciones, string _idUnidadPrecio, decimal _dtoVentas, string _idMoneda, string _observacionesPrecio, long? _idTarifa, long? _idSysEmpresa, string _tipoDocumento, string _idDocumento, long? _idLineaDocumento, decimal _factorCambioDivisas, long? _idSysArticuloEmpresa)
		{
			PrecioArticuloEmpresa newPrecioArticuloEmpresa = new PrecioArticuloEmpresa();
			newPrecioArticuloEmpresa.IdArticulo = _idArticulo;
			newPrecioArticuloEmpresa.FechaPrecio = _fechaPrecio;
			newPrecioArticuloEmpresa.PrecioVenta = _precioVenta;
			newPrecioArticuloEmpresa.MargenVentas = _margenVentas;
			newPrecioArticuloEmpresa.PrecioCoste = _precioCoste;
			newPrecioArticuloEmpresa.Observaciones = _observaciones;
			newPrecioArticuloEmpresa.IdUnidadPrecio = _idUnidadPrecio;
			newPrecioArticuloEmpresa.DtoVentas = _dtoVentas;
			newPrecioArticuloEmpresa.IdMoneda = _idMoneda;
			newPrecioArticuloEmpresa.ObservacionesPrecio = _observacionesPrecio;
			newPrecioArticuloEmpresa.IdTarifa = _idTarifa;
			newPrecioArticuloEmpresa.IdSysEmpresa = _idSysEmpresa;
			newPrecioArticuloEmpresa.TipoDocumento = _tipoDocumento;
			newPrecioArticuloEmpresa.IdDocumento = _idDocumento;
			newPrecioArticuloEmpresa.IdLineaDocumento = _idLineaDocumento;
			newPrecioArticuloEmpresa.FactorCambioDivisas = _factorCambioDivisas;
			newPrecioArticuloEmpresa.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			return newPrecioArticuloEmpresa;
		}
		#endregion

		#region Properties

		/// <value>This type is 'bigint'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		[ReadOnly(false)] // IPrimaryKey
		public virtual long IdPrecioArticulo
		{
			get { return entityData.IdPrecioArticulo; }

			set
			{
				// Equal values return before any event or state change. Otherwise, ColumnChanging
				// sees the old value, then the field is written. Only an Unchanged entity becomes
				// Changed; any other state, Added included, is left as it is. Then ColumnChanged
				// sees the new value and PropertyChanged fires. The other column setters repeat
				// this sequence.
				if (entityData.IdPrecioArticulo == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.IdPrecioArticulo, entityData.IdPrecioArticulo);
				entityData.IdPrecioArticulo = value;
				// Keeps the key object in step with the primary key, and reading EntityId here
				// creates the key on first use. EntityTrackingKey is not rebuilt, because it is
				// cached on its first read.
				EntityId.IdPrecioArticulo = value; 
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.IdPrecioArticulo, entityData.IdPrecioArticulo);
				OnPropertyChanged("IdPrecioArticulo");
			}
		}
		
		/// <value>This type is 'varchar'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdArticulo
		{
			get { return entityData.IdArticulo; }

			set
			{
				// String == compares contents, so assigning an equal but distinct string instance
				// returns here, and assigning null over null does too.
				if (entityData.IdArticulo == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.IdArticulo, entityData.IdArticulo);
				entityData.IdArticulo = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.IdArticulo, entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}
		
		/// <value>This type is 'datetime'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual DateTime FechaPrecio
		{
			get { return entityData.FechaPrecio; }

			set
			{
				// DateTime equality compares ticks only, so a value that differs only in its Kind
				// counts as unchanged and keeps the stored Kind.
				if (entityData.FechaPrecio == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.FechaPrecio, entityData.FechaPrecio);
				entityData.FechaPrecio = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.FechaPrecio, entityData.FechaPrecio);
				OnPropertyChanged("FechaPrecio");
			}
		}
		
		/// <value>This type is 'decimal'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual decimal PrecioVenta
		{
			get { return entityData.PrecioVenta; }

			set
			{
				// Decimal equality ignores scale. With 1.5 stored, assigning 1.50 returns here and
				// the stored value keeps its original scale of one digit.
				if (entityData.PrecioVenta == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.PrecioVenta, entityData.PrecioVenta);
				entityData.PrecioVenta = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.PrecioVenta, entityData.PrecioVenta);
				OnPropertyChanged("PrecioVenta");
			}
		}
		
		/// <value>This type is 'decimal'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual decimal MargenVentas
		{
			get { return entityData.MargenVentas; }

			set
			{
				if (entityData.MargenVentas == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.MargenVentas, entityData.MargenVentas);
				entityData.MargenVentas = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.MargenVentas, entityData.MargenVentas);
				OnPropertyChanged("MargenVentas");
			}
		}
		
		/// <value>This type is 'decimal'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual decimal PrecioCoste
		{
			get { return entityData.PrecioCoste; }

			set
			{
				if (entityData.PrecioCoste == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.PrecioCoste, entityData.PrecioCoste);
				entityData.PrecioCoste = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.PrecioCoste, entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}
		
		/// <value>This type is 'varchar'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string Observaciones
		{
			get { return entityData.Observaciones; }

			set
			{
				if (entityData.Observaciones == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.Observaciones, entityData.Observaciones);
				entityData.Observaciones = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.Observaciones, entityData.Observaciones);
				OnPropertyChanged("Observaciones");
			}
		}
		
		/// <value>This type is 'varchar'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdUnidadPrecio
		{
			get { return entityData.IdUnidadPrecio; }

			set
			{
				// The data object starts this column at string.Empty rather than null, so the
				// NotNull rule in AddValidationRules holds for a new entity; assigning null raises
				// events like any other change.
				if (entityData.IdUnidadPrecio == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				entityData.IdUnidadPrecio = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.IdUnidadPrecio, entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}
		
		/// <value>This type is 'decimal'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual decimal DtoVentas
		{
			get { return entityData.DtoVentas; }

			set
			{
				if (entityData.DtoVentas == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.DtoVentas, entityData.DtoVentas);
				entityData.DtoVentas = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.DtoVentas, entityData.DtoVentas);
				OnPropertyChanged("DtoVentas");
			}
		}
		
		/// <value>This type is 'varchar'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdMoneda
		{
			get { return entityData.IdMoneda; }

			set
			{
				// Only three characters fit the length rule registered for this column, so a
				// four-character code is accepted here and reported later by validation.
				if (entityData.IdMoneda == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}
		
		/// <value>This type is 'varchar'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string ObservacionesPrecio
		{
			get { return entityData.ObservacionesPrecio; }

			set
			{
				if (entityData.ObservacionesPrecio == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.ObservacionesPrecio, entityData.ObservacionesPrecio);
				entityData.ObservacionesPrecio = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.ObservacionesPrecio, entityData.ObservacionesPrecio);
				OnPropertyChanged("ObservacionesPrecio");
			}
		}
		
		/// <value>This type is 'bigint'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long? IdTarifa
		{
			get { return entityData.IdTarifa; }

			set
			{
				// Lifted equality on long? treats null as equal to null and unequal to any number.
				// Clearing an already-null IdTarifa raises nothing, while changing 5 to null
				// raises both column events.
				if (entityData.IdTarifa == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.IdTarifa, entityData.IdTarifa);
				entityData.IdTarifa = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.IdTarifa, entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}
		
		/// <value>This type is 'bigint'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long? IdSysEmpresa
		{
			get { return entityData.IdSysEmpresa; }

			set
			{
				if (entityData.IdSysEmpresa == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				entityData.IdSysEmpresa = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.IdSysEmpresa, entityData.IdSysEmpresa);
				OnPropertyChanged("IdSysEmpresa");
			}
		}
		
		/// <value>This type is 'varchar'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string TipoDocumento
		{
			get { return entityData.TipoDocumento; }

			set
			{
				if (entityData.TipoDocumento == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.TipoDocumento, entityData.TipoDocumento);
				entityData.TipoDocumento = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.TipoDocumento, entityData.TipoDocumento);
				OnPropertyChanged("TipoDocumento");
			}
		}
		
		/// <value>This type is 'varchar'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual string IdDocumento
		{
			get { return entityData.IdDocumento; }

			set
			{
				if (entityData.IdDocumento == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.IdDocumento, entityData.IdDocumento);
				entityData.IdDocumento = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.IdDocumento, entityData.IdDocumento);
				OnPropertyChanged("IdDocumento");
			}
		}
		
		/// <value>This type is 'bigint'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long? IdLineaDocumento
		{
			get { return entityData.IdLineaDocumento; }

			set
			{
				if (entityData.IdLineaDocumento == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.IdLineaDocumento, entityData.IdLineaDocumento);
				entityData.IdLineaDocumento = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.IdLineaDocumento, entityData.IdLineaDocumento);
				OnPropertyChanged("IdLineaDocumento");
			}
		}
		
		/// <value>This type is 'decimal'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual decimal FactorCambioDivisas
		{
			get { return entityData.FactorCambioDivisas; }

			set
			{
				// Defaults to 0 in the data object. Nothing in this class validates its range, so
				// a zero factor is stored as given.
				if (entityData.FactorCambioDivisas == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				entityData.FactorCambioDivisas = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				OnPropertyChanged("FactorCambioDivisas");
			}
		}
		
		/// <value>This type is 'bigint'.</value>
		[DescriptionAttribute("")]
		[Bindable(true)]
		public virtual long? IdSysArticuloEmpresa
		{
			get { return entityData.IdSysArticuloEmpresa; }

			set
			{
				if (entityData.IdSysArticuloEmpresa == value) return;

				OnColumnChanging(PrecioArticuloEmpresaColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				entityData.IdSysArticuloEmpresa = value;
				if (this.EntityState == EntityState.Unchanged) { this.EntityState = EntityState.Changed; }
				OnColumnChanged(PrecioArticuloEmpresaColumn.IdSysArticuloEmpresa, entityData.IdSysArticuloEmpresa);
				OnPropertyChanged("IdSysArticuloEmpresa");
			}
		}
		
		/// <summary>
		///     This Property provides access to the parent data source when a Load
		///     Method is used to return data.
		/// </summary>
		/// <value>Type is 'ArticuloEmpresa'</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
		{
			// Source objects live in entityData but bypass change tracking: setting one raises no
			// event, changes no state and does not update the matching id column. Equals,
			// GetHashCode and HasDataChanged ignore them, yet CancelEdit and CancelChanges replace
			// them along with the data object.
			get { return entityData.IdSysArticuloEmpresaSource; }
			set { entityData.IdSysArticuloEmpresaSource = value; }
		}
		
		/// <summary>
		///     This Property provides access to the parent data source when a Load
		///     Method is used to return data.
		/// </summary>
		/// <value>Type is 'Articulos'</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Articulos IdArticuloSource
		{
			// Independent of IdArticulo: assigning this object leaves the IdArticulo string
			// untouched, and assigning IdArticulo does not clear this object.
			get { return entityData.IdArticuloSource; }
			set { entityData.IdArticuloSource = value; }
		}
		
		/// <summary>
		///     This Property provides access to the parent data source when a Load
		///     Method is used to return data.
		/// </summary>
		/// <value>Type is 'Empresas'</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Empresas IdSysEmpresaSource
		{
			get { return entityData.IdSysEmpresaSource; }
			set { entityData.IdSysEmpresaSource = value; }
		}
		
		/// <summary>
		///     This Property provides access to the parent data source when a Load
		///     Method is used to return data.
		/// </summary>
		/// <value>Type is 'Monedas'</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Monedas IdMonedaSource
		{
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}
		
		/// <summary>
		///     This Property provides access to the parent data source when a Load
		///     Method is used to return data.
		/// </summary>
		/// <value>Type is 'Tarifa'</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Tarifa IdTarifaSource
		{
			get { return entityData.IdTarifaSource; }
			set { entityData.IdTarifaSource = value; }
		}
		
		/// <summary>
		///     This Property provides access to the parent data source when a Load
		///     Method is used to return data.
		/// </summary>
		/// <value>Type is 'Unidades'</value>
		[XmlIgnore]
		[Browsable(false)]
		[Bindable(false)]
		public virtual Unidades IdUnidadPrecioSource
		{
			get { return entityData.IdUnidadPrecioSource; }
			set { entityData.IdUnidadPrecioSource = value; }
		}
		#endregion

		#region Behaviors

		#region AddRules for Validation

		/// <summary>
		/// Registers length limits on the string columns and not-null checks on IdUnidadPrecio and
		/// IdMoneda. Numeric, date and nullable id columns get no rules here. After registering, it
		/// raises the static AfterAddValidationRules event so outside code can add more. Because
		/// that event is static, one subscription runs for every instance that builds its rules
		/// afterwards.
		/// </summary>
		protected override void AddValidationRules()
		{
			// Example: an IdArticulo of 20 characters passes and one of 21 breaks this rule. A
			// null IdArticulo has no NotNull rule, unlike IdUnidadPrecio below.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("Observaciones", "Observaciones", 512));
			// IdUnidadPrecio carries both a NotNull and a length rule, so null and an 11-character
			// value each produce a broken rule.
			ValidationRules.AddRule(CommonRules.NotNull, new Altrix.Model.Validation.ValidationRuleArgs("IdUnidadPrecio", "Id Unidad Precio"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			ValidationRules.AddRule(CommonRules.NotNull, new Altrix.Model.Validation.ValidationRuleArgs("IdMoneda", "Id Moneda"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("ObservacionesPrecio", "Observaciones Precio", 255));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("TipoDocumento", "Tipo Documento", 2));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new Altrix.Model.Validation.CommonRules.MaxLengthRuleArgs("IdDocumento", "Id Documento", 30));


			// Raised last, after this class's own rules are in place, so subscribers can add rules
			// on top of them for the same instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}

		#endregion

		#region Public Properties

		///<summary>
		/// Current Entity's Table Name in the database.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string TableName
		{
			get
			{
				return "PrecioArticuloEmpresa";
			}
		}

		/// <summary>
		/// Retrieves the names of the database table columns 
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override string[] TableColumns
		{
			get
			{
				// Returns a new array on every call. The 18 names follow the order of the data
				// object's fields, the cases in IsPropertyChanged and the values in ToString.
				return new string[]{"IdPrecioArticulo", "IdArticulo", "FechaPrecio", "PrecioVenta", "MargenVentas", "PrecioCoste", "Observaciones", "IdUnidadPrecio", "DtoVentas", "IdMoneda", "ObservacionesPrecio", "IdTarifa", "IdSysEmpresa", "TipoDocumento", "IdDocumento", "IdLineaDocumento", "FactorCambioDivisas", "IdSysArticuloEmpresa"};
			}
		}
		#endregion

		#region IEditableObject implementation
		#region Events

		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Raises CancelAddNew unless entity events are suppressed. Copying the delegate to a local
		/// keeps the null check and the call on the same handler list.
		/// </summary>
		public void OnCancelAddNew()
		{
			if (SuppressEntityEvents)
			{
				return;
			}
			CancelAddNewEventHandler handler = CancelAddNew;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Clones the whole data object, state and source objects included, so CancelEdit can
		/// restore it. Only the first BeginEdit takes a snapshot; a second call before EndEdit
		/// keeps the earlier one.
		/// </summary>
		void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
				this.backupData = (entityData.Clone() as PrecioArticuloEmpresaEntityData);
				inTxn = true;
			}
		}

		/// <summary>
		/// Swaps the backup in as the live data, which also restores the EntityState held inside
		/// it. An item still marked bindingIsNew is then removed from its parent collection,
		/// undoing a list's AddNew. Outside an edit nothing happens.
		/// </summary>
		void IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;

				if (bindingIsNew)
				{
					if (this.parentCollection != null)
						this.parentCollection.Remove((PrecioArticuloEmpresa) this);
				}
			}
		}

		/// <summary>
		/// Commits by dropping the backup. A dirty new item becomes Added, and a dirty existing
		/// item moves from Unchanged to Changed. bindingIsNew is cleared even when nothing was
		/// dirty, so a later CancelEdit no longer removes the item from its collection.
		/// </summary>
		void IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				this.backupData = null;

				if (this.IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else
					{
						if (this.EntityState == EntityState.Unchanged)
							this.EntityState = EntityState.Changed;
					}
				}
				
				bindingIsNew = false;
				
				inTxn = false;
			}
		}

		#endregion
		#endregion

		#region IBindingList Support

		/// <summary>
		/// This Property provides access to the parent collection (if one exists).
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
		{
			get { return parentCollection; }
			// The as-cast stores null for any value that is not a TList<PrecioArticuloEmpresa>,
			// which detaches the entity instead of throwing.
			set { parentCollection = value as TList<PrecioArticuloEmpresa>; }
		}
		#endregion

		#region EntityState Implementation
		/// <summary>
		/// Handle functionality for when the IEntity.EntityState
		/// property is changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// Added for ListSearch/IBindingList Support.
			if (!SuppressEntityEvents && !inTxn)
			{
				// This point is reached only when events are not suppressed and no BeginEdit is
				// open. Column changes made inside an edit therefore do not reach the collection
				// one at a time; OnColumnChanged is the caller here.
				if (parentCollection != null)
				{
					parentCollection.EntityChanged(this as PrecioArticuloEmpresa);
				}
			}
		}
		#endregion


		#region ICloneable Members

		///<summary>
		///Creates a new PrecioArticuloEmpresa object that is a copy of the current instance.
		///</summary>
		///<returns>A new PrecioArticuloEmpresa object that is a copy of this instance.</returns>
		protected virtual PrecioArticuloEmpresa Copy(IDictionary existingCopies)
		{
			// A null map starts a new copy operation. Passing the same map through nested copies
			// lets each related object be copied at most once and lets reference cycles close on
			// the copies.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			
			PrecioArticuloEmpresa copy = new PrecioArticuloEmpresa();
			
			// The copy is registered before the related objects are copied, so a cycle leading
			// back to this entity resolves to the copy instead of recursing. Equals and
			// GetHashCode are value based, so this Hashtable matches entities by column values
			// rather than by reference.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);

			// Silences ColumnChanging, ColumnChanged and collection notification while columns are
			// written. The setters still run their state check, which is why EntityState is copied
			// after all columns.
			copy.SuppressEntityEvents = true;
				copy.IdPrecioArticulo = this.IdPrecioArticulo;
			
				copy.IdArticulo = this.IdArticulo;
			
				copy.FechaPrecio = this.FechaPrecio;
			
				copy.PrecioVenta = this.PrecioVenta;
			
				copy.MargenVentas = this.MargenVentas;
			
				copy.PrecioCoste = this.PrecioCoste;
			
				copy.Observaciones = this.Observaciones;
			
				copy.IdUnidadPrecio = this.IdUnidadPrecio;
			
				copy.DtoVentas = this.DtoVentas;
			
				copy.IdMoneda = this.IdMoneda;
			
				copy.ObservacionesPrecio = this.ObservacionesPrecio;
			
				copy.IdTarifa = this.IdTarifa;
			
				copy.IdSysEmpresa = this.IdSysEmpresa;
			
				copy.TipoDocumento = this.TipoDocumento;
			
				copy.IdDocumento = this.IdDocumento;
			
				copy.IdLineaDocumento = this.IdLineaDocumento;
			
				copy.FactorCambioDivisas = this.FactorCambioDivisas;
			
				copy.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;


			// Reuses a copy already made during this operation. Otherwise MakeCopyOf copies the
			// source with the same map, and a null source stays null on the copy.
			if (IdSysArticuloEmpresaSource != null && existingCopies.Contains(IdSysArticuloEmpresaSource))
				copy.IdSysArticuloEmpresaSource = (existingCopies[IdSysArticuloEmpresaSource] as Altrix.Model.ArticuloEmpresa);
			else
				copy.IdSysArticuloEmpresaSource =  MakeCopyOf(IdSysArticuloEmpresaSource, existingCopies) as Altrix.Model.ArticuloEmpresa;
			if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
				copy.IdArticuloSource = (existingCopies[IdArticuloSource] as Altrix.Model.Articulos);
			else
				copy.IdArticuloSource =  MakeCopyOf(IdArticuloSource, existingCopies) as Altrix.Model.Articulos;
			if (IdSysEmpresaSource != null && existingCopies.Contains(IdSysEmpresaSource))
				copy.IdSysEmpresaSource = (existingCopies[IdSysEmpresaSource] as Altrix.Model.Empresas);
			else
				copy.IdSysEmpresaSource =  MakeCopyOf(IdSysEmpresaSource, existingCopies) as Altrix.Model.Empresas;
			if (IdMonedaSource != null && existingCopies.Contains(IdMonedaSource))
				copy.IdMonedaSource = (existingCopies[IdMonedaSource] as Altrix.Model.Monedas);
			else
				copy.IdMonedaSource =  MakeCopyOf(IdMonedaSource, existingCopies) as Altrix.Model.Monedas;
			if (IdTarifaSource != null && existingCopies.Contains(IdTarifaSource))
				copy.IdTarifaSource = (existingCopies[IdTarifaSource] as Altrix.Model.Tarifa);
			else
				copy.IdTarifaSource =  MakeCopyOf(IdTarifaSource, existingCopies) as Altrix.Model.Tarifa;
			if (IdUnidadPrecioSource != null && existingCopies.Contains(IdUnidadPrecioSource))
				copy.IdUnidadPrecioSource = (existingCopies[IdUnidadPrecioSource] as Altrix.Model.Unidades);
			else
				copy.IdUnidadPrecioSource =  MakeCopyOf(IdUnidadPrecioSource, existingCopies) as Altrix.Model.Unidades;


			// Custom fields held by the base class are copied by name through SetPropertyValue,
			// after the columns and sources.
			foreach (DictionaryEntry field in CustomFields)
			{
				copy.SetPropertyValue(field.Key.ToString(), field.Value);
			}

			// Assigned after every column write so the copy ends in the source's state rather than
			// whatever the setters left. Events are turned back on only after that.
			copy.EntityState = this.EntityState;
			copy.SuppressEntityEvents = false;
			return copy;
		}

		///<summary>
		///Creates a new PrecioArticuloEmpresa object that is a copy of the current instance.
		///</summary>
		///<returns>A new PrecioArticuloEmpresa object that is a copy of this instance.</returns>
		public virtual PrecioArticuloEmpresa Copy()
		{
			// Starts a fresh map, so separate Copy calls never share related objects with each
			// other.
			return Copy(null);
		}
		
		/// <summary>
		/// Clones this instance.
		/// Clone is alias to Copy and is added for simplicity
		/// </summary>
		public object Clone()
		{
			return Copy(null);
		}

		/// <summary>
		/// Clones this instance.
		/// Clone is alias to Copy and is added for simplicity
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			return Copy(existingCopies);
		}
		
		/// <summary>
		/// This static method creates a copy of the Object parameter if the Object
		/// implements the ICloneable interface.  Returns null if the Object is null.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Returns null for null. An object without ICloneable throws NotSupportedException
			// instead of being shared by reference.
			if (x == null) return null;

			if (x is System.ICloneable)
				return ((System.ICloneable)x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}
		
		/// <summary>
		/// This static method creates a copy of the Object parameter if the Object
		/// implements the ICloneable interface.  Returns null if the Object is null.
		/// </summary>
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null) return null;

			// ICloneableEx is tried first so the map is passed on and shared objects stay shared.
			// A plain ICloneable falls back to Clone without the map, so an object reached twice
			// that way is copied twice.
			if (x is ICloneableEx)
				return ((ICloneableEx) x).Clone(existingCopies);
			else if (x is ICloneable)
				return ((ICloneable) x).Clone();
			else
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// This method performs a deep copy of this object and its related objects.  This
		/// means that the entire graph of objects related to this object are returned as copies.
		/// </summary>
		/// <returns></returns>
		public virtual PrecioArticuloEmpresa DeepCopy()
		{
			return EntityHelper.Clone<PrecioArticuloEmpresa>(this as PrecioArticuloEmpresa);
		}
		#endregion
		#region Cancel Changes

		/// <summary>
		/// Cancels the changes made to the object.
		/// </summary>
		public override void CancelChanges()
		{
			// First ends any open edit through CancelEdit, which can remove a new item from its
			// collection, and then discards the live data. With an AcceptChanges snapshot, the
			// data is rebuilt from a clone of it. Without one, the entity resets to the declared
			// defaults with state Added.
			IEditableObject obj = (this as IEditableObject);
			obj.CancelEdit();
			this.entityData = null;

			if (_originalData != null)
			{
				// Cloning, not assigning, keeps _originalData apart from later edits, so
				// CancelChanges can be repeated and always returns to the same snapshot.
				entityData =  _originalData.Clone() as PrecioArticuloEmpresaEntityData;
				
			}
			else
			{
				entityData = new PrecioArticuloEmpresaEntityData();
			}
		}
		#endregion		
		#region Accept Changes

		/// <summary>
		/// Accepts the changes made to this object.
		/// </summary>
		public override void AcceptChanges()
		{
			// Commit changes
 			base.AcceptChanges();
			 
 			// Clear backup
			_originalData = null;

			// Copy new values to original copy
			_originalData = entityData.Clone() as PrecioArticuloEmpresaEntityData;
		}
		#endregion		

		#region Changed Column Value Accessors		
		/// <summary>
		/// Retrieves the true boolen value indicating if the given property was modified.
		/// </summary>
		/// <param name = "column">The property to be checked</param>
		/// <returns>True - if the property has been modified <br/>False - if the proeprty hasn't been modifed</returns>
		public bool IsPropertyChanged(PrecioArticuloEmpresaColumn column)
		{
			// Without a snapshot every column counts as changed. A column value outside the listed
			// cases returns false.
			if (_originalData == null)
				return true;
			switch (column)
			{
				case PrecioArticuloEmpresaColumn.IdPrecioArticulo:
					return !(entityData.IdPrecioArticulo == _originalData.IdPrecioArticulo);
				case PrecioArticuloEmpresaColumn.IdArticulo:
					return entityData.IdArticulo != _originalData.IdArticulo;
				case PrecioArticuloEmpresaColumn.FechaPrecio:
					return entityData.FechaPrecio != _originalData.FechaPrecio;
				case PrecioArticuloEmpresaColumn.PrecioVenta:
					return entityData.PrecioVenta != _originalData.PrecioVenta;
				case PrecioArticuloEmpresaColumn.MargenVentas:
					return entityData.MargenVentas != _originalData.MargenVentas;
				case PrecioArticuloEmpresaColumn.PrecioCoste:
					return entityData.PrecioCoste != _originalData.PrecioCoste;
				case PrecioArticuloEmpresaColumn.Observaciones:
					return entityData.Observaciones != _originalData.Observaciones;
				case PrecioArticuloEmpresaColumn.IdUnidadPrecio:
					return entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
				case PrecioArticuloEmpresaColumn.DtoVentas:
					return entityData.DtoVentas != _originalData.DtoVentas;
				case PrecioArticuloEmpresaColumn.IdMoneda:
					return entityData.IdMoneda != _originalData.IdMoneda;
				case PrecioArticuloEmpresaColumn.ObservacionesPrecio:
					return entityData.ObservacionesPrecio != _originalData.ObservacionesPrecio;
				case PrecioArticuloEmpresaColumn.IdTarifa:
					return entityData.IdTarifa != _originalData.IdTarifa;
				case PrecioArticuloEmpresaColumn.IdSysEmpresa:
					return entityData.IdSysEmpresa != _originalData.IdSysEmpresa;
				case PrecioArticuloEmpresaColumn.TipoDocumento:
					return entityData.TipoDocumento != _originalData.TipoDocumento;
				case PrecioArticuloEmpresaColumn.IdDocumento:
					return entityData.IdDocumento != _originalData.IdDocumento;
				case PrecioArticuloEmpresaColumn.IdLineaDocumento:
					return entityData.IdLineaDocumento != _originalData.IdLineaDocumento;
				case PrecioArticuloEmpresaColumn.FactorCambioDivisas:
					return entityData.FactorCambioDivisas != _originalData.FactorCambioDivisas;
				case PrecioArticuloEmpresaColumn.IdSysArticuloEmpresa:
					return entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether any column value differs from the original values.
		/// </summary>
		public bool HasDataChanged()
		{
			// Follows the same rule as IsPropertyChanged when there is no snapshot. Otherwise the
			// first differing column sets the flag, and the guard makes every later comparison a
			// no-op. Source objects and EntityState are not compared.
			if (_originalData == null) return true;
			bool hasChanged = false;
			
				if (!(hasChanged == true) && entityData.IdPrecioArticulo !=       _originalData.IdPrecioArticulo) hasChanged = true;

				if (!(hasChanged == true) && entityData.IdArticulo !=       _originalData.IdArticulo) hasChanged = true;

				if (!(hasChanged == true) && entityData.FechaPrecio !=       _originalData.FechaPrecio) hasChanged = true;

				if (!(hasChanged == true) && entityData.PrecioVenta !=       _originalData.PrecioVenta) hasChanged = true;

				if (!(hasChanged == true) && entityData.MargenVentas !=       _originalData.MargenVentas) hasChanged = true;

				if (!(hasChanged == true) && entityData.PrecioCoste !=       _originalData.PrecioCoste) hasChanged = true;

				if (!(hasChanged == true) && entityData.Observaciones !=       _originalData.Observaciones) hasChanged = true;

				if (!(hasChanged == true) && entityData.IdUnidadPrecio !=       _originalData.IdUnidadPrecio) hasChanged = true;

				if (!(hasChanged == true) && entityData.DtoVentas !=       _originalData.DtoVentas) hasChanged = true;

				if (!(hasChanged == true) && entityData.IdMoneda !=       _originalData.IdMoneda) hasChanged = true;

				if (!(hasChanged == true) && entityData.ObservacionesPrecio !=       _originalData.ObservacionesPrecio) hasChanged = true;

				if (!(hasChanged == true) && entityData.IdTarifa !=       _originalData.IdTarifa) hasChanged = true;

				if (!(hasChanged == true) && entityData.IdSysEmpresa !=       _originalData.IdSysEmpresa) hasChanged = true;

				if (!(hasChanged == true) && entityData.TipoDocumento !=       _originalData.TipoDocumento) hasChanged = true;

				if (!(hasChanged == true) && entityData.IdDocumento !=       _originalData.IdDocumento) hasChanged = true;

				if (!(hasChanged == true) && entityData.IdLineaDocumento !=       _originalData.IdLineaDocumento) hasChanged = true;

				if (!(hasChanged == true) && entityData.FactorCambioDivisas !=       _originalData.FactorCambioDivisas) hasChanged = true;

				if (!(hasChanged == true) && entityData.IdSysArticuloEmpresa !=       _originalData.IdSysArticuloEmpresa) hasChanged = true;


			return hasChanged;
		}
		
		public PrecioArticuloEmpresa GetOriginalEntity()
		{
			// Rebuilds an entity from the snapshot through CreatePrecioArticuloEmpresa, so
			// IdPrecioArticulo, the source objects and custom fields come back as defaults rather
			// than snapshot values. Without a snapshot, the result is a Clone of the current
			// entity instead.
			if (_originalData != null)
				return CreatePrecioArticuloEmpresa(_originalData.IdArticulo,_originalData.FechaPrecio,_originalData.PrecioVenta,_originalData.MargenVentas,_originalData.PrecioCoste,_originalData.Observaciones,_originalData.IdUnidadPrecio,_originalData.DtoVentas,_originalData.IdMoneda,_originalData.ObservacionesPrecio,_originalData.IdTarifa,_originalData.IdSysEmpresa,_originalData.TipoDocumento,_originalData.IdDocumento,_originalData.IdLineaDocumento,_originalData.FactorCambioDivisas,_originalData.IdSysArticuloEmpresa);
			else
				return (PrecioArticuloEmpresa)Clone();
		}
		#endregion
				

		#region Object Overrides
		/// <summary>
		/// Returns true if Object1 'Equals' Object2.  This method compares the *values* of all fields (except for the "Entity State").
		/// </summary>
		public override bool Equals(object Object1)
		{
			// Null, DBNull and objects outside this hierarchy are unequal. Any
			// PrecioArticuloEmpresaBase is compared column by column through ValueEquals, ignoring
			// EntityState, source objects and custom fields.
			if (Object1 == null ||
			Object1 == System.DBNull.Value ||
			Object1 is PrecioArticuloEmpresaBase == false)
			{
				return false;
			}
			return ValueEquals(this, (PrecioArticuloEmpresaBase)Object1);
		}

		/// <summary>
		/// Provides a hash code based on the Value of all the fields in this class (except for the "Entity State").
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the 18 column hashes. Null strings and empty nullable longs hash as
			// string.Empty, and a nullable long with a value hashes through its text, so 5 hashes
			// as "5". The hash follows the current values, so an entity edited while it is a key
			// in a Hashtable, such as the copy map, is no longer found under its old hash.
			return 	IdPrecioArticulo.GetHashCode() ^ 
			((IdArticulo == null) ? string.Empty : IdArticulo.ToString()).GetHashCode() ^
			FechaPrecio.GetHashCode() ^
			PrecioVenta.GetHashCode() ^
			MargenVentas.GetHashCode() ^
			PrecioCoste.GetHashCode() ^
			((Observaciones == null) ? string.Empty : Observaciones.ToString()).GetHashCode() ^
			((IdUnidadPrecio == null) ? string.Empty : IdUnidadPrecio.ToString()).GetHashCode() ^
			DtoVentas.GetHashCode() ^
			((IdMoneda == null) ? string.Empty : IdMoneda.ToString()).GetHashCode() ^
			((ObservacionesPrecio == null) ? string.Empty : ObservacionesPrecio.ToString()).GetHashCode() ^
			(!IdTarifa.HasValue ? string.Empty : IdTarifa.ToString()).GetHashCode() ^
			(!IdSysEmpresa.HasValue ? string.Empty : IdSysEmpresa.ToString()).GetHashCode() ^
			((TipoDocumento == null) ? string.Empty : TipoDocumento.ToString()).GetHashCode() ^
			((IdDocumento == null) ? string.Empty : IdDocumento.ToString()).GetHashCode() ^
			(!IdLineaDocumento.HasValue ? string.Empty : IdLineaDocumento.ToString()).GetHashCode() ^
			FactorCambioDivisas.GetHashCode() ^
			(!IdSysArticuloEmpresa.HasValue ? string.Empty : IdSysArticuloEmpresa.ToString()).GetHashCode();
		}
		

		/// <summary>
		/// Compares the current instance with another object of the same type.
		/// </summary>
		/// <param name="toObject">An object to compare with this instance.</param>
		/// <returns>true if the current instance is equal to the other object; otherwise, false.</returns>		
		public virtual bool Equals(PrecioArticuloEmpresaBase toObject)
		{
			// A null argument is unequal here, although the static ValueEquals treats two nulls as
			// equal.
			if (toObject == null) return false;
			return PrecioArticuloEmpresaBase.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Determines whether the specified PrecioArticuloEmpresaBase instances are considered equal.
		/// </summary>
		/// <param name="Object1">The first PrecioArticuloEmpresaBase to compare.</param>
		/// <param name="Object2">The second PrecioArticuloEmpresaBase to compare. </param>
		/// <returns>True if the objects are equal</returns>
		public static bool ValueEquals(PrecioArticuloEmpresaBase Object1, PrecioArticuloEmpresaBase Object2)
		{
			// Two nulls are equal, and exactly one null is unequal. After that every column is
			// checked and any difference makes the result false.
			if (Object1 == null && Object2 == null) return true;
			if ((Object1 == null) ^ (Object2 == null)) return false;
			
			bool equal = true;
			
				if(Object1.IdPrecioArticulo != Object2.IdPrecioArticulo)
				{
					equal = false;
				}

			
				// For reference columns, a value on both sides compares contents and a value on
				// only one side is a mismatch. Absence on both sides counts as equal.
				if (Object1.IdArticulo != null && Object2.IdArticulo != null)
				{
					if(Object1.IdArticulo != Object2.IdArticulo)
					{
						equal = false;
					}
				}
				else if (Object1.IdArticulo != null ^ Object2.IdArticulo != null)
				{
					equal = false;
				}
			
				if(Object1.FechaPrecio != Object2.FechaPrecio)
				{
					equal = false;
				}

			
				if(Object1.PrecioVenta != Object2.PrecioVenta)
				{
					equal = false;
				}

			
				if(Object1.MargenVentas != Object2.MargenVentas)
				{
					equal = false;
				}

			
				if(Object1.PrecioCoste != Object2.PrecioCoste)
				{
					equal = false;
				}

			
				if (Object1.Observaciones != null && Object2.Observaciones != null)
				{
					if(Object1.Observaciones != Object2.Observaciones)
					{
						equal = false;
					}
				}
				else if (Object1.Observaciones != null ^ Object2.Observaciones != null)
				{
					equal = false;
				}
			
				// IdUnidadPrecio and IdMoneda use plain string !=, which treats null the same way
				// as the explicit null checks on the other strings.
				if(Object1.IdUnidadPrecio != Object2.IdUnidadPrecio)
				{
					equal = false;
				}

			
				if(Object1.DtoVentas != Object2.DtoVentas)
				{
					equal = false;
				}

			
				if(Object1.IdMoneda != Object2.IdMoneda)
				{
					equal = false;
				}

			
				if (Object1.ObservacionesPrecio != null && Object2.ObservacionesPrecio != null)
				{
					if(Object1.ObservacionesPrecio != Object2.ObservacionesPrecio)
					{
						equal = false;
					}
				}
				else if (Object1.ObservacionesPrecio != null ^ Object2.ObservacionesPrecio != null)
				{
					equal = false;
				}
			
				// Nullable example: IdTarifa null on both sides leaves equal true, 5 against 5
				// leaves it true, and 5 against null sets it false.
				if (Object1.IdTarifa.HasValue && Object2.IdTarifa.HasValue)
				{
					if(Object1.IdTarifa != Object2.IdTarifa)
					{
						equal = false;
					}
				}
				else if (Object1.IdTarifa.HasValue ^ Object2.IdTarifa.HasValue)
				{
					equal = false;
				}
			
				if (Object1.IdSysEmpresa.HasValue && Object2.IdSysEmpresa.HasValue)
				{
					if(Object1.IdSysEmpresa != Object2.IdSysEmpresa)
					{
						equal = false;
					}
				}
				else if (Object1.IdSysEmpresa.HasValue ^ Object2.IdSysEmpresa.HasValue)
				{
					equal = false;
				}
			
				if (Object1.TipoDocumento != null && Object2.TipoDocumento != null)
				{
					if(Object1.TipoDocumento != Object2.TipoDocumento)
					{
						equal = false;
					}
				}
				else if (Object1.TipoDocumento != null ^ Object2.TipoDocumento != null)
				{
					equal = false;
				}
			
				if (Object1.IdDocumento != null && Object2.IdDocumento != null)
				{
					if(Object1.IdDocumento != Object2.IdDocumento)
					{
						equal = false;
					}
				}
				else if (Object1.IdDocumento != null ^ Object2.IdDocumento != null)
				{
					equal = false;
				}
			
				if (Object1.IdLineaDocumento.HasValue && Object2.IdLineaDocumento.HasValue)
				{
					if(Object1.IdLineaDocumento != Object2.IdLineaDocumento)
					{
						equal = false;
					}
				}
				else if (Object1.IdLineaDocumento.HasValue ^ Object2.IdLineaDocumento.HasValue)
				{
					equal = false;
				}
			
				// Decimal != ignores scale here too, so factors of 1.0 and 1.00 compare as equal.
				if(Object1.FactorCambioDivisas != Object2.FactorCambioDivisas)
				{
					equal = false;
				}

			
				if (Object1.IdSysArticuloEmpresa.HasValue && Object2.IdSysArticuloEmpresa.HasValue)
				{
					if(Object1.IdSysArticuloEmpresa != Object2.IdSysArticuloEmpresa)
					{
						equal = false;
					}
				}
				else if (Object1.IdSysArticuloEmpresa.HasValue ^ Object2.IdSysArticuloEmpresa.HasValue)
				{
					equal = false;
				}
			

			// Every column is checked even after a mismatch; only the final flag is returned.
			return equal;
		}
		#endregion
		#region IDisposable Implementation
		/// <summary>
		/// The backing delegate is not serialized, so Disposed subscribers are lost across
		/// serialization.
		/// </summary>
		[field:NonSerialized]
		public event System.EventHandler Disposed;

		private System.ComponentModel.ISite _site = null;

		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public System.ComponentModel.ISite Site
		{
			get { return _site; }
			set { _site = value; }
		}


		/// <summary>
		/// Detaches from the parent collection, then raises Disposed and suppresses finalization.
		/// Column data, events and the key are left in place, so a disposed entity can still be
		/// read.
		/// </summary>
		public virtual void Dispose()
		{
			parentCollection = null;
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			// Disposed is raised only on the explicit path, when disposing is true.
			if (disposing)
			{
				if (Disposed != null)
					Disposed(this, EventArgs.Empty);
			}		
		}
		#endregion
		#endregion

		#region IEntityId<PrecioArticuloEmpresaKey> Members
		
        /// <summary>
        ///	Gets or sets the 'key' that identifies the entity.
        /// </summary>		
		[XmlIgnore()]
		public virtual PrecioArticuloEmpresaKey EntityId
		{
			get
			{
				// Created on first read and bound to this entity. The setter binds a non-null key
				// to this entity too, and assigning null makes the next read create a fresh key.
				if (_entityId == null)
				{
					_entityId = new PrecioArticuloEmpresaKey(this);
				}
				return _entityId;
			}
			set
			{
				if (value != null)
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion

		#region IEntity Members
		#region EntityState

		/// <summary>
		/// Tracks the current status of this entity object within it's life-cycle.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override EntityState EntityState
		{
			// The state lives inside entityData, so CancelEdit and CancelChanges, which replace
			// entityData, also replace the state.
			get { return entityData.EntityState;}
			set { entityData.EntityState = value;}

		}
		#endregion		

		#region EntityTrackingKey

		/// <summary>
		/// Gets the value which represents this instance when tracking entities.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get 
			{ 
				// Built once from IdPrecioArticulo and cached; with IdPrecioArticulo 42 the key is
				// "PrecioArticuloEmpresa|42". A key first read while the id is 0 stays
				// "PrecioArticuloEmpresa|0" after the id changes, unless the setter assigns a new
				// one.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("PrecioArticuloEmpresa").Append("|").Append(IdPrecioArticulo.ToString()).ToString();
					
				return entityTrackingKey; 
			}
			set
			{
				// A null assignment is ignored, so once the key is cached it can only be replaced,
				// never cleared to force a rebuild.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion
		#endregion

		#region Misc
		
		/// <summary>
		/// Provides easy access to underlying PrecioArticuloEmpresaEntityData instance
		/// </summary>
		[Browsable(false)]
		public PrecioArticuloEmpresaEntityData OriginalData { get{ return _originalData; } }

		/// <summary>
		/// Gets a value indicating whether this entity is internal.
		/// </summary>
		[Browsable(false)]
		public override bool IsInternal
		{
			get { return false; }
		}
		
		/// <summary>
		/// Creates a Human Readable string representing this object.
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			// Invariant culture keeps decimal and date text independent of the thread culture.
			// Argument 18 is the line break placed after the type name and after each field, and
			// 19 is the runtime type on the first line. Null strings and empty nullable longs
			// print as nothing after their label.
			return string.Format(CultureInfo.InvariantCulture, "{19}{18}- IdPrecioArticulo: {0}{18}- IdArticulo: {1}{18}- FechaPrecio: {2}{18}- PrecioVenta: {3}{18}- MargenVentas: {4}{18}- PrecioCoste: {5}{18}- Observaciones: {6}{18}- IdUnidadPrecio: {7}{18}- DtoVentas: {8}{18}- IdMoneda: {9}{18}- ObservacionesPrecio: {10}{18}- IdTarifa: {11}{18}- IdSysEmpresa: {12}{18}- TipoDocumento: {13}{18}- IdDocumento: {14}{18}- IdLineaDocumento: {15}{18}- FactorCambioDivisas: {16}{18}- IdSysArticuloEmpresa: {17}{18}", IdPrecioArticulo, (IdArticulo == null) ? string.Empty : IdArticulo.ToString(), FechaPrecio, PrecioVenta, MargenVentas, PrecioCoste, (Observaciones == null) ? string.Empty : Observaciones.ToString(), IdUnidadPrecio, DtoVentas, IdMoneda, (ObservacionesPrecio == null) ? string.Empty : ObservacionesPrecio.ToString(), !IdTarifa.HasValue ? string.Empty : IdTarifa.ToString(), !IdSysEmpresa.HasValue ? string.Empty : IdSysEmpresa.ToString(), (TipoDocumento == null) ? string.Empty : TipoDocumento.ToString(), (IdDocumento == null) ? string.Empty : IdDocumento.ToString(), !IdLineaDocumento.HasValue ? string.Empty : IdLineaDocumento.ToString(), FactorCambioDivisas, !IdSysArticuloEmpresa.HasValue ? string.Empty : IdSysArticuloEmpresa.ToString(), Environment.NewLine, GetType());
		}
		#endregion

		#region Column Change Events

		/// <summary>
		/// Raises the ColumnChanging event without a value.
		/// </summary>
		public virtual void OnColumnChanging(PrecioArticuloEmpresaColumn column)
		{
			// Passes null as the value, so handlers cannot tell this call from a column whose old
			// value was null.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanged event without a value.
		/// </summary>
		public virtual void OnColumnChanged(PrecioArticuloEmpresaColumn column)
		{
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the ColumnChanging event.
		/// </summary>
		public virtual void OnColumnChanging(PrecioArticuloEmpresaColumn column, object value)
		{
			// When events are suppressed, nothing is raised; the column write and state change in
			// the setter still happen.
			if (!SuppressEntityEvents)
			{
				PrecioArticuloEmpresaEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new PrecioArticuloEmpresaEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the ColumnChanged event and notifies the parent collection.
		/// </summary>
		public virtual void OnColumnChanged(PrecioArticuloEmpresaColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				PrecioArticuloEmpresaEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new PrecioArticuloEmpresaEventArgs(column, value));
				}

				// Runs after the ColumnChanged handlers and under the same suppression check, so a
				// suppressed change reaches neither the handlers nor the parent collection.
				OnEntityChanged();
			}
		}
		#endregion
		
		#region PrecioArticuloEmpresaEntityData class
	    /// <summary>
	    /// This class holds the column values of the PrecioArticuloEmpresa object.
	    /// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Serializable] 
		public class PrecioArticuloEmpresaEntityData : ICloneable, ICloneableEx
		{		
			#region Variable Declarations
			
			/// <summary>
			/// Public fields that the entity's properties read and write directly. Writes made
			/// straight to these fields raise no events and change no state. The initial values
			/// here are what a new entity and CancelChanges without a snapshot start from.
			/// </summary>
			public long IdPrecioArticulo = 0;
			public string IdArticulo = null;
			/// <summary>
			/// DateTime.MinValue is the starting date, and no rule in AddValidationRules rejects
			/// it.
			/// </summary>
			public DateTime FechaPrecio = DateTime.MinValue;
			public decimal PrecioVenta = 0m;
			public decimal MargenVentas = 0.0m;
			public decimal PrecioCoste = 0m;
			public string Observaciones = null;
			/// <summary>
			/// string.Empty rather than null, so the NotNull rule on this column holds for a new
			/// entity; IdMoneda starts the same way.
			/// </summary>
			public string IdUnidadPrecio = string.Empty;
			public decimal DtoVentas = 0.0m;
			public string IdMoneda = string.Empty;
			public string ObservacionesPrecio = null;
			public long? IdTarifa = null;
			public long? IdSysEmpresa = null;
			public string TipoDocumento = null;
			public string IdDocumento = null;
			public long? IdLineaDocumento = null;
			public decimal FactorCambioDivisas = 0.0m;
			public long? IdSysArticuloEmpresa = null;

			/// <summary>
			/// Source objects are kept beside the columns, so cloning the data object for BeginEdit
			/// or AcceptChanges also copies them.
			/// </summary>
			private ArticuloEmpresa _idSysArticuloEmpresaSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
			{
				get{ return _idSysArticuloEmpresaSource; }
				set { _idSysArticuloEmpresaSource = value; }
			}
			private Articulos _idArticuloSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get{ return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}
			private Empresas _idSysEmpresaSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Empresas IdSysEmpresaSource
			{
				get{ return _idSysEmpresaSource; }
				set { _idSysEmpresaSource = value; }
			}
			private Monedas _idMonedaSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get{ return _idMonedaSource; }
				set { _idMonedaSource = value; }
			}
			private Tarifa _idTarifaSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Tarifa IdTarifaSource
			{
				get{ return _idTarifaSource; }
				set { _idTarifaSource = value; }
			}
			private Unidades _idUnidadPrecioSource = null;
			[XmlIgnore]
			[Browsable(false)]
			public virtual Unidades IdUnidadPrecioSource
			{
				get{ return _idUnidadPrecioSource; }
				set { _idUnidadPrecioSource = value; }
			}
			
			#endregion	
		#region EntityState and EntityTrackingKey Properties

		/// <summary>
		/// Tracks the current status of this entity object within it's life-cycle.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public EntityState EntityState
		{
			get{return this.currentEntityState;}
			set {this.currentEntityState = value;}
		}
		/// <summary>
		/// A new data object starts in Added. Both Clone methods copy the state explicitly after
		/// the columns.
		/// </summary>
		private EntityState currentEntityState = Altrix.Model.EntityState.Added;

			#endregion

		#region Clone Methods
		/// <summary>
		/// Creates a new copy of this PrecioArticuloEmpresaEntityData object.
		/// </summary>
		public object Clone()
		{
			// Copies the column values directly; strings are immutable, so sharing them is
			// harmless. Each non-null source is cloned through MakeCopyOf without a map, so two
			// sources pointing to the same object get two separate copies.
			PrecioArticuloEmpresaEntityData copy = new PrecioArticuloEmpresaEntityData();
			
				copy.IdPrecioArticulo = this.IdPrecioArticulo;
				copy.IdArticulo = this.IdArticulo;
				copy.FechaPrecio = this.FechaPrecio;
				copy.PrecioVenta = this.PrecioVenta;
				copy.MargenVentas = this.MargenVentas;
				copy.PrecioCoste = this.PrecioCoste;
				copy.Observaciones = this.Observaciones;
				copy.IdUnidadPrecio = this.IdUnidadPrecio;
				copy.DtoVentas = this.DtoVentas;
				copy.IdMoneda = this.IdMoneda;
				copy.ObservacionesPrecio = this.ObservacionesPrecio;
				copy.IdTarifa = this.IdTarifa;
				copy.IdSysEmpresa = this.IdSysEmpresa;
				copy.TipoDocumento = this.TipoDocumento;
				copy.IdDocumento = this.IdDocumento;
				copy.IdLineaDocumento = this.IdLineaDocumento;
				copy.FactorCambioDivisas = this.FactorCambioDivisas;
				copy.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;

			if (IdSysArticuloEmpresaSource != null)
				copy.IdSysArticuloEmpresaSource = PrecioArticuloEmpresaBase.MakeCopyOf(IdSysArticuloEmpresaSource) as Altrix.Model.ArticuloEmpresa;
			if (IdArticuloSource != null)
				copy.IdArticuloSource = PrecioArticuloEmpresaBase.MakeCopyOf(IdArticuloSource) as Altrix.Model.Articulos;
			if (IdSysEmpresaSource != null)
				copy.IdSysEmpresaSource = PrecioArticuloEmpresaBase.MakeCopyOf(IdSysEmpresaSource) as Altrix.Model.Empresas;
			if (IdMonedaSource != null)
				copy.IdMonedaSource = PrecioArticuloEmpresaBase.MakeCopyOf(IdMonedaSource) as Altrix.Model.Monedas;
			if (IdTarifaSource != null)
				copy.IdTarifaSource = PrecioArticuloEmpresaBase.MakeCopyOf(IdTarifaSource) as Altrix.Model.Tarifa;
			if (IdUnidadPrecioSource != null)
				copy.IdUnidadPrecioSource = PrecioArticuloEmpresaBase.MakeCopyOf(IdUnidadPrecioSource) as Altrix.Model.Unidades;

			// Copied last so the clone reports the same life-cycle state as the data it was taken
			// from.
			copy.EntityState = this.EntityState;
			return copy;
		}
		
		/// <summary>
		/// Creates a new copy of this PrecioArticuloEmpresaEntityData object.
		/// </summary>
		public object Clone(IDictionary existingCopies)
		{
			// A null map starts a fresh one. Source objects already in the map are reused and the
			// others are copied with the same map. The data object itself is never added to the
			// map.
			if (existingCopies == null) existingCopies = new Hashtable();
			
			PrecioArticuloEmpresaEntityData copy = new PrecioArticuloEmpresaEntityData();
			
				copy.IdPrecioArticulo = this.IdPrecioArticulo;
				copy.IdArticulo = this.IdArticulo;
				copy.FechaPrecio = this.FechaPrecio;
				copy.PrecioVenta = this.PrecioVenta;
				copy.MargenVentas = this.MargenVentas;
				copy.PrecioCoste = this.PrecioCoste;
				copy.Observaciones = this.Observaciones;
				copy.IdUnidadPrecio = this.IdUnidadPrecio;
				copy.DtoVentas = this.DtoVentas;
				copy.IdMoneda = this.IdMoneda;
				copy.ObservacionesPrecio = this.ObservacionesPrecio;
				copy.IdTarifa = this.IdTarifa;
				copy.IdSysEmpresa = this.IdSysEmpresa;
				copy.TipoDocumento = this.TipoDocumento;
				copy.IdDocumento = this.IdDocumento;
				copy.IdLineaDocumento = this.IdLineaDocumento;
				copy.FactorCambioDivisas = this.FactorCambioDivisas;
				copy.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;

			if (IdSysArticuloEmpresaSource != null && existingCopies.Contains(IdSysArticuloEmpresaSource))
				copy.IdSysArticuloEmpresaSource = (existingCopies[IdSysArticuloEmpresaSource] as Altrix.Model.ArticuloEmpresa);
			else
				copy.IdSysArticuloEmpresaSource =  PrecioArticuloEmpresaBase.MakeCopyOf(IdSysArticuloEmpresaSource, existingCopies) as Altrix.Model.ArticuloEmpresa;
			if (IdArticuloSource != null && existingCopies.Contains(IdArticuloSource))
				copy.IdArticuloSource = (existingCopies[IdArticuloSource] as Altrix.Model.Articulos);
			else
				copy.IdArticuloSource =  PrecioArticuloEmpresaBase.MakeCopyOf(IdArticuloSource, existingCopies) as Altrix.Model.Articulos;
			if (IdSysEmpresaSource != null && existingCopies.Contains(IdSysEmpresaSource))
				copy.IdSysEmpresaSource = (existingCopies[IdSysEmpresaSource] as Altrix.Model.Empresas);
			else
				copy.IdSysEmpresaSource =  PrecioArticuloEmpresaBase.MakeCopyOf(IdSysEmpresaSource, existingCopies) as Altrix.Model.Empresas;
			if (IdMonedaSource != null && existingCopies.Contains(IdMonedaSource))
				copy.IdMonedaSource = (existingCopies[IdMonedaSource] as Altrix.Model.Monedas);
			else
				copy.IdMonedaSource =  PrecioArticuloEmpresaBase.MakeCopyOf(IdMonedaSource, existingCopies) as Altrix.Model.Monedas;
			if (IdTarifaSource != null && existingCopies.Contains(IdTarifaSource))
				copy.IdTarifaSource = (existingCopies[IdTarifaSource] as Altrix.Model.Tarifa);
			else
				copy.IdTarifaSource =  PrecioArticuloEmpresaBase.MakeCopyOf(IdTarifaSource, existingCopies) as Altrix.Model.Tarifa;
			if (IdUnidadPrecioSource != null && existingCopies.Contains(IdUnidadPrecioSource))
				copy.IdUnidadPrecioSource = (existingCopies[IdUnidadPrecioSource] as Altrix.Model.Unidades);
			else
				copy.IdUnidadPrecioSource =  PrecioArticuloEmpresaBase.MakeCopyOf(IdUnidadPrecioSource, existingCopies) as Altrix.Model.Unidades;

			// The state is copied last, as in the parameterless Clone, so both clone paths yield
			// the same EntityState.
			copy.EntityState = this.EntityState;
			return copy;
		}
		#endregion
		}
		#endregion
   }
}
