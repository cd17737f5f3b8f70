/*
 * Models one row of the LineasAlbaranes table as a change-tracked, bindable entity whose columns,
 * related objects, child lists and EntityState all live in a nested LineasAlbaranesEntityData
 * object. Besides the live data, AcceptChanges keeps a clone that IsPropertyChanged,
 * HasDataChanged and CancelChanges compare against or restore from, and BeginEdit keeps a clone
 * that CancelEdit swaps back in. Each column setter skips equal values, raises ColumnChanging with
 * the old value, writes, promotes Unchanged to Changed, raises ColumnChanged, notifies the parent
 * collection outside edit sessions, then calls OnPropertyChanged. Copy walks relations and child
 * lists with one shared map, so an object reached twice is copied once.
 */
namespace Obvobex.Altrix.Model
{
	#region using directives

	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Text;
	using System.Collections;
	using System.Data;
	using System.Globalization;
	
	using Obvobex.Altrix.Model.Validation;

	#endregion

	#region LineasAlbaranesBase

	/// <summary>
	/// Encapsulates the 'LineasAlbaranes' table
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class LineasAlbaranesBase : EntityBase, ILineasAlbaranes, IEntityId<LineasAlbaranesKey>, System.ICloneable, ICloneableEx, IEditableObject, IComponent, INotifyPropertyChanged
	{
		#region Variable Declarations

		/// <summary>
		/// The data structure representation of the 'LineasAlbaranes' table.
		/// </summary>
		private LineasAlbaranesBase.LineasAlbaranesEntityData entityData;

		/// <summary>
		/// Holds the original data structure read from the database.
		/// </summary>
		/// <remarks>
		/// The property <see cref="IsDirty"/> relies on the original data structure.
		/// </remarks>
		private LineasAlbaranesBase.LineasAlbaranesEntityData _originalData;

		/// <summary>
		/// Holds a temporary backup copy of the data structure.
		/// </summary>
		/// <remarks>
		/// This field is used internally for tracking changes made 
		/// to the business object between BeginEdit, EndEdit and CancelEdit operations.
		/// </remarks>
		private LineasAlbaranesBase.LineasAlbaranesEntityData backupData;

		/// <summary>
		/// Caches a string that can be used to uniquely identify this object.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// Internal reference to the parent collection.
		/// </summary>
		[NonSerialized]
		private TList<LineasAlbaranes> parentCollection;

		/// <summary>
		/// Created lazily by the EntityId getter. It stays null until EntityId is first read or
		/// assigned. The IdLineaAlbaran setter reads EntityId, so the first key change also creates
		/// this key, bound to this entity.
		/// </summary>
		private LineasAlbaranesKey _entityId;
		
		/// <summary>
		/// Gets called when the entity is first created.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;

		/// <summary>
		/// Raised before a column value changes.
		/// </summary>
		[field: NonSerialized]
		public event LineasAlbaranesEventHandler ColumnChanging;

		/// <summary>
		/// Raised after a column value has changed.
		/// </summary>
		[field: NonSerialized]
		public event LineasAlbaranesEventHandler ColumnChanged;

		/// <summary>
		/// Indicates whether an edit operation is in progress.
		/// </summary>
		private bool inTxn = false;

		/// <summary>
		/// Backing store for the IComponent Site property. No other member of this class reads it,
		/// so assigning a site has no effect on tracking, copying or equality.
		/// </summary>
		private ISite _site = null;

		#endregion

		#region Contructors

		///<summary>
		/// Creates a new <see cref="LineasAlbaranesBase"/> instance.
		///</summary>
		public LineasAlbaranesBase()
		{
			// Every getter and setter dereferences entityData with no null check, so it must exist
			// before any property is touched. The parameterised constructor repeats this step
			// before its assignments for the same reason.
			this.entityData = new LineasAlbaranesBase.LineasAlbaranesEntityData();
			// A null backup together with inTxn false is the state of an entity with no edit
			// session open. BeginEdit is the only place that fills backupData.
			this.backupData = null;
		}

		///<summary>
		/// Creates a new <see cref="LineasAlbaranesBase"/> instance.
		///</summary>
		public LineasAlbaranesBase(int _ejercicioAlbaran, string _idAlbaran, long _idLineaAlbaran, System.Nullable<int> _ejercicioContrato, string _idContrato, System.Nullable<int> _ejercicioPedido, string _idPedido, System.Nullable<long> _idLineaContrato, System.Nullable<long> _idLineaPedido, string _idArticulo, string _descripcionArticulo, decimal _unidades, decimal _precioVenta, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, string _idUnidadBase, bool _iVAIncluido, string _idTipoIVA, string _observacionesLinea, int _bultos, decimal _baseImponibleEuro, decimal _importeTotalEuro, decimal _importeIVAEuro, System.Nullable<long> _idTarifa, System.Nullable<long> _idSysAlbaran, System.Nullable<long> _idSysContrato, System.Nullable<long> _idSysPedido, string _idUnidadPrecio, decimal _precioCoste, System.Nullable<long> _idSysArticuloEmpresa, bool _imputacionCoste, System.Nullable<decimal> _costeImputado, string _observacionesImputacion, System.Nullable<int> _idSysAlmacen, System.Nullable<int> _idSysAlmacenDestino, decimal _importeBruto, decimal _importeBrutoEuro, decimal _importeDtoProntoPago, decimal _importeDtoVentas, decimal _baseRetencion, decimal _baseRetencionEuro, bool _aplicaRetencion, int _estadoEntrega, System.Nullable<long> _idSysFormula, System.Nullable<int> _tipoLineaAlbaran, System.Nullable<decimal> _pesoPlasticoNoReciclado, System.Nullable<decimal> _pesoPlasticoTotal, System.Nullable<decimal> _importeAportacionSCRAP)
		{
			// Fresh data starts in the Added state. The setters promote only Unchanged, so none of
			// the assignments below changes that state, and the constructed entity is still Added
			// when the constructor returns.
			this.entityData = new LineasAlbaranesBase.LineasAlbaranesEntityData();
			this.backupData = null;

			// Each value goes through its setter, which returns early when it equals the default
			// already held in entityData. For example, passing 0 for _bultos or null for
			// _idContrato raises no events for that column, while a non-default value raises both
			// column events and OnPropertyChanged.
			this.EjercicioAlbaran = _ejercicioAlbaran;
			this.IdAlbaran = _idAlbaran;
			// Besides the field write, this setter reads EntityId, which creates a key bound to
			// this entity if none exists yet and copies the new id into it.
			this.IdLineaAlbaran = _idLineaAlbaran;
			this.EjercicioContrato = _ejercicioContrato;
			this.IdContrato = _idContrato;
			this.EjercicioPedido = _ejercicioPedido;
			this.IdPedido = _idPedido;
			this.IdLineaContrato = _idLineaContrato;
			this.IdLineaPedido = _idLineaPedido;
			this.IdArticulo = _idArticulo;
			this.DescripcionArticulo = _descripcionArticulo;
			this.Unidades = _unidades;
			this.PrecioVenta = _precioVenta;
			this.BaseImponible = _baseImponible;
			this.ImporteTotal = _importeTotal;
			this.ImporteIVA = _importeIVA;
			this.IdUnidadBase = _idUnidadBase;
			this.IVAIncluido = _iVAIncluido;
			this.IdTipoIVA = _idTipoIVA;
			this.ObservacionesLinea = _observacionesLinea;
			this.Bultos = _bultos;
			this.BaseImponibleEuro = _baseImponibleEuro;
			this.ImporteTotalEuro = _importeTotalEuro;
			this.ImporteIVAEuro = _importeIVAEuro;
			this.IdTarifa = _idTarifa;
			this.IdSysAlbaran = _idSysAlbaran;
			this.IdSysContrato = _idSysContrato;
			this.IdSysPedido = _idSysPedido;
			this.IdUnidadPrecio = _idUnidadPrecio;
			this.PrecioCoste = _precioCoste;
			this.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			this.ImputacionCoste = _imputacionCoste;
			this.CosteImputado = _costeImputado;
			this.ObservacionesImputacion = _observacionesImputacion;
			this.IdSysAlmacen = _idSysAlmacen;
			this.IdSysAlmacenDestino = _idSysAlmacenDestino;
			this.ImporteBruto = _importeBruto;
			this.ImporteBrutoEuro = _importeBrutoEuro;
			this.ImporteDtoProntoPago = _importeDtoProntoPago;
			this.ImporteDtoVentas = _importeDtoVentas;
			this.BaseRetencion = _baseRetencion;
			this.BaseRetencionEuro = _baseRetencionEuro;
			this.AplicaRetencion = _aplicaRetencion;
			this.EstadoEntrega = _estadoEntrega;
			this.IdSysFormula = _idSysFormula;
			this.TipoLineaAlbaran = _tipoLineaAlbaran;
			this.PesoPlasticoNoReciclado = _pesoPlasticoNoReciclado;
			this.PesoPlasticoTotal = _pesoPlasticoTotal;
			this.ImporteAportacionSCRAP = _importeAportacionSCRAP;
		}		
		
		/// <summary>
		/// Creates a new <see cref="LineasAlbaranes"/> instance.
		/// </summary>
		public static LineasAlbaranes CreateLineasAlbaranes(int _ejercicioAlbaran, string _idAlbaran, long _idLineaAlbaran, System.Nullable<int> _ejercicioContrato, string _idContrato, System.Nullable<int> _ejercicioPedido, string _idPedido, System.Nullable<long> _idLineaContrato, System.Nullable<long> _idLineaPedido, string _idArticulo, string _descripcionArticulo, decimal _unidades, decimal _precioVenta, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, string _idUnidadBase, bool _iVAIncluido, string _idTipoIVA, string _observacionesLinea, int _bultos, decimal _baseImponibleEuro, decimal _importeTotalEuro, decimal _importeIVAEuro, System.Nullable<long> _idTarifa, System.Nullable<long> _idSysAlbaran, System.Nullable<long> _idSysContrato, System.Nullable<long> _idSysPedido, string _idUnidadPrecio, decimal _precioCoste, System.Nullable<long> _idSysArticuloEmpresa, bool _imputacionCoste, System.Nullable<decimal> _costeImputado, string _observacionesImputacion, System.Nullable<int> _idSysAlmacen, System.Nullable<int> _idSysAlmacenDestino, decimal _importeBruto, decimal _importeBrutoEuro, decimal _importeDtoProntoPago, decimal _importeDtoVentas, decimal _baseRetencion, decimal _baseRetencionEuro, bool _aplicaRetencion, int _estadoEntrega, System.Nullable<long> _idSysFormula, System.Nullable<int> _tipoLineaAlbaran, System.Nullable<decimal> _pesoPlasticoNoReciclado, System.Nullable<decimal> _pesoPlasticoTotal, System.Nullable<decimal> _importeAportacionSCRAP)
		{
			// Each assignment goes through the setter, so the new entity's state follows the
			// setters and column events fire if anyone has already subscribed.
			LineasAlbaranes newLineasAlbaranes = new LineasAlbaranes();
			// The instance starts Added, and setters promote only Unchanged, so the line returned
			// here is still Added. GetOriginalEntity builds its result through this factory, so
			// that result is Added as well, whatever state the source had.
			newLineasAlbaranes.EjercicioAlbaran = _ejercicioAlbaran;
			newLineasAlbaranes.IdAlbaran = _idAlbaran;
			newLineasAlbaranes.IdLineaAlbaran = _idLineaAlbaran;
			newLineasAlbaranes.EjercicioContrato = _ejercicioContrato;
			newLineasAlbaranes.IdContrato = _idContrato;
			newLineasAlbaranes.EjercicioPedido = _ejercicioPedido;
			newLineasAlbaranes.IdPedido = _idPedido;
			newLineasAlbaranes.IdLineaContrato = _idLineaContrato;
			newLineasAlbaranes.IdLineaPedido = _idLineaPedido;
			newLineasAlbaranes.IdArticulo = _idArticulo;
			newLineasAlbaranes.DescripcionArticulo = _descripcionArticulo;
			newLineasAlbaranes.Unidades = _unidades;
			newLineasAlbaranes.PrecioVenta = _precioVenta;
			newLineasAlbaranes.BaseImponible = _baseImponible;
			newLineasAlbaranes.ImporteTotal = _importeTotal;
			newLineasAlbaranes.ImporteIVA = _importeIVA;
			newLineasAlbaranes.IdUnidadBase = _idUnidadBase;
			newLineasAlbaranes.IVAIncluido = _iVAIncluido;
			newLineasAlbaranes.IdTipoIVA = _idTipoIVA;
			newLineasAlbaranes.ObservacionesLinea = _observacionesLinea;
			newLineasAlbaranes.Bultos = _bultos;
			newLineasAlbaranes.BaseImponibleEuro = _baseImponibleEuro;
			newLineasAlbaranes.ImporteTotalEuro = _importeTotalEuro;
			newLineasAlbaranes.ImporteIVAEuro = _importeIVAEuro;
			newLineasAlbaranes.IdTarifa = _idTarifa;
			newLineasAlbaranes.IdSysAlbaran = _idSysAlbaran;
			newLineasAlbaranes.IdSysContrato = _idSysContrato;
			newLineasAlbaranes.IdSysPedido = _idSysPedido;
			newLineasAlbaranes.IdUnidadPrecio = _idUnidadPrecio;
			newLineasAlbaranes.PrecioCoste = _precioCoste;
			newLineasAlbaranes.IdSysArticuloEmpresa = _idSysArticuloEmpresa;
			newLineasAlbaranes.ImputacionCoste = _imputacionCoste;
			newLineasAlbaranes.CosteImputado = _costeImputado;
			newLineasAlbaranes.ObservacionesImputacion = _observacionesImputacion;
			newLineasAlbaranes.IdSysAlmacen = _idSysAlmacen;
			newLineasAlbaranes.IdSysAlmacenDestino = _idSysAlmacenDestino;
			newLineasAlbaranes.ImporteBruto = _importeBruto;
			newLineasAlbaranes.ImporteBrutoEuro = _importeBrutoEuro;
			newLineasAlbaranes.ImporteDtoProntoPago = _importeDtoProntoPago;
			newLineasAlbaranes.ImporteDtoVentas = _importeDtoVentas;
			newLineasAlbaranes.BaseRetencion = _baseRetencion;
			newLineasAlbaranes.BaseRetencionEuro = _baseRetencionEuro;
			newLineasAlbaranes.AplicaRetencion = _aplicaRetencion;
			newLineasAlbaranes.EstadoEntrega = _estadoEntrega;
			newLineasAlbaranes.IdSysFormula = _idSysFormula;
			newLineasAlbaranes.TipoLineaAlbaran = _tipoLineaAlbaran;
			newLineasAlbaranes.PesoPlasticoNoReciclado = _pesoPlasticoNoReciclado;
			newLineasAlbaranes.PesoPlasticoTotal = _pesoPlasticoTotal;
			newLineasAlbaranes.ImporteAportacionSCRAP = _importeAportacionSCRAP;
			
			// AcceptChanges has not been called on the result, so its OriginalData is null.
			// HasDataChanged and IsPropertyChanged therefore report true for every column until
			// someone accepts it.
			return newLineasAlbaranes;
		}		
		
		#endregion
			
		#region Public Properties
		
		/// <summary>
		/// Every column property below follows this template. The getter reads the entityData field
		/// directly. The setter is the only path that raises column events, promotes the state and
		/// notifies the parent collection. Writing to entityData any other way, as Copy and
		/// CancelEdit do through whole-object swaps, bypasses all of that.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int EjercicioAlbaran
		{
			get { return this.entityData.EjercicioAlbaran; }
	
			set
			{
				// The early return uses ==. For string columns that compares text, not references.
				// For Nullable columns it treats two nulls as equal and a null against a value as
				// different. Assigning the current value again is therefore a no-op even when it
				// arrives as a different string instance.
				if (this.entityData.EjercicioAlbaran == value)
				{ return; }
				// Handlers get the old value before the write. After the write, ColumnChanged
				// carries the new value. An unchanged value returns early and raises nothing.
				OnColumnChanging(LineasAlbaranesColumn.EjercicioAlbaran, this.entityData.EjercicioAlbaran);
				// The write sits between the two events. A ColumnChanging handler that throws
				// stops the write, because the exception leaves the setter before this line. A
				// handler that reads the property during ColumnChanging still sees the old value.
				this.entityData.EjercicioAlbaran = value;
				// Only Unchanged moves to Changed, so Added and Deleted entities keep their state
				// when a column is edited.
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				// The value passed is re-read from entityData after the write, so ColumnChanged
				// handlers receive the stored value. OnColumnChanged then calls OnEntityChanged,
				// so the parent collection hears of the change before OnPropertyChanged runs on
				// the next line.
				OnColumnChanged(LineasAlbaranesColumn.EjercicioAlbaran, this.entityData.EjercicioAlbaran);
				// The property name is a literal string passed to the base OnPropertyChanged.
				// Renaming the property without changing this string would notify listeners under
				// the old name.
				OnPropertyChanged("EjercicioAlbaran");
			}
		}

		/// <summary>
		/// One of the two required string columns. AddValidationRules gives it NotNull and a
		/// 15-character limit, and the data default is string.Empty rather than null.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdAlbaran
		{
			get { return this.entityData.IdAlbaran; }
	
			set
			{
				// String == compares text, so assigning an equal string built elsewhere returns
				// here without events or a state change.
				if (this.entityData.IdAlbaran == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdAlbaran, this.entityData.IdAlbaran);
				this.entityData.IdAlbaran = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdAlbaran, this.entityData.IdAlbaran);
				OnPropertyChanged("IdAlbaran");
			}
		}

		/// <summary>
		/// Primary-key column, and the only column with an Original twin property. It is also the
		/// value EntityTrackingKey is built from and the value written into EntityId.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual long IdLineaAlbaran
		{
			get { return this.entityData.IdLineaAlbaran; }
	
			set
			{
				if (this.entityData.IdLineaAlbaran == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdLineaAlbaran, this.entityData.IdLineaAlbaran);
				this.entityData.IdLineaAlbaran = value;
				// The cached key is kept in step with the primary-key column. Note that
				// EntityTrackingKey is not updated; it is cached once.
				this.EntityId.IdLineaAlbaran = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdLineaAlbaran, this.entityData.IdLineaAlbaran);
				OnPropertyChanged("IdLineaAlbaran");
			}
		}

		/// <summary>
		/// Plain pass-through to entityData, with no events, no state change and no validation.
		/// IdLineaAlbaran's setter never updates it, so it keeps whatever value was last assigned
		/// here, which is 0 by default. Copy and both data clones carry it across explicitly.
		/// </summary>
		[Browsable(false)]
		public virtual long OriginalIdLineaAlbaran
		{
			get { return entityData.OriginalIdLineaAlbaran; }
			set { entityData.OriginalIdLineaAlbaran = value; }
		}
		
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> EjercicioContrato
		{
			get { return this.entityData.EjercicioContrato; }
	
			set
			{
				// Nullable<int> ==: null against null returns early, while null against 0 counts
				// as different. Setting 0 on a null field therefore raises both events and
				// promotes Unchanged to Changed.
				if (this.entityData.EjercicioContrato == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.EjercicioContrato, this.entityData.EjercicioContrato);
				this.entityData.EjercicioContrato = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.EjercicioContrato, this.entityData.EjercicioContrato);
				OnPropertyChanged("EjercicioContrato");
			}
		}

		/// <summary>
		/// Optional contract id. AddValidationRules caps it at 15 characters but adds no NotNull
		/// rule, and the data default is null.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdContrato
		{
			get { return this.entityData.IdContrato; }
	
			set
			{
				if (this.entityData.IdContrato == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdContrato, this.entityData.IdContrato);
				this.entityData.IdContrato = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdContrato, this.entityData.IdContrato);
				OnPropertyChanged("IdContrato");
			}
		}

		/// <summary>
		/// Optional, nullable and without any validation rule. The default is null, so an untouched
		/// line carries no value here, not 0.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> EjercicioPedido
		{
			get { return this.entityData.EjercicioPedido; }
	
			set
			{
				if (this.entityData.EjercicioPedido == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.EjercicioPedido, this.entityData.EjercicioPedido);
				this.entityData.EjercicioPedido = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.EjercicioPedido, this.entityData.EjercicioPedido);
				OnPropertyChanged("EjercicioPedido");
			}
		}

		/// <summary>
		/// Optional order id, capped at 15 characters by validation. Unlike IdAlbaran, it defaults
		/// to null rather than string.Empty.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdPedido
		{
			get { return this.entityData.IdPedido; }
	
			set
			{
				if (this.entityData.IdPedido == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdPedido, this.entityData.IdPedido);
				this.entityData.IdPedido = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdPedido, this.entityData.IdPedido);
				OnPropertyChanged("IdPedido");
			}
		}

		/// <summary>
		/// Holds only the id. The related LineasContratos object is kept separately in
		/// IdLineaContratoSource, and this setter does not touch it, so the two can disagree after
		/// an edit.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdLineaContrato
		{
			get { return this.entityData.IdLineaContrato; }
	
			set
			{
				if (this.entityData.IdLineaContrato == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdLineaContrato, this.entityData.IdLineaContrato);
				this.entityData.IdLineaContrato = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdLineaContrato, this.entityData.IdLineaContrato);
				OnPropertyChanged("IdLineaContrato");
			}
		}

		/// <summary>
		/// Id only. IdLineaPedidoSource holds the related LineasPedidos and is not cleared or
		/// reloaded when this value changes.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdLineaPedido
		{
			get { return this.entityData.IdLineaPedido; }
	
			set
			{
				if (this.entityData.IdLineaPedido == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdLineaPedido, this.entityData.IdLineaPedido);
				this.entityData.IdLineaPedido = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdLineaPedido, this.entityData.IdLineaPedido);
				OnPropertyChanged("IdLineaPedido");
			}
		}

		/// <summary>
		/// Required article code, with NotNull and a 20-character limit, defaulting to
		/// string.Empty. Changing it leaves IdArticuloSource pointing at whatever object was
		/// attached before.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdArticulo
		{
			get { return this.entityData.IdArticulo; }
	
			set
			{
				if (this.entityData.IdArticulo == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdArticulo, this.entityData.IdArticulo);
				this.entityData.IdArticulo = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdArticulo, this.entityData.IdArticulo);
				OnPropertyChanged("IdArticulo");
			}
		}

		/// <summary>
		/// Free text up to 150 characters under validation. Null is allowed and is the default.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string DescripcionArticulo
		{
			get { return this.entityData.DescripcionArticulo; }
	
			set
			{
				if (this.entityData.DescripcionArticulo == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.DescripcionArticulo, this.entityData.DescripcionArticulo);
				this.entityData.DescripcionArticulo = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.DescripcionArticulo, this.entityData.DescripcionArticulo);
				OnPropertyChanged("DescripcionArticulo");
			}
		}

		/// <summary>
		/// Decimal == ignores trailing zeros. Assigning 2.50m over a stored 2.5m returns early, so
		/// the stored value keeps the scale 2.5 and no events fire.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal Unidades
		{
			get { return this.entityData.Unidades; }
	
			set
			{
				if (this.entityData.Unidades == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.Unidades, this.entityData.Unidades);
				this.entityData.Unidades = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.Unidades, this.entityData.Unidades);
				OnPropertyChanged("Unidades");
			}
		}

		/// <summary>
		/// Nothing in this class derives amounts from price and units. BaseImponible, ImporteIVA,
		/// ImporteTotal and the Euro columns are set independently and are not recalculated when
		/// this value changes.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal PrecioVenta
		{
			get { return this.entityData.PrecioVenta; }
	
			set
			{
				if (this.entityData.PrecioVenta == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.PrecioVenta, this.entityData.PrecioVenta);
				this.entityData.PrecioVenta = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.PrecioVenta, this.entityData.PrecioVenta);
				OnPropertyChanged("PrecioVenta");
			}
		}

		/// <summary>
		/// Stored as given. No rule here ties it to Unidades, PrecioVenta or the discount columns.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal BaseImponible
		{
			get { return this.entityData.BaseImponible; }
	
			set
			{
				if (this.entityData.BaseImponible == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.BaseImponible, this.entityData.BaseImponible);
				this.entityData.BaseImponible = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.BaseImponible, this.entityData.BaseImponible);
				OnPropertyChanged("BaseImponible");
			}
		}

		/// <summary>
		/// Independent column. The class does not check that it equals BaseImponible plus
		/// ImporteIVA.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteTotal
		{
			get { return this.entityData.ImporteTotal; }
	
			set
			{
				if (this.entityData.ImporteTotal == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.ImporteTotal, this.entityData.ImporteTotal);
				this.entityData.ImporteTotal = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.ImporteTotal, this.entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}

		/// <summary>
		/// Independent of IdTipoIVA and IVAIncluido. Changing either of those does not update this
		/// amount.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteIVA
		{
			get { return this.entityData.ImporteIVA; }
	
			set
			{
				if (this.entityData.ImporteIVA == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.ImporteIVA, this.entityData.ImporteIVA);
				this.entityData.ImporteIVA = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.ImporteIVA, this.entityData.ImporteIVA);
				OnPropertyChanged("ImporteIVA");
			}
		}

		/// <summary>
		/// Unit code limited to 10 characters by validation. The related Unidades object lives in
		/// IdUnidadBaseSource and is not synchronised with this code.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadBase
		{
			get { return this.entityData.IdUnidadBase; }
	
			set
			{
				if (this.entityData.IdUnidadBase == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				this.entityData.IdUnidadBase = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdUnidadBase, this.entityData.IdUnidadBase);
				OnPropertyChanged("IdUnidadBase");
			}
		}

		/// <summary>
		/// Stored flag only. No amount in this class is adjusted when it flips.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool IVAIncluido
		{
			get { return this.entityData.IVAIncluido; }
	
			set
			{
				if (this.entityData.IVAIncluido == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IVAIncluido, this.entityData.IVAIncluido);
				this.entityData.IVAIncluido = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IVAIncluido, this.entityData.IVAIncluido);
				OnPropertyChanged("IVAIncluido");
			}
		}

		/// <summary>
		/// Tax-type code limited to 10 characters. The TipoIVA object sits in IdTipoIVASource and
		/// is not refreshed when this code changes.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdTipoIVA
		{
			get { return this.entityData.IdTipoIVA; }
	
			set
			{
				if (this.entityData.IdTipoIVA == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdTipoIVA, this.entityData.IdTipoIVA);
				this.entityData.IdTipoIVA = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdTipoIVA, this.entityData.IdTipoIVA);
				OnPropertyChanged("IdTipoIVA");
			}
		}

		/// <summary>
		/// AddValidationRules adds no length rule for this column, whereas ObservacionesImputacion
		/// is capped at 255.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesLinea
		{
			get { return this.entityData.ObservacionesLinea; }
	
			set
			{
				if (this.entityData.ObservacionesLinea == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.ObservacionesLinea, this.entityData.ObservacionesLinea);
				this.entityData.ObservacionesLinea = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.ObservacionesLinea, this.entityData.ObservacionesLinea);
				OnPropertyChanged("ObservacionesLinea");
			}
		}

		/// <summary>
		/// Int column defaulting to 0. No rule in AddValidationRules restricts its range.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int Bultos
		{
			get { return this.entityData.Bultos; }
	
			set
			{
				if (this.entityData.Bultos == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.Bultos, this.entityData.Bultos);
				this.entityData.Bultos = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.Bultos, this.entityData.Bultos);
				OnPropertyChanged("Bultos");
			}
		}

		/// <summary>
		/// The Euro columns are stored separately from their counterparts. No conversion runs in
		/// this class, so each pair must be set by the caller.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal BaseImponibleEuro
		{
			get { return this.entityData.BaseImponibleEuro; }
	
			set
			{
				if (this.entityData.BaseImponibleEuro == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.BaseImponibleEuro, this.entityData.BaseImponibleEuro);
				this.entityData.BaseImponibleEuro = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.BaseImponibleEuro, this.entityData.BaseImponibleEuro);
				OnPropertyChanged("BaseImponibleEuro");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteTotalEuro
		{
			get { return this.entityData.ImporteTotalEuro; }
	
			set
			{
				if (this.entityData.ImporteTotalEuro == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.ImporteTotalEuro, this.entityData.ImporteTotalEuro);
				this.entityData.ImporteTotalEuro = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.ImporteTotalEuro, this.entityData.ImporteTotalEuro);
				OnPropertyChanged("ImporteTotalEuro");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteIVAEuro
		{
			get { return this.entityData.ImporteIVAEuro; }
	
			set
			{
				if (this.entityData.ImporteIVAEuro == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.ImporteIVAEuro, this.entityData.ImporteIVAEuro);
				this.entityData.ImporteIVAEuro = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.ImporteIVAEuro, this.entityData.ImporteIVAEuro);
				OnPropertyChanged("ImporteIVAEuro");
			}
		}

		/// <summary>
		/// Id only. The Tarifa object is held in IdTarifaSource and is not reloaded here.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdTarifa
		{
			get { return this.entityData.IdTarifa; }
	
			set
			{
				if (this.entityData.IdTarifa == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdTarifa, this.entityData.IdTarifa);
				this.entityData.IdTarifa = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdTarifa, this.entityData.IdTarifa);
				OnPropertyChanged("IdTarifa");
			}
		}

		/// <summary>
		/// Nullable id of the related Albaranes. IdSysAlbaranSource holds the object itself, and
		/// assigning this id leaves that object unchanged.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysAlbaran
		{
			get { return this.entityData.IdSysAlbaran; }
	
			set
			{
				if (this.entityData.IdSysAlbaran == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdSysAlbaran, this.entityData.IdSysAlbaran);
				this.entityData.IdSysAlbaran = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdSysAlbaran, this.entityData.IdSysAlbaran);
				OnPropertyChanged("IdSysAlbaran");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysContrato
		{
			get { return this.entityData.IdSysContrato; }
	
			set
			{
				if (this.entityData.IdSysContrato == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdSysContrato, this.entityData.IdSysContrato);
				this.entityData.IdSysContrato = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdSysContrato, this.entityData.IdSysContrato);
				OnPropertyChanged("IdSysContrato");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysPedido
		{
			get { return this.entityData.IdSysPedido; }
	
			set
			{
				if (this.entityData.IdSysPedido == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdSysPedido, this.entityData.IdSysPedido);
				this.entityData.IdSysPedido = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdSysPedido, this.entityData.IdSysPedido);
				OnPropertyChanged("IdSysPedido");
			}
		}

		/// <summary>
		/// Price-unit code capped at 10 characters. Unlike IdUnidadBase, it has no companion Source
		/// property.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string IdUnidadPrecio
		{
			get { return this.entityData.IdUnidadPrecio; }
	
			set
			{
				if (this.entityData.IdUnidadPrecio == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdUnidadPrecio, this.entityData.IdUnidadPrecio);
				this.entityData.IdUnidadPrecio = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdUnidadPrecio, this.entityData.IdUnidadPrecio);
				OnPropertyChanged("IdUnidadPrecio");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal PrecioCoste
		{
			get { return this.entityData.PrecioCoste; }
	
			set
			{
				if (this.entityData.PrecioCoste == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.PrecioCoste, this.entityData.PrecioCoste);
				this.entityData.PrecioCoste = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.PrecioCoste, this.entityData.PrecioCoste);
				OnPropertyChanged("PrecioCoste");
			}
		}

		/// <summary>
		/// Id only. The ArticuloEmpresa object is in IdSysArticuloEmpresaSource.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysArticuloEmpresa
		{
			get { return this.entityData.IdSysArticuloEmpresa; }
	
			set
			{
				if (this.entityData.IdSysArticuloEmpresa == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdSysArticuloEmpresa, this.entityData.IdSysArticuloEmpresa);
				this.entityData.IdSysArticuloEmpresa = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdSysArticuloEmpresa, this.entityData.IdSysArticuloEmpresa);
				OnPropertyChanged("IdSysArticuloEmpresa");
			}
		}

		/// <summary>
		/// Independent of CosteImputado. Setting this flag to false does not clear the imputed
		/// cost.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool ImputacionCoste
		{
			get { return this.entityData.ImputacionCoste; }
	
			set
			{
				if (this.entityData.ImputacionCoste == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.ImputacionCoste, this.entityData.ImputacionCoste);
				this.entityData.ImputacionCoste = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.ImputacionCoste, this.entityData.ImputacionCoste);
				OnPropertyChanged("ImputacionCoste");
			}
		}

		/// <summary>
		/// Nullable decimal, so null and 0 are different values. Assigning 0 over null raises both
		/// events and promotes the state, while assigning null over null returns early.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> CosteImputado
		{
			get { return this.entityData.CosteImputado; }
	
			set
			{
				if (this.entityData.CosteImputado == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.CosteImputado, this.entityData.CosteImputado);
				this.entityData.CosteImputado = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.CosteImputado, this.entityData.CosteImputado);
				OnPropertyChanged("CosteImputado");
			}
		}

		/// <summary>
		/// Capped at 255 characters by validation, the largest limit in AddValidationRules. Null is
		/// allowed.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual string ObservacionesImputacion
		{
			get { return this.entityData.ObservacionesImputacion; }
	
			set
			{
				if (this.entityData.ObservacionesImputacion == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.ObservacionesImputacion, this.entityData.ObservacionesImputacion);
				this.entityData.ObservacionesImputacion = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.ObservacionesImputacion, this.entityData.ObservacionesImputacion);
				OnPropertyChanged("ObservacionesImputacion");
			}
		}

		/// <summary>
		/// The origin and destination ids both refer to the Almacen type through separate Source
		/// properties. Setting either id does not touch either Source.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdSysAlmacen
		{
			get { return this.entityData.IdSysAlmacen; }
	
			set
			{
				if (this.entityData.IdSysAlmacen == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				this.entityData.IdSysAlmacen = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdSysAlmacen, this.entityData.IdSysAlmacen);
				OnPropertyChanged("IdSysAlmacen");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> IdSysAlmacenDestino
		{
			get { return this.entityData.IdSysAlmacenDestino; }
	
			set
			{
				if (this.entityData.IdSysAlmacenDestino == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdSysAlmacenDestino, this.entityData.IdSysAlmacenDestino);
				this.entityData.IdSysAlmacenDestino = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdSysAlmacenDestino, this.entityData.IdSysAlmacenDestino);
				OnPropertyChanged("IdSysAlmacenDestino");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteBruto
		{
			get { return this.entityData.ImporteBruto; }
	
			set
			{
				if (this.entityData.ImporteBruto == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.ImporteBruto, this.entityData.ImporteBruto);
				this.entityData.ImporteBruto = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.ImporteBruto, this.entityData.ImporteBruto);
				OnPropertyChanged("ImporteBruto");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteBrutoEuro
		{
			get { return this.entityData.ImporteBrutoEuro; }
	
			set
			{
				if (this.entityData.ImporteBrutoEuro == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.ImporteBrutoEuro, this.entityData.ImporteBrutoEuro);
				this.entityData.ImporteBrutoEuro = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.ImporteBrutoEuro, this.entityData.ImporteBrutoEuro);
				OnPropertyChanged("ImporteBrutoEuro");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteDtoProntoPago
		{
			get { return this.entityData.ImporteDtoProntoPago; }
	
			set
			{
				if (this.entityData.ImporteDtoProntoPago == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.ImporteDtoProntoPago, this.entityData.ImporteDtoProntoPago);
				this.entityData.ImporteDtoProntoPago = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.ImporteDtoProntoPago, this.entityData.ImporteDtoProntoPago);
				OnPropertyChanged("ImporteDtoProntoPago");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal ImporteDtoVentas
		{
			get { return this.entityData.ImporteDtoVentas; }
	
			set
			{
				if (this.entityData.ImporteDtoVentas == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.ImporteDtoVentas, this.entityData.ImporteDtoVentas);
				this.entityData.ImporteDtoVentas = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.ImporteDtoVentas, this.entityData.ImporteDtoVentas);
				OnPropertyChanged("ImporteDtoVentas");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal BaseRetencion
		{
			get { return this.entityData.BaseRetencion; }
	
			set
			{
				if (this.entityData.BaseRetencion == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.BaseRetencion, this.entityData.BaseRetencion);
				this.entityData.BaseRetencion = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.BaseRetencion, this.entityData.BaseRetencion);
				OnPropertyChanged("BaseRetencion");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual decimal BaseRetencionEuro
		{
			get { return this.entityData.BaseRetencionEuro; }
	
			set
			{
				if (this.entityData.BaseRetencionEuro == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.BaseRetencionEuro, this.entityData.BaseRetencionEuro);
				this.entityData.BaseRetencionEuro = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.BaseRetencionEuro, this.entityData.BaseRetencionEuro);
				OnPropertyChanged("BaseRetencionEuro");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual bool AplicaRetencion
		{
			get { return this.entityData.AplicaRetencion; }
	
			set
			{
				if (this.entityData.AplicaRetencion == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.AplicaRetencion, this.entityData.AplicaRetencion);
				this.entityData.AplicaRetencion = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.AplicaRetencion, this.entityData.AplicaRetencion);
				OnPropertyChanged("AplicaRetencion");
			}
		}

		/// <summary>
		/// Int column defaulting to 0, with no validation rule and no constraint on its values in
		/// this class.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual int EstadoEntrega
		{
			get { return this.entityData.EstadoEntrega; }
	
			set
			{
				if (this.entityData.EstadoEntrega == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.EstadoEntrega, this.entityData.EstadoEntrega);
				this.entityData.EstadoEntrega = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.EstadoEntrega, this.entityData.EstadoEntrega);
				OnPropertyChanged("EstadoEntrega");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<long> IdSysFormula
		{
			get { return this.entityData.IdSysFormula; }
	
			set
			{
				if (this.entityData.IdSysFormula == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.IdSysFormula, this.entityData.IdSysFormula);
				this.entityData.IdSysFormula = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.IdSysFormula, this.entityData.IdSysFormula);
				OnPropertyChanged("IdSysFormula");
			}
		}

		/// <summary>
		/// Nullable int with no validation. Null and 0 are distinct, as for the other nullable
		/// columns.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<int> TipoLineaAlbaran
		{
			get { return this.entityData.TipoLineaAlbaran; }
	
			set
			{
				if (this.entityData.TipoLineaAlbaran == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.TipoLineaAlbaran, this.entityData.TipoLineaAlbaran);
				this.entityData.TipoLineaAlbaran = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.TipoLineaAlbaran, this.entityData.TipoLineaAlbaran);
				OnPropertyChanged("TipoLineaAlbaran");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> PesoPlasticoNoReciclado
		{
			get { return this.entityData.PesoPlasticoNoReciclado; }
	
			set
			{
				if (this.entityData.PesoPlasticoNoReciclado == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.PesoPlasticoNoReciclado, this.entityData.PesoPlasticoNoReciclado);
				this.entityData.PesoPlasticoNoReciclado = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.PesoPlasticoNoReciclado, this.entityData.PesoPlasticoNoReciclado);
				OnPropertyChanged("PesoPlasticoNoReciclado");
			}
		}

		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> PesoPlasticoTotal
		{
			get { return this.entityData.PesoPlasticoTotal; }
	
			set
			{
				if (this.entityData.PesoPlasticoTotal == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.PesoPlasticoTotal, this.entityData.PesoPlasticoTotal);
				this.entityData.PesoPlasticoTotal = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.PesoPlasticoTotal, this.entityData.PesoPlasticoTotal);
				OnPropertyChanged("PesoPlasticoTotal");
			}
		}

		/// <summary>
		/// Last column. It is also last in TableColumns, in the constructor parameters and at
		/// format index 48 in ToString, so a new column must be added consistently in all of those
		/// places.
		/// </summary>
		[DescriptionAttribute("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Nullable<decimal> ImporteAportacionSCRAP
		{
			get { return this.entityData.ImporteAportacionSCRAP; }
	
			set
			{
				if (this.entityData.ImporteAportacionSCRAP == value)
				{ return; }
				OnColumnChanging(LineasAlbaranesColumn.ImporteAportacionSCRAP, this.entityData.ImporteAportacionSCRAP);
				this.entityData.ImporteAportacionSCRAP = value;
				if (EntityState == EntityState.Unchanged)
				{ EntityState = EntityState.Changed; }
				OnColumnChanged(LineasAlbaranesColumn.ImporteAportacionSCRAP, this.entityData.ImporteAportacionSCRAP);
				OnPropertyChanged("ImporteAportacionSCRAP");
			}
		}

		/// <summary>
		/// Relation properties write straight into entityData without events or a state change, so
		/// attaching a related object never promotes the entity to Changed. XmlIgnore keeps them
		/// out of XML output, and Browsable and Bindable false hide them from designers and data
		/// binding.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Albaranes IdSysAlbaranSource
		{
			get { return this.entityData.IdSysAlbaranSource; }
			// Because the object lives in entityData, BeginEdit snapshots it through the data
			// clone, which copies it. After CancelEdit this property returns that copy, not the
			// instance that was assigned before the edit.
			set { this.entityData.IdSysAlbaranSource = value; }
		}

		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenSource
		{
			get { return this.entityData.IdSysAlmacenSource; }
			// Stored independently of IdSysAlmacenDestinoSource, even though both hold an Almacen.
			set { this.entityData.IdSysAlmacenSource = value; }
		}

		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Almacen IdSysAlmacenDestinoSource
		{
			get { return this.entityData.IdSysAlmacenDestinoSource; }
			set { this.entityData.IdSysAlmacenDestinoSource = value; }
		}

		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
		{
			get { return this.entityData.IdSysArticuloEmpresaSource; }
			// Not checked against IdSysArticuloEmpresa. The id and the object can refer to
			// different records.
			set { this.entityData.IdSysArticuloEmpresaSource = value; }
		}

		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Articulos IdArticuloSource
		{
			get { return this.entityData.IdArticuloSource; }
			set { this.entityData.IdArticuloSource = value; }
		}

		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual LineasContratos IdLineaContratoSource
		{
			get { return this.entityData.IdLineaContratoSource; }
			set { this.entityData.IdLineaContratoSource = value; }
		}

		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual LineasPedidos IdLineaPedidoSource
		{
			get { return this.entityData.IdLineaPedidoSource; }
			set { this.entityData.IdLineaPedidoSource = value; }
		}

		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Tarifa IdTarifaSource
		{
			get { return this.entityData.IdTarifaSource; }
			set { this.entityData.IdTarifaSource = value; }
		}

		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual TipoIVA IdTipoIVASource
		{
			get { return this.entityData.IdTipoIVASource; }
			set { this.entityData.IdTipoIVASource = value; }
		}

		[XmlIgnore()]
		[Browsable(false)]
		[Bindable(BindableSupport.No)]
		public virtual Unidades IdUnidadBaseSource
		{
			get { return this.entityData.IdUnidadBaseSource; }
			set { this.entityData.IdUnidadBaseSource = value; }
		}
		#endregion
		
		#region IncludedProperties

		/// <summary>
		/// Reads go through entityData, whose getter creates an empty TList when its field is null.
		/// This property therefore never returns null, even right after null was assigned.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<GPReceta> GPRecetaCollection
		{
			get { return this.entityData.GPRecetaCollection; }
			// Assignment replaces the reference only. The items are neither copied nor
			// re-parented, and no event or state change follows.
			set { this.entityData.GPRecetaCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<GPPesadaSalida> GPPesadaSalidaCollection
		{
			get { return this.entityData.GPPesadaSalidaCollection; }
			set { this.entityData.GPPesadaSalidaCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<Pack> PackCollection
		{
			get { return this.entityData.PackCollection; }
			// Same lazy-creation rule as the other child lists. Reading it on an untouched entity
			// allocates an empty list inside entityData.
			set { this.entityData.PackCollection = value; }
		}

		[Bindable(BindableSupport.No)]
		public virtual TList<LoteLineaAlbaran> LoteLineaAlbaranCollection
		{
			get { return this.entityData.LoteLineaAlbaranCollection; }
			// Child list of LoteLineaAlbaran items. Copy deep-copies it with the shared map, while
			// the data's plain Clone copies it only if it was already created.
			set { this.entityData.LoteLineaAlbaranCollection = value; }
		}
		#endregion
		
		/// <summary>
		/// Method called when the entity is first created.
		/// </summary>
		protected override void AddValidationRules()
		{
			// These limits match the lengths of the table columns. IdAlbaran and IdArticulo are
			// the only required strings.
			this.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("IdAlbaran", "Id Albaran"));
			// Maximum lengths registered here: 15 for IdAlbaran, IdContrato and IdPedido, 20 for
			// IdArticulo, 150 for DescripcionArticulo, 10 for the unit and tax codes, and 255 for
			// ObservacionesImputacion.
			this.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdAlbaran", "Id Albaran", 15));
			this.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdContrato", "Id Contrato", 15));
			this.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdPedido", "Id Pedido", 15));
			// Only IdAlbaran and IdArticulo get NotNull. Their data defaults are string.Empty, so
			// a fresh entity starts with non-null values in both.
			this.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.NotNull), new ValidationRuleArgs("IdArticulo", "Id Articulo"));
			this.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdArticulo", "Id Articulo", 20));
			this.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("DescripcionArticulo", "Descripcion Articulo", 150));
			this.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdUnidadBase", "Id Unidad Base", 10));
			this.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdTipoIVA", "Id Tipo IVA", 10));
			this.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("IdUnidadPrecio", "Id Unidad Precio", 10));
			// No rules are added for numeric, boolean or nullable columns, nor for
			// ObservacionesLinea. Any such checks can come only from AfterAddValidationRules
			// subscribers.
			this.ValidationRules.AddRule(new ValidationRuleHandler(CommonRules.StringMaxLength), new CommonRules.MaxLengthRuleArgs("ObservacionesImputacion", "Observaciones Imputacion", 255));
			// The static hook runs after the built-in rules on every entity, so subscribers add
			// rules globally rather than per instance.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		
		///<summary>
		/// Returns the name of the DataSource this object is mapped to.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string TableName
		{
			// The literal is repeated, not shared, as the prefix EntityTrackingKey builds, so
			// renaming the table means changing both places.
			get { return "LineasAlbaranes"; }
		}

		///<summary>
		/// Returns the names of the columns of the mapped table.
		///</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override string[] TableColumns
		{
			// A new array is built on each read, so changing the returned array has no effect on
			// later reads. It lists 49 names in the same order as the constructor parameters, and
			// OriginalIdLineaAlbaran is not among them.
			get { return new string[] {"EjercicioAlbaran", "IdAlbaran", "IdLineaAlbaran", "EjercicioContrato", "IdContrato", "EjercicioPedido", "IdPedido", "IdLineaContrato", "IdLineaPedido", "IdArticulo", "DescripcionArticulo", "Unidades", "PrecioVenta", "BaseImponible", "ImporteTotal", "ImporteIVA", "IdUnidadBase", "IVAIncluido", "IdTipoIVA", "ObservacionesLinea", "Bultos", "BaseImponibleEuro", "ImporteTotalEuro", "ImporteIVAEuro", "IdTarifa", "IdSysAlbaran", "IdSysContrato", "IdSysPedido", "IdUnidadPrecio", "PrecioCoste", "IdSysArticuloEmpresa", "ImputacionCoste", "CosteImputado", "ObservacionesImputacion", "IdSysAlmacen", "IdSysAlmacenDestino", "ImporteBruto", "ImporteBrutoEuro", "ImporteDtoProntoPago", "ImporteDtoVentas", "BaseRetencion", "BaseRetencionEuro", "AplicaRetencion", "EstadoEntrega", "IdSysFormula", "TipoLineaAlbaran", "PesoPlasticoNoReciclado", "PesoPlasticoTotal", "ImporteAportacionSCRAP"}; }
		}
	
		#region Methods

		#region Implementation of ICancelAddNew

		/// <summary>
		/// Raised when adding a new entity is cancelled.
		/// </summary>
		[field: NonSerialized]
		public event LineasAlbaranesBase.CancelAddNewEventHandler CancelAddNew;

		/// <summary>
		/// Invokes the CancelAddNewEvent delegate
		/// </summary>
		public void OnCancelAddNew()
		{
			// Invoke this event in a safe way
			// See http://msdn.microsoft.com/library/en-us/dnaipcsharp/html/with-critical.asp
			if (!SuppressEntityEvents)
			{
				// The handler is copied first, so a subscriber that leaves between the null check
				// and the call cannot cause a null invocation.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (null != handler)
				{
					// The sender is the entity and EventArgs.Empty carries nothing, so handlers
					// must identify the cancelled row from the sender. When events are suppressed,
					// nothing is raised at all.
					handler(this, EventArgs.Empty);
				}
			}
		}


        /// <summary>
        /// Implemented explicitly, so BeginEdit, CancelEdit and EndEdit are reachable only through
        /// an IEditableObject reference, such as the cast CancelChanges uses.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (!inTxn)
            {
                // The snapshot is taken only on the first BeginEdit. Nested or repeated calls keep
                // the earliest copy, so CancelEdit rolls back to the state before the whole edit
                // session began.
                this.backupData = this.entityData.Clone() as LineasAlbaranesEntityData;
                // While inTxn is set, OnEntityChanged stops telling the parent collection about
                // column edits. Column events and OnPropertyChanged still fire for each setter
                // call during the session.
                inTxn = true;

            }
        }

        /// <summary>
        /// Outside a session the call has no effect, which is why CancelChanges can call it without
        /// checking inTxn first.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (inTxn)
            {
                // Restores the snapshot taken by BeginEdit, so every field edited since then
                // reverts at once. No ColumnChanged or PropertyChanged events are raised for the
                // reverted values, so bound views that cached them must refresh by other means.
                this.entityData = this.backupData;
                // With the backup cleared and inTxn false, a second CancelEdit in a row finds no
                // session and does nothing.
                this.backupData = null;
                inTxn = false;
                // A row the binding layer added and then cancelled is taken out of the parent
                // collection here. An existing row only has its values rolled back and stays in
                // the collection.
                if (this.bindingIsNew)
                {
                    // If there is no parent collection, the cancelled new row simply stays
                    // detached. bindingIsNew is not reset on this path.
                    if (this.parentCollection != null)
                        this.parentCollection.Remove((LineasAlbaranes)this);
                }
            }
        }

        /// <summary>
        /// Explicit like BeginEdit. Nothing here raises column events or notifies the parent
        /// collection, so committing an edit is silent apart from the state change.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            // EndEdit outside an edit session does nothing. The state change and the bindingIsNew
            // reset happen only inside the session.
            if (inTxn)
                
            {
                // accept changes
                this.backupData = null;
                
                // IsDirty decides whether the edit counts. A new row that was never dirtied stays
                // in its current state, but bindingIsNew is still cleared below, so a later
                // CancelEdit will not remove it.
                if (IsDirty)
                {
                    // Tested before the Unchanged rule, so a new row that was edited becomes Added
                    // and is never marked Changed.
                    if (this.bindingIsNew)
                    {
                        // A new row that was edited becomes Added rather than Changed, so the save
                        // layer inserts it instead of updating it.
                        this.EntityState = Obvobex.Altrix.Model.EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else if (EntityState == EntityState.Unchanged)
                        EntityState = EntityState.Changed;
                }

                // This clears the flag on both paths, so a later CancelEdit cannot remove a row
                // that has already been committed.
                this.bindingIsNew = false;
                // inTxn is cleared last. Column edits made after this point reach the parent
                // collection again through OnEntityChanged.
                inTxn = false;
            }
        }

        /// <summary>
        /// The owner of the entity.
        /// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override object ParentCollection
        {
            // Returns the typed list as object. It is null when the entity was never added to a
            // list, after Dispose, or after a non-matching value was assigned.
            get { return this.parentCollection; }
            // Anything other than a TList<LineasAlbaranes> is stored as null and leaves the entity
            // without a parent.
            set { this.parentCollection = value as TList<LineasAlbaranes>; }
        }

		/// <summary>
		/// Notifies the parent collection that the entity has changed.
		/// </summary>
		private void OnEntityChanged()
		{
			// While an edit session is open, the parent collection is not told about each column
			// change. Only direct edits made outside BeginEdit/EndEdit reach EntityChanged.
			if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
			{
				// One call per setter that actually changed a value while events are on and no
				// edit session is open. The parent receives the entity itself, not the column or
				// value.
				this.parentCollection.EntityChanged(this as LineasAlbaranes);
			}
		}
		#endregion
		
		#region Copy Members

		/// <summary>
		/// Returns a re-const-ructed versionof this instance. It is a <see cref="DeepCopy()"/> of the instance.
		/// </summary>
		/// <returns>A new <see cref="LineasAlbaranes"/> instance.</returns>
		protected virtual LineasAlbaranes Copy(IDictionary existingCopies)
		{
			// A null map starts a fresh copy graph. Hashtable matches keys with Equals and
			// GetHashCode, which this class overrides by column value, so another line with
			// identical values already in the map counts as present.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable();
			}
			// shallow copy entity
			LineasAlbaranes newLineasAlbaranes = new LineasAlbaranes();
			// The copy is registered before any related object is copied. A related object that
			// points back to this line then finds the existing copy instead of recursing without
			// end.
			if(!existingCopies.Contains(this))
				existingCopies.Add(this, newLineasAlbaranes);
			// suppress events until copy is complete
			newLineasAlbaranes.SuppressEntityEvents = true;
			// The setters run with events suppressed, so no column events or parent notifications
			// occur while fields are copied. The copy starts Added and setters only promote
			// Unchanged, so its state stays Added until the final assignment below.
			newLineasAlbaranes.EjercicioAlbaran = this.EjercicioAlbaran;
			newLineasAlbaranes.IdAlbaran = this.IdAlbaran;
			// Writing the key through the copy's setter creates a new EntityId bound to the copy,
			// rather than sharing this entity's key object.
			newLineasAlbaranes.IdLineaAlbaran = this.IdLineaAlbaran;
			// OriginalIdLineaAlbaran has no change tracking and is not copied through the key
			// setter, so it is carried over explicitly.
			newLineasAlbaranes.OriginalIdLineaAlbaran = this.OriginalIdLineaAlbaran;
			newLineasAlbaranes.EjercicioContrato = this.EjercicioContrato;
			newLineasAlbaranes.IdContrato = this.IdContrato;
			newLineasAlbaranes.EjercicioPedido = this.EjercicioPedido;
			newLineasAlbaranes.IdPedido = this.IdPedido;
			newLineasAlbaranes.IdLineaContrato = this.IdLineaContrato;
			newLineasAlbaranes.IdLineaPedido = this.IdLineaPedido;
			newLineasAlbaranes.IdArticulo = this.IdArticulo;
			newLineasAlbaranes.DescripcionArticulo = this.DescripcionArticulo;
			newLineasAlbaranes.Unidades = this.Unidades;
			newLineasAlbaranes.PrecioVenta = this.PrecioVenta;
			newLineasAlbaranes.BaseImponible = this.BaseImponible;
			newLineasAlbaranes.ImporteTotal = this.ImporteTotal;
			newLineasAlbaranes.ImporteIVA = this.ImporteIVA;
			newLineasAlbaranes.IdUnidadBase = this.IdUnidadBase;
			newLineasAlbaranes.IVAIncluido = this.IVAIncluido;
			newLineasAlbaranes.IdTipoIVA = this.IdTipoIVA;
			newLineasAlbaranes.ObservacionesLinea = this.ObservacionesLinea;
			newLineasAlbaranes.Bultos = this.Bultos;
			newLineasAlbaranes.BaseImponibleEuro = this.BaseImponibleEuro;
			newLineasAlbaranes.ImporteTotalEuro = this.ImporteTotalEuro;
			newLineasAlbaranes.ImporteIVAEuro = this.ImporteIVAEuro;
			newLineasAlbaranes.IdTarifa = this.IdTarifa;
			newLineasAlbaranes.IdSysAlbaran = this.IdSysAlbaran;
			newLineasAlbaranes.IdSysContrato = this.IdSysContrato;
			newLineasAlbaranes.IdSysPedido = this.IdSysPedido;
			newLineasAlbaranes.IdUnidadPrecio = this.IdUnidadPrecio;
			newLineasAlbaranes.PrecioCoste = this.PrecioCoste;
			newLineasAlbaranes.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
			newLineasAlbaranes.ImputacionCoste = this.ImputacionCoste;
			newLineasAlbaranes.CosteImputado = this.CosteImputado;
			newLineasAlbaranes.ObservacionesImputacion = this.ObservacionesImputacion;
			newLineasAlbaranes.IdSysAlmacen = this.IdSysAlmacen;
			newLineasAlbaranes.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
			newLineasAlbaranes.ImporteBruto = this.ImporteBruto;
			newLineasAlbaranes.ImporteBrutoEuro = this.ImporteBrutoEuro;
			newLineasAlbaranes.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
			newLineasAlbaranes.ImporteDtoVentas = this.ImporteDtoVentas;
			newLineasAlbaranes.BaseRetencion = this.BaseRetencion;
			newLineasAlbaranes.BaseRetencionEuro = this.BaseRetencionEuro;
			newLineasAlbaranes.AplicaRetencion = this.AplicaRetencion;
			newLineasAlbaranes.EstadoEntrega = this.EstadoEntrega;
			newLineasAlbaranes.IdSysFormula = this.IdSysFormula;
			newLineasAlbaranes.TipoLineaAlbaran = this.TipoLineaAlbaran;
			newLineasAlbaranes.PesoPlasticoNoReciclado = this.PesoPlasticoNoReciclado;
			newLineasAlbaranes.PesoPlasticoTotal = this.PesoPlasticoTotal;
			newLineasAlbaranes.ImporteAportacionSCRAP = this.ImporteAportacionSCRAP;
			// All ten relations follow the same pattern: reuse a copy already in the map,
			// otherwise copy with the shared map. A null relation stays null in the copy.
			if (this.IdSysAlbaranSource != null)
			{
				// A related object already copied in this graph is reused, so two lines that share
				// one Albaranes still share one copy after copying.
				if (existingCopies.Contains(this.IdSysAlbaranSource))
				{
					newLineasAlbaranes.IdSysAlbaranSource = existingCopies[this.IdSysAlbaranSource] as Albaranes;
				}
				else
				{
					// MakeCopyOf passes the map on only when the related type supports
					// ICloneableEx. A type with only ICloneable is copied without the map, so
					// objects it reaches may be copied a second time.
					newLineasAlbaranes.IdSysAlbaranSource = LineasAlbaranesBase.MakeCopyOf(this.IdSysAlbaranSource, existingCopies) as Albaranes;
				}
			}

			if (this.IdSysAlmacenSource != null)
			{
				if (existingCopies.Contains(this.IdSysAlmacenSource))
				{
					// The lookup is by the related object, so when origin and destination refer to
					// the same Almacen, whichever relation is copied second reuses the first copy
					// and the copy keeps one shared warehouse.
					newLineasAlbaranes.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
				}
				else
				{
					newLineasAlbaranes.IdSysAlmacenSource = LineasAlbaranesBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				}
			}

			if (this.IdSysAlmacenDestinoSource != null)
			{
				if (existingCopies.Contains(this.IdSysAlmacenDestinoSource))
				{
					newLineasAlbaranes.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
				}
				else
				{
					newLineasAlbaranes.IdSysAlmacenDestinoSource = LineasAlbaranesBase.MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;
				}
			}

			if (this.IdSysArticuloEmpresaSource != null)
			{
				if (existingCopies.Contains(this.IdSysArticuloEmpresaSource))
				{
					newLineasAlbaranes.IdSysArticuloEmpresaSource = existingCopies[this.IdSysArticuloEmpresaSource] as ArticuloEmpresa;
				}
				else
				{
					// A related type that implements neither cloning interface makes MakeCopyOf
					// throw NotSupportedException here, so Copy fails rather than keeping the
					// original reference.
					newLineasAlbaranes.IdSysArticuloEmpresaSource = LineasAlbaranesBase.MakeCopyOf(this.IdSysArticuloEmpresaSource, existingCopies) as ArticuloEmpresa;
				}
			}

			if (this.IdArticuloSource != null)
			{
				if (existingCopies.Contains(this.IdArticuloSource))
				{
					newLineasAlbaranes.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
				}
				else
				{
					newLineasAlbaranes.IdArticuloSource = LineasAlbaranesBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				}
			}

			if (this.IdLineaContratoSource != null)
			{
				if (existingCopies.Contains(this.IdLineaContratoSource))
				{
					newLineasAlbaranes.IdLineaContratoSource = existingCopies[this.IdLineaContratoSource] as LineasContratos;
				}
				else
				{
					newLineasAlbaranes.IdLineaContratoSource = LineasAlbaranesBase.MakeCopyOf(this.IdLineaContratoSource, existingCopies) as LineasContratos;
				}
			}

			if (this.IdLineaPedidoSource != null)
			{
				if (existingCopies.Contains(this.IdLineaPedidoSource))
				{
					newLineasAlbaranes.IdLineaPedidoSource = existingCopies[this.IdLineaPedidoSource] as LineasPedidos;
				}
				else
				{
					newLineasAlbaranes.IdLineaPedidoSource = LineasAlbaranesBase.MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as LineasPedidos;
				}
			}

			if (this.IdTarifaSource != null)
			{
				if (existingCopies.Contains(this.IdTarifaSource))
				{
					newLineasAlbaranes.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
				}
				else
				{
					// Like the other relations, the copied Tarifa is stored through the relation
					// property, which writes into the copy's entityData without events.
					newLineasAlbaranes.IdTarifaSource = LineasAlbaranesBase.MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
				}
			}

			if (this.IdTipoIVASource != null)
			{
				if (existingCopies.Contains(this.IdTipoIVASource))
				{
					newLineasAlbaranes.IdTipoIVASource = existingCopies[this.IdTipoIVASource] as TipoIVA;
				}
				else
				{
					newLineasAlbaranes.IdTipoIVASource = LineasAlbaranesBase.MakeCopyOf(this.IdTipoIVASource, existingCopies) as TipoIVA;
				}
			}

			if (this.IdUnidadBaseSource != null)
			{
				if (existingCopies.Contains(this.IdUnidadBaseSource))
				{
					newLineasAlbaranes.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
				}
				else
				{
					newLineasAlbaranes.IdUnidadBaseSource = LineasAlbaranesBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				}
			}

        	// Copy CustomFields
    		foreach (DictionaryEntry entry in CustomFields)
    		{
    			// Custom fields are copied through SetPropertyValue, keyed by the string form of
    			// each key.
    			newLineasAlbaranes.SetPropertyValue(entry.Key.ToString(), entry.Value);
    		}
    		
			// make deep copy of 'GPRecetaIdLineaAlbaran'
			newLineasAlbaranes.GPRecetaCollection = (TList<GPReceta>) LineasAlbaranesBase.MakeCopyOf(this.GPRecetaCollection, existingCopies);
			// make deep copy of 'GPPesadaSalidaIdLineaAlbaran'
			newLineasAlbaranes.GPPesadaSalidaCollection = (TList<GPPesadaSalida>) LineasAlbaranesBase.MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);
			// make deep copy of 'PackIdLineaAlbaran'
			newLineasAlbaranes.PackCollection = (TList<Pack>) LineasAlbaranesBase.MakeCopyOf(this.PackCollection, existingCopies);
			// make deep copy of 'LoteLineaAlbaranIdLineaAlbaran'
			newLineasAlbaranes.LoteLineaAlbaranCollection = (TList<LoteLineaAlbaran>) LineasAlbaranesBase.MakeCopyOf(this.LoteLineaAlbaranCollection, existingCopies);
			// The state is set last because the setters above move a fresh instance out of
			// Unchanged. Restoring it here keeps the copy in the same state as the source.
			newLineasAlbaranes.EntityState = this.EntityState;
			// Events are turned back on only after every field and relation is in place. If an
			// exception occurs earlier, the copy is left with events suppressed.
			newLineasAlbaranes.SuppressEntityEvents = false;
			// The copy has no parent collection, no accepted data and no edit session.
			// HasDataChanged therefore reports true for it even when the copied state is
			// Unchanged.
			return newLineasAlbaranes;
		}
		

		/// <summary>
		/// Returns a re-const-ructed version of this instance. It is a <see cref="DeepCopy()"/> of the instance. 
		/// </summary>
		/// <returns>A new <see cref="LineasAlbaranes"/> instance.</returns>
		public virtual LineasAlbaranes Copy()
		{
			// Passing null gives each call its own map, so two separate Copy calls never share
			// related copies.
			return Copy(null);
		}

        /// <summary>
        /// Required Clone Member. Generic version of <see cref="DeepCopy()"/>.
        /// </summary>
        /// <returns>A new <see cref="LineasAlbaranes"/> instance.</returns>
        public object Clone()
        {
			// Satisfies ICloneable by delegating to Copy, so Clone and Copy produce the same deep
			// copy, only typed as object.
			return Copy(null);
        }

        /// <summary>
        /// Generic version of <see cref="Copy(IDictionary)"/>.
        /// </summary>
        /// <returns>A new <see cref="LineasAlbaranes"/> instance.</returns>
        public object Clone(IDictionary existingCopies)
        {
			// This is the map-aware entry point. MakeCopyOf(x, map) reaches it when a graph being
			// copied contains this line, so the caller's map is reused and shared objects resolve
			// to a single copy.
			return Copy(existingCopies);
        }

        /// <summary>
        /// Will attempt to create a copy of the object.
        /// </summary>
        /// <param name="x">The object to copy.</param>
        /// <returns>A new instance of the object.</returns>
        public static object MakeCopyOf(object x)
        {
            // Used by the data object's map-free Clone. An object implementing ICloneableEx is
            // still copied here through its plain Clone, with no map.
            if (x == null)
                return null;

            if (x is ICloneable)
                return ((ICloneable)x).Clone();

            // Null returns null. Any other object that cannot clone itself makes the whole copy
            // fail rather than share the reference.
            throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }
        /// <summary>
        /// Will attempt to create a copy of the object.
        /// </summary>
        /// <param name="x">The object to copy.</param>
        /// <returns>A new instance of the object.</returns>
        public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
        {
            // Null returns null, so callers can pass optional relations and lists straight in
            // without their own check.
            if (x == null)
                return null;

            // ICloneableEx is tried before ICloneable so the existingCopies map travels through
            // the graph. A plain Clone would start a new graph and could copy shared or cyclic
            // objects twice.
            if (x is ICloneableEx)
                return ((ICloneableEx)x).Clone(existingCopies);

            // Fallback for types that can copy themselves but cannot carry the map.
            if (x is ICloneable)
                return ((ICloneable)x).Clone();

            // Thrown instead of returning the original, so a copy never shares a reference to an
            // object that cannot clone itself.
            throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }

        /// <summary>
        /// Returns a re-constructed version of this instance.
        /// </summary>
        public virtual LineasAlbaranes DeepCopy()
		{   
			// Unlike Copy, this goes through EntityHelper rather than the field-by-field copy
			// shown here.
			return EntityHelper.Clone<LineasAlbaranes>(this as LineasAlbaranes);
		}			
		
		/// <summary>
		/// Resets the entity with the original values.
		/// </summary>
		public override void CancelChanges()
		{
			// The cast is needed because CancelEdit is implemented explicitly and cannot be called
			// on this directly.
			IEditableObject obj1 = this as IEditableObject;
			// The open edit session is cancelled first, so a pending BeginEdit snapshot cannot
			// overwrite the restored original data later. This also removes a bound new row from
			// its parent collection.
			obj1.CancelEdit();
			// The entity has no original data when it was never accepted. In that case it is reset
			// to a blank record rather than kept with its current values.
			this.entityData = null;
			// Restoring from a clone keeps _originalData untouched by later edits, so
			// CancelChanges can run again with the same result. The restored data carries the
			// state saved at acceptance, and related objects come back as clones. No column or
			// property events are raised. With nothing accepted, the blank data that replaces it
			// starts Added with the field defaults.
			if (this._originalData != null)
			{
				// Restore
				this.entityData = this._originalData.Clone() as LineasAlbaranesEntityData;
			}
			else
			{
				// Delete
				this.entityData = new LineasAlbaranesEntityData();
			}
		}
		
		/// <summary>
		/// Overrides the base method, then snapshots the data as the base call left it, including
		/// its EntityState.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base call runs first, so any state change it makes is captured in the snapshot
			// taken below.
			base.AcceptChanges();
			
			// Save original values
			this._originalData = null;
			// The snapshot is a clone. Edits made after acceptance change entityData only, so
			// IsPropertyChanged and HasDataChanged can compare against it.
			this._originalData = this.entityData.Clone() as LineasAlbaranesEntityData;
		}
	
		///<summary>
		/// Determines if the specified <see cref="LineasAlbaranesColumn"/> value has changed
		///</summary>
		///<param name="column">Target <see cref="LineasAlbaranesColumn"/> to check</param>
		///<returns>
		/// <c>True</c> if the value has changed, otherwise <c>false</c>
		///</returns>
		public bool IsPropertyChanged(LineasAlbaranesColumn column)
		{
			// Before the first AcceptChanges, every column reports changed. For example, a freshly
			// built line returns true for Bultos even though it still holds the default 0.
			if (_originalData == null) return true;
			switch (column)
			{
				case LineasAlbaranesColumn.EjercicioAlbaran:
                    // This compares against _originalData, which is set only by AcceptChanges. An
                    // entity that was never accepted counts as changed. Unknown columns return
                    // false through the default branch.
                    return entityData.EjercicioAlbaran != _originalData.EjercicioAlbaran;
				case LineasAlbaranesColumn.IdAlbaran:
                    return entityData.IdAlbaran != _originalData.IdAlbaran;
				case LineasAlbaranesColumn.IdLineaAlbaran:
                    // Compares the live key with the key at acceptance, independent of
                    // OriginalIdLineaAlbaran.
                    return entityData.IdLineaAlbaran != _originalData.IdLineaAlbaran;
				case LineasAlbaranesColumn.EjercicioContrato:
                    return entityData.EjercicioContrato != _originalData.EjercicioContrato;
				case LineasAlbaranesColumn.IdContrato:
                    return entityData.IdContrato != _originalData.IdContrato;
				case LineasAlbaranesColumn.EjercicioPedido:
                    return entityData.EjercicioPedido != _originalData.EjercicioPedido;
				case LineasAlbaranesColumn.IdPedido:
                    return entityData.IdPedido != _originalData.IdPedido;
				case LineasAlbaranesColumn.IdLineaContrato:
                    return entityData.IdLineaContrato != _originalData.IdLineaContrato;
				case LineasAlbaranesColumn.IdLineaPedido:
                    return entityData.IdLineaPedido != _originalData.IdLineaPedido;
				case LineasAlbaranesColumn.IdArticulo:
                    return entityData.IdArticulo != _originalData.IdArticulo;
				case LineasAlbaranesColumn.DescripcionArticulo:
                    return entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
				case LineasAlbaranesColumn.Unidades:
                    // Decimal != treats 2.5 and 2.50 as equal, so a difference in scale alone is
                    // not reported as a change.
                    return entityData.Unidades != _originalData.Unidades;
				case LineasAlbaranesColumn.PrecioVenta:
                    return entityData.PrecioVenta != _originalData.PrecioVenta;
				case LineasAlbaranesColumn.BaseImponible:
                    return entityData.BaseImponible != _originalData.BaseImponible;
				case LineasAlbaranesColumn.ImporteTotal:
                    return entityData.ImporteTotal != _originalData.ImporteTotal;
				case LineasAlbaranesColumn.ImporteIVA:
                    return entityData.ImporteIVA != _originalData.ImporteIVA;
				case LineasAlbaranesColumn.IdUnidadBase:
                    return entityData.IdUnidadBase != _originalData.IdUnidadBase;
				case LineasAlbaranesColumn.IVAIncluido:
                    return entityData.IVAIncluido != _originalData.IVAIncluido;
				case LineasAlbaranesColumn.IdTipoIVA:
                    return entityData.IdTipoIVA != _originalData.IdTipoIVA;
				case LineasAlbaranesColumn.ObservacionesLinea:
                    return entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
				case LineasAlbaranesColumn.Bultos:
                    return entityData.Bultos != _originalData.Bultos;
				case LineasAlbaranesColumn.BaseImponibleEuro:
                    return entityData.BaseImponibleEuro != _originalData.BaseImponibleEuro;
				case LineasAlbaranesColumn.ImporteTotalEuro:
                    return entityData.ImporteTotalEuro != _originalData.ImporteTotalEuro;
				case LineasAlbaranesColumn.ImporteIVAEuro:
                    return entityData.ImporteIVAEuro != _originalData.ImporteIVAEuro;
				case LineasAlbaranesColumn.IdTarifa:
                    return entityData.IdTarifa != _originalData.IdTarifa;
				case LineasAlbaranesColumn.IdSysAlbaran:
                    return entityData.IdSysAlbaran != _originalData.IdSysAlbaran;
				case LineasAlbaranesColumn.IdSysContrato:
                    return entityData.IdSysContrato != _originalData.IdSysContrato;
				case LineasAlbaranesColumn.IdSysPedido:
                    return entityData.IdSysPedido != _originalData.IdSysPedido;
				case LineasAlbaranesColumn.IdUnidadPrecio:
                    return entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
				case LineasAlbaranesColumn.PrecioCoste:
                    return entityData.PrecioCoste != _originalData.PrecioCoste;
				case LineasAlbaranesColumn.IdSysArticuloEmpresa:
                    return entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa;
				case LineasAlbaranesColumn.ImputacionCoste:
                    return entityData.ImputacionCoste != _originalData.ImputacionCoste;
				case LineasAlbaranesColumn.CosteImputado:
                    // Nullable comparison: null against 0 reports a change, while null against
                    // null does not.
                    return entityData.CosteImputado != _originalData.CosteImputado;
				case LineasAlbaranesColumn.ObservacionesImputacion:
                    return entityData.ObservacionesImputacion != _originalData.ObservacionesImputacion;
				case LineasAlbaranesColumn.IdSysAlmacen:
                    return entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
				case LineasAlbaranesColumn.IdSysAlmacenDestino:
                    return entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino;
				case LineasAlbaranesColumn.ImporteBruto:
                    return entityData.ImporteBruto != _originalData.ImporteBruto;
				case LineasAlbaranesColumn.ImporteBrutoEuro:
                    return entityData.ImporteBrutoEuro != _originalData.ImporteBrutoEuro;
				case LineasAlbaranesColumn.ImporteDtoProntoPago:
                    return entityData.ImporteDtoProntoPago != _originalData.ImporteDtoProntoPago;
				case LineasAlbaranesColumn.ImporteDtoVentas:
                    return entityData.ImporteDtoVentas != _originalData.ImporteDtoVentas;
				case LineasAlbaranesColumn.BaseRetencion:
                    return entityData.BaseRetencion != _originalData.BaseRetencion;
				case LineasAlbaranesColumn.BaseRetencionEuro:
                    return entityData.BaseRetencionEuro != _originalData.BaseRetencionEuro;
				case LineasAlbaranesColumn.AplicaRetencion:
                    return entityData.AplicaRetencion != _originalData.AplicaRetencion;
				case LineasAlbaranesColumn.EstadoEntrega:
                    return entityData.EstadoEntrega != _originalData.EstadoEntrega;
				case LineasAlbaranesColumn.IdSysFormula:
                    return entityData.IdSysFormula != _originalData.IdSysFormula;
				case LineasAlbaranesColumn.TipoLineaAlbaran:
                    return entityData.TipoLineaAlbaran != _originalData.TipoLineaAlbaran;
				case LineasAlbaranesColumn.PesoPlasticoNoReciclado:
                    return entityData.PesoPlasticoNoReciclado != _originalData.PesoPlasticoNoReciclado;
				case LineasAlbaranesColumn.PesoPlasticoTotal:
                    return entityData.PesoPlasticoTotal != _originalData.PesoPlasticoTotal;
				case LineasAlbaranesColumn.ImporteAportacionSCRAP:
                    return entityData.ImporteAportacionSCRAP != _originalData.ImporteAportacionSCRAP;
				default:
					return false;
			}
		}
		
		public bool HasDataChanged()
		{
			// The || operator stops evaluating once a difference is found. Like IsPropertyChanged,
			// this counts the entity as changed before the first AcceptChanges.
			bool result = false;
			if (_originalData == null) return true;
			result = result || entityData.EjercicioAlbaran != _originalData.EjercicioAlbaran;
			result = result || entityData.IdAlbaran != _originalData.IdAlbaran;
			result = result || entityData.IdLineaAlbaran != _originalData.IdLineaAlbaran;
			result = result || entityData.EjercicioContrato != _originalData.EjercicioContrato;
			result = result || entityData.IdContrato != _originalData.IdContrato;
			result = result || entityData.EjercicioPedido != _originalData.EjercicioPedido;
			result = result || entityData.IdPedido != _originalData.IdPedido;
			result = result || entityData.IdLineaContrato != _originalData.IdLineaContrato;
			result = result || entityData.IdLineaPedido != _originalData.IdLineaPedido;
			result = result || entityData.IdArticulo != _originalData.IdArticulo;
			result = result || entityData.DescripcionArticulo != _originalData.DescripcionArticulo;
			result = result || entityData.Unidades != _originalData.Unidades;
			result = result || entityData.PrecioVenta != _originalData.PrecioVenta;
			result = result || entityData.BaseImponible != _originalData.BaseImponible;
			result = result || entityData.ImporteTotal != _originalData.ImporteTotal;
			result = result || entityData.ImporteIVA != _originalData.ImporteIVA;
			result = result || entityData.IdUnidadBase != _originalData.IdUnidadBase;
			result = result || entityData.IVAIncluido != _originalData.IVAIncluido;
			result = result || entityData.IdTipoIVA != _originalData.IdTipoIVA;
			result = result || entityData.ObservacionesLinea != _originalData.ObservacionesLinea;
			result = result || entityData.Bultos != _originalData.Bultos;
			result = result || entityData.BaseImponibleEuro != _originalData.BaseImponibleEuro;
			result = result || entityData.ImporteTotalEuro != _originalData.ImporteTotalEuro;
			result = result || entityData.ImporteIVAEuro != _originalData.ImporteIVAEuro;
			result = result || entityData.IdTarifa != _originalData.IdTarifa;
			result = result || entityData.IdSysAlbaran != _originalData.IdSysAlbaran;
			result = result || entityData.IdSysContrato != _originalData.IdSysContrato;
			result = result || entityData.IdSysPedido != _originalData.IdSysPedido;
			result = result || entityData.IdUnidadPrecio != _originalData.IdUnidadPrecio;
			result = result || entityData.PrecioCoste != _originalData.PrecioCoste;
			result = result || entityData.IdSysArticuloEmpresa != _originalData.IdSysArticuloEmpresa;
			result = result || entityData.ImputacionCoste != _originalData.ImputacionCoste;
			result = result || entityData.CosteImputado != _originalData.CosteImputado;
			result = result || entityData.ObservacionesImputacion != _originalData.ObservacionesImputacion;
			result = result || entityData.IdSysAlmacen != _originalData.IdSysAlmacen;
			result = result || entityData.IdSysAlmacenDestino != _originalData.IdSysAlmacenDestino;
			result = result || entityData.ImporteBruto != _originalData.ImporteBruto;
			result = result || entityData.ImporteBrutoEuro != _originalData.ImporteBrutoEuro;
			result = result || entityData.ImporteDtoProntoPago != _originalData.ImporteDtoProntoPago;
			result = result || entityData.ImporteDtoVentas != _originalData.ImporteDtoVentas;
			result = result || entityData.BaseRetencion != _originalData.BaseRetencion;
			result = result || entityData.BaseRetencionEuro != _originalData.BaseRetencionEuro;
			result = result || entityData.AplicaRetencion != _originalData.AplicaRetencion;
			result = result || entityData.EstadoEntrega != _originalData.EstadoEntrega;
			result = result || entityData.IdSysFormula != _originalData.IdSysFormula;
			result = result || entityData.TipoLineaAlbaran != _originalData.TipoLineaAlbaran;
			result = result || entityData.PesoPlasticoNoReciclado != _originalData.PesoPlasticoNoReciclado;
			result = result || entityData.PesoPlasticoTotal != _originalData.PesoPlasticoTotal;
			result = result || entityData.ImporteAportacionSCRAP != _originalData.ImporteAportacionSCRAP;
			// Related objects and child lists are not compared. Attaching a different Articulos or
			// adding a Pack leaves the result false when all columns still match.
			return result;
		}
		
		/// <summary>
		/// Returns an entity built from the original values, or a copy of this instance when there are none.
		/// </summary>
		public LineasAlbaranes GetOriginalEntity()
		{
			// This builds a new entity from the accepted values through the factory, so its
			// EntityState is whatever the property setters leave on a fresh instance, not the
			// original state. With no accepted values, it returns a deep copy of the current state
			// instead.
			if (this._originalData != null)
				return CreateLineasAlbaranes(this._originalData.EjercicioAlbaran, this._originalData.IdAlbaran, this._originalData.IdLineaAlbaran, this._originalData.EjercicioContrato, this._originalData.IdContrato, this._originalData.EjercicioPedido, this._originalData.IdPedido, this._originalData.IdLineaContrato, this._originalData.IdLineaPedido, this._originalData.IdArticulo, this._originalData.DescripcionArticulo, this._originalData.Unidades, this._originalData.PrecioVenta, this._originalData.BaseImponible, this._originalData.ImporteTotal, this._originalData.ImporteIVA, this._originalData.IdUnidadBase, this._originalData.IVAIncluido, this._originalData.IdTipoIVA, this._originalData.ObservacionesLinea, this._originalData.Bultos, this._originalData.BaseImponibleEuro, this._originalData.ImporteTotalEuro, this._originalData.ImporteIVAEuro, this._originalData.IdTarifa, this._originalData.IdSysAlbaran, this._originalData.IdSysContrato, this._originalData.IdSysPedido, this._originalData.IdUnidadPrecio, this._originalData.PrecioCoste, this._originalData.IdSysArticuloEmpresa, this._originalData.ImputacionCoste, this._originalData.CosteImputado, this._originalData.ObservacionesImputacion, this._originalData.IdSysAlmacen, this._originalData.IdSysAlmacenDestino, this._originalData.ImporteBruto, this._originalData.ImporteBrutoEuro, this._originalData.ImporteDtoProntoPago, this._originalData.ImporteDtoVentas, this._originalData.BaseRetencion, this._originalData.BaseRetencionEuro, this._originalData.AplicaRetencion, this._originalData.EstadoEntrega, this._originalData.IdSysFormula, this._originalData.TipoLineaAlbaran, this._originalData.PesoPlasticoNoReciclado, this._originalData.PesoPlasticoTotal, this._originalData.ImporteAportacionSCRAP); 

			// Clone returns a full deep copy with relations, child lists and the current state.
			// The accepted branch above rebuilds columns only, so OriginalIdLineaAlbaran,
			// relations and lists are left at their defaults there.
			return (LineasAlbaranes)this.Clone();
		}
		
		/// <summary>
		/// Determines whether the specified object holds the same values as this instance.
		/// </summary>
		/// <param name="Object1">An object to compare with this instance.</param>
		/// <returns><c>true</c> if the values are equal; otherwise <c>false</c>.</returns>
		public override bool Equals(object Object1)
		{
			// if null or is not of the same type, return false else call the base object.equal 
			if (Object1 != null && Object1 != System.DBNull.Value && Object1 is LineasAlbaranesBase)
				return ValueEquals(this, (LineasAlbaranesBase)Object1);
			else
				return false;
		}
		
		/// <summary>
		/// Calculates the HashCode
		/// </summary>
		public override int GetHashCode()
		{
			// Fields are combined with XOR, so two lines whose values swap between fields can hash
			// alike. Null nullables and strings, IdAlbaran and IdArticulo included, hash as the
			// empty string.
			return this.EjercicioAlbaran.GetHashCode() ^ (this.IdAlbaran == null ? string.Empty : this.IdAlbaran.ToString()).GetHashCode() ^ this.IdLineaAlbaran.GetHashCode() ^ (this.EjercicioContrato == null ? string.Empty : this.EjercicioContrato.ToString()).GetHashCode() ^ (this.IdContrato == null ? string.Empty : this.IdContrato.ToString()).GetHashCode() ^ (this.EjercicioPedido == null ? string.Empty : this.EjercicioPedido.ToString()).GetHashCode() ^ (this.IdPedido == null ? string.Empty : this.IdPedido.ToString()).GetHashCode() ^ (this.IdLineaContrato == null ? string.Empty : this.IdLineaContrato.ToString()).GetHashCode() ^ (this.IdLineaPedido == null ? string.Empty : this.IdLineaPedido.ToString()).GetHashCode() ^ (this.IdArticulo == null ? string.Empty : this.IdArticulo.ToString()).GetHashCode() ^ (this.DescripcionArticulo == null ? string.Empty : this.DescripcionArticulo.ToString()).GetHashCode() ^ this.Unidades.GetHashCode() ^ this.PrecioVenta.GetHashCode() ^ this.BaseImponible.GetHashCode() ^ this.ImporteTotal.GetHashCode() ^ this.ImporteIVA.GetHashCode() ^ (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()).GetHashCode() ^ this.IVAIncluido.GetHashCode() ^ (this.IdTipoIVA == null ? string.Empty : this.IdTipoIVA.ToString()).GetHashCode() ^ (this.ObservacionesLinea == null ? string.Empty : this.ObservacionesLinea.ToString()).GetHashCode() ^ this.Bultos.GetHashCode() ^ this.BaseImponibleEuro.GetHashCode() ^ this.ImporteTotalEuro.GetHashCode() ^ this.ImporteIVAEuro.GetHashCode() ^ (this.IdTarifa == null ? string.Empty : this.IdTarifa.ToString()).GetHashCode() ^ (this.IdSysAlbaran == null ? string.Empty : this.IdSysAlbaran.ToString()).GetHashCode() ^ (this.IdSysContrato == null ? string.Empty : this.IdSysContrato.ToString()).GetHashCode() ^ (this.IdSysPedido == null ? string.Empty : this.IdSysPedido.ToString()).GetHashCode() ^ (this.IdUnidadPrecio == null ? string.Empty : this.IdUnidadPrecio.ToString()).GetHashCode() ^ this.PrecioCoste.GetHashCode() ^ (this.IdSysArticuloEmpresa == null ? string.Empty : this.IdSysArticuloEmpresa.ToString()).GetHashCode() ^ this.ImputacionCoste.GetHashCode() ^ (this.CosteImputado == null ? string.Empty : this.CosteImputado.ToString()).GetHashCode() ^ (this.ObservacionesImputacion == null ? string.Empty : this.ObservacionesImputacion.ToString()).GetHashCode() ^ (this.IdSysAlmacen == null ? string.Empty : this.IdSysAlmacen.ToString()).GetHashCode() ^ (this.IdSysAlmacenDestino == null ? string.Empty : this.IdSysAlmacenDestino.ToString()).GetHashCode() ^ this.ImporteBruto.GetHashCode() ^ this.ImporteBrutoEuro.GetHashCode() ^ this.ImporteDtoProntoPago.GetHashCode() ^ this.ImporteDtoVentas.GetHashCode() ^ this.BaseRetencion.GetHashCode() ^ this.BaseRetencionEuro.GetHashCode() ^ this.AplicaRetencion.GetHashCode() ^ this.EstadoEntrega.GetHashCode() ^ (this.IdSysFormula == null ? string.Empty : this.IdSysFormula.ToString()).GetHashCode() ^ (this.TipoLineaAlbaran == null ? string.Empty : this.TipoLineaAlbaran.ToString()).GetHashCode() ^ (this.PesoPlasticoNoReciclado == null ? string.Empty : this.PesoPlasticoNoReciclado.ToString()).GetHashCode() ^ (this.PesoPlasticoTotal == null ? string.Empty : this.PesoPlasticoTotal.ToString()).GetHashCode() ^ (this.ImporteAportacionSCRAP == null ? string.Empty : this.ImporteAportacionSCRAP.ToString()).GetHashCode();
		}
		
		/// <summary>
		/// Determines whether the specified entity holds the same values as this instance.
		/// </summary>
		public virtual bool Equals(LineasAlbaranesBase toObject)
		{
			// Value equality: two separate entities with the same 49 column values are equal even
			// when their states, relations, child lists or keys differ.
			if (toObject == null)
				return false;
			return ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Compares the values of two entities.
		/// </summary>
		public static bool ValueEquals(LineasAlbaranesBase Object1, LineasAlbaranesBase Object2)
		{
			// if both are null, return true
			if (Object1 == null && Object2 == null) return true;
			// if one is null, but not both, return false
			if (((Object1 == null)|(Object2 == null))) return false;

		    // Compare PropertyEquals
		    bool equals = true;

		    // Every column is checked even after a mismatch has been found. The flag only ever
		    // moves from true to false, so the result depends on all columns together.
		    if (!(Object1.EjercicioAlbaran == Object2.EjercicioAlbaran)) equals = false;
		    // Non-nullable strings are compared with != directly, and two nulls count as equal.
		    if (Object1.IdAlbaran != Object2.IdAlbaran) equals = false;
		    if (!(Object1.IdLineaAlbaran == Object2.IdLineaAlbaran)) equals = false;
		    // Two nulls are equal and a null never equals a value. When both sides have values,
		    // the values are compared.
		    if ((Object1.EjercicioContrato.HasValue && Object2.EjercicioContrato.HasValue))
		    {
		        if (!(Object1.EjercicioContrato == Object2.EjercicioContrato)) equals = false;
            }
		    else
		    {
				if ((Object1.EjercicioContrato.HasValue != Object2.EjercicioContrato.HasValue))
				{
		        equals = false;
		    }
		    }
		    // For reference strings, the both-non-null branch compares text and the XOR branch
		    // catches exactly one null. Two nulls fall through both branches and leave the flag
		    // unchanged, so they count as equal.
		    if (((Object1.IdContrato != null) 
                        && (Object2.IdContrato != null)))
		    {
		        if (!(Object1.IdContrato == Object2.IdContrato)) equals = false;
            }
            else if (((Object1.IdContrato == null)
                        ^ (Object2.IdContrato == null)))
            {
                equals = false;
		    }
		    if ((Object1.EjercicioPedido.HasValue && Object2.EjercicioPedido.HasValue))
		    {
		        if (!(Object1.EjercicioPedido == Object2.EjercicioPedido)) equals = false;
            }
		    else
		    {
				if ((Object1.EjercicioPedido.HasValue != Object2.EjercicioPedido.HasValue))
				{
		        equals = false;
		    }
		    }
		    if (((Object1.IdPedido != null) 
                        && (Object2.IdPedido != null)))
		    {
		        if (!(Object1.IdPedido == Object2.IdPedido)) equals = false;
            }
            else if (((Object1.IdPedido == null)
                        ^ (Object2.IdPedido == null)))
            {
                equals = false;
		    }
		    if ((Object1.IdLineaContrato.HasValue && Object2.IdLineaContrato.HasValue))
		    {
		        if (!(Object1.IdLineaContrato == Object2.IdLineaContrato)) equals = false;
            }
		    else
		    {
				if ((Object1.IdLineaContrato.HasValue != Object2.IdLineaContrato.HasValue))
				{
		        equals = false;
		    }
		    }
		    if ((Object1.IdLineaPedido.HasValue && Object2.IdLineaPedido.HasValue))
		    {
		        if (!(Object1.IdLineaPedido == Object2.IdLineaPedido)) equals = false;
            }
		    else
		    {
				if ((Object1.IdLineaPedido.HasValue != Object2.IdLineaPedido.HasValue))
				{
		        equals = false;
		    }
		    }
		    // String != already treats two nulls as equal and one null as different, so this short
		    // form gives the same result as the longer pattern used for IdContrato.
		    if (Object1.IdArticulo != Object2.IdArticulo) equals = false;
            if (((Object1.DescripcionArticulo != null) 
                        && (Object2.DescripcionArticulo != null)))
		    {
		        if (!(Object1.DescripcionArticulo == Object2.DescripcionArticulo)) equals = false;
            }
            else if (((Object1.DescripcionArticulo == null)
                        ^ (Object2.DescripcionArticulo == null)))
            {
                equals = false;
		    }
		    // Decimal columns compare by numeric value, so 1.0 and 1.00 are equal here as well.
		    if (Object1.Unidades != Object2.Unidades) equals = false;
		    if (Object1.PrecioVenta != Object2.PrecioVenta) equals = false;
		    if (Object1.BaseImponible != Object2.BaseImponible) equals = false;
		    if (Object1.ImporteTotal != Object2.ImporteTotal) equals = false;
		    if (Object1.ImporteIVA != Object2.ImporteIVA) equals = false;
            if (((Object1.IdUnidadBase != null) 
                        && (Object2.IdUnidadBase != null)))
		    {
		        if (!(Object1.IdUnidadBase == Object2.IdUnidadBase)) equals = false;
            }
            else if (((Object1.IdUnidadBase == null)
                        ^ (Object2.IdUnidadBase == null)))
            {
                equals = false;
		    }
		    if (!(Object1.IVAIncluido == Object2.IVAIncluido)) equals = false;
            if (((Object1.IdTipoIVA != null) 
                        && (Object2.IdTipoIVA != null)))
		    {
		        if (!(Object1.IdTipoIVA == Object2.IdTipoIVA)) equals = false;
            }
            else if (((Object1.IdTipoIVA == null)
                        ^ (Object2.IdTipoIVA == null)))
            {
                equals = false;
		    }
            if (((Object1.ObservacionesLinea != null) 
                        && (Object2.ObservacionesLinea != null)))
		    {
		        if (!(Object1.ObservacionesLinea == Object2.ObservacionesLinea)) equals = false;
            }
            else if (((Object1.ObservacionesLinea == null)
                        ^ (Object2.ObservacionesLinea == null)))
            {
                equals = false;
		    }
		    if (!(Object1.Bultos == Object2.Bultos)) equals = false;
		    if (Object1.BaseImponibleEuro != Object2.BaseImponibleEuro) equals = false;
		    if (Object1.ImporteTotalEuro != Object2.ImporteTotalEuro) equals = false;
		    if (Object1.ImporteIVAEuro != Object2.ImporteIVAEuro) equals = false;
		    if ((Object1.IdTarifa.HasValue && Object2.IdTarifa.HasValue))
		    {
		        if (!(Object1.IdTarifa == Object2.IdTarifa)) equals = false;
            }
		    else
		    {
				if ((Object1.IdTarifa.HasValue != Object2.IdTarifa.HasValue))
				{
		        equals = false;
		    }
		    }
		    if ((Object1.IdSysAlbaran.HasValue && Object2.IdSysAlbaran.HasValue))
		    {
		        if (!(Object1.IdSysAlbaran == Object2.IdSysAlbaran)) equals = false;
            }
		    else
		    {
				if ((Object1.IdSysAlbaran.HasValue != Object2.IdSysAlbaran.HasValue))
				{
		        equals = false;
		    }
		    }
		    if ((Object1.IdSysContrato.HasValue && Object2.IdSysContrato.HasValue))
		    {
		        if (!(Object1.IdSysContrato == Object2.IdSysContrato)) equals = false;
            }
		    else
		    {
				if ((Object1.IdSysContrato.HasValue != Object2.IdSysContrato.HasValue))
				{
		        equals = false;
		    }
		    }
		    if ((Object1.IdSysPedido.HasValue && Object2.IdSysPedido.HasValue))
		    {
		        if (!(Object1.IdSysPedido == Object2.IdSysPedido)) equals = false;
            }
		    else
		    {
				if ((Object1.IdSysPedido.HasValue != Object2.IdSysPedido.HasValue))
				{
		        equals = false;
		    }
		    }
            if (((Object1.IdUnidadPrecio != null) 
                        && (Object2.IdUnidadPrecio != null)))
		    {
		        if (!(Object1.IdUnidadPrecio == Object2.IdUnidadPrecio)) equals = false;
            }
            else if (((Object1.IdUnidadPrecio == null)
                        ^ (Object2.IdUnidadPrecio == null)))
            {
                equals = false;
		    }
		    if (Object1.PrecioCoste != Object2.PrecioCoste) equals = false;
		    if ((Object1.IdSysArticuloEmpresa.HasValue && Object2.IdSysArticuloEmpresa.HasValue))
		    {
		        if (!(Object1.IdSysArticuloEmpresa == Object2.IdSysArticuloEmpresa)) equals = false;
            }
		    else
		    {
				if ((Object1.IdSysArticuloEmpresa.HasValue != Object2.IdSysArticuloEmpresa.HasValue))
				{
		        equals = false;
		    }
		    }
		    if (!(Object1.ImputacionCoste == Object2.ImputacionCoste)) equals = false;
		    // Nullable decimal: both null counts as equal, one null fails, and two values compare
		    // numerically, so 5.0 equals 5.00 and null differs from 0.
		    if ((Object1.CosteImputado.HasValue && Object2.CosteImputado.HasValue))
		    {
		        if (!(Object1.CosteImputado == Object2.CosteImputado)) equals = false;
            }
		    else
		    {
				if ((Object1.CosteImputado.HasValue != Object2.CosteImputado.HasValue))
				{
		        equals = false;
		    }
		    }
            if (((Object1.ObservacionesImputacion != null) 
                        && (Object2.ObservacionesImputacion != null)))
		    {
		        if (!(Object1.ObservacionesImputacion == Object2.ObservacionesImputacion)) equals = false;
            }
            else if (((Object1.ObservacionesImputacion == null)
                        ^ (Object2.ObservacionesImputacion == null)))
            {
                equals = false;
		    }
		    if ((Object1.IdSysAlmacen.HasValue && Object2.IdSysAlmacen.HasValue))
		    {
		        if (!(Object1.IdSysAlmacen == Object2.IdSysAlmacen)) equals = false;
            }
		    else
		    {
				if ((Object1.IdSysAlmacen.HasValue != Object2.IdSysAlmacen.HasValue))
				{
		        equals = false;
		    }
		    }
		    if ((Object1.IdSysAlmacenDestino.HasValue && Object2.IdSysAlmacenDestino.HasValue))
		    {
		        if (!(Object1.IdSysAlmacenDestino == Object2.IdSysAlmacenDestino)) equals = false;
            }
		    else
		    {
				if ((Object1.IdSysAlmacenDestino.HasValue != Object2.IdSysAlmacenDestino.HasValue))
				{
		        equals = false;
		    }
		    }
		    if (Object1.ImporteBruto != Object2.ImporteBruto) equals = false;
		    if (Object1.ImporteBrutoEuro != Object2.ImporteBrutoEuro) equals = false;
		    if (Object1.ImporteDtoProntoPago != Object2.ImporteDtoProntoPago) equals = false;
		    if (Object1.ImporteDtoVentas != Object2.ImporteDtoVentas) equals = false;
		    if (Object1.BaseRetencion != Object2.BaseRetencion) equals = false;
		    if (Object1.BaseRetencionEuro != Object2.BaseRetencionEuro) equals = false;
		    if (!(Object1.AplicaRetencion == Object2.AplicaRetencion)) equals = false;
		    if (!(Object1.EstadoEntrega == Object2.EstadoEntrega)) equals = false;
		    if ((Object1.IdSysFormula.HasValue && Object2.IdSysFormula.HasValue))
		    {
		        if (!(Object1.IdSysFormula == Object2.IdSysFormula)) equals = false;
            }
		    else
		    {
				if ((Object1.IdSysFormula.HasValue != Object2.IdSysFormula.HasValue))
				{
		        equals = false;
		    }
		    }
		    if ((Object1.TipoLineaAlbaran.HasValue && Object2.TipoLineaAlbaran.HasValue))
		    {
		        if (!(Object1.TipoLineaAlbaran == Object2.TipoLineaAlbaran)) equals = false;
            }
		    else
		    {
				if ((Object1.TipoLineaAlbaran.HasValue != Object2.TipoLineaAlbaran.HasValue))
				{
		        equals = false;
		    }
		    }
		    if ((Object1.PesoPlasticoNoReciclado.HasValue && Object2.PesoPlasticoNoReciclado.HasValue))
		    {
		        if (!(Object1.PesoPlasticoNoReciclado == Object2.PesoPlasticoNoReciclado)) equals = false;
            }
		    else
		    {
				if ((Object1.PesoPlasticoNoReciclado.HasValue != Object2.PesoPlasticoNoReciclado.HasValue))
				{
		        equals = false;
		    }
		    }
		    if ((Object1.PesoPlasticoTotal.HasValue && Object2.PesoPlasticoTotal.HasValue))
		    {
		        if (!(Object1.PesoPlasticoTotal == Object2.PesoPlasticoTotal)) equals = false;
            }
		    else
		    {
				if ((Object1.PesoPlasticoTotal.HasValue != Object2.PesoPlasticoTotal.HasValue))
				{
		        equals = false;
		    }
		    }
		    // Last column checked. The state, OriginalIdLineaAlbaran, EntityId and relations take
		    // no part in equality.
		    if ((Object1.ImporteAportacionSCRAP.HasValue && Object2.ImporteAportacionSCRAP.HasValue))
		    {
		        if (!(Object1.ImporteAportacionSCRAP == Object2.ImporteAportacionSCRAP)) equals = false;
            }
		    else
		    {
				if ((Object1.ImporteAportacionSCRAP.HasValue != Object2.ImporteAportacionSCRAP.HasValue))
				{
		        equals = false;
		    }
		    }
			// return the final result
			return equals;
		}
		
		#endregion
		#region IDisposable Members
		
		/// <summary>
		/// Site
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[Browsable(false)]
		public ISite Site
		{
			// Stored only. XmlIgnore and SoapIgnore keep it out of those serializers, and
			// Browsable false hides it from designers.
			get { return _site; }
			set { _site = value; }
		}

		/// <summary>
		/// Raised when the entity is disposed.
		/// </summary>
		[field: NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// When implemented by a class, performs application-defined tasks associated with freeing, releasing, 
		/// or resetting unmanaged resources.
		/// </summary>
		/// <remarks>
		/// When you are finished using an object, it is recommended that you call the Dispose method of the IDisposable interface. 
		/// If you are using Visual C#, the using statement calls the Dispose method. In Visual C#, the code in the Dispose method 
		/// of the IDisposable interface typically contains the code to free references to managed and unmanaged resources.
		/// 
		/// If an object doesn't implement the IDisposable interface, you cannot use the using statement in Visual C#. 
		/// To automatically dispose of the object, you must wrap the object in a try...finally statement. 
		/// When you declare an object in a using statement, the object is automatically disposed by a call to Dispose 
		/// even when an exception occurs within the statement as long as the using statement contains some arbitrary piece of code. 
		/// It is an error to declare the object and leave the using statement empty.
		/// 
		/// There are two typical uses for this interface:
		/// Managed objects are aggregated in an object that implements IDisposable. 
		/// The Dispose method of your IDisposable object can then call the Dispose method of any objects that it aggregates. 
		/// Wrappers around unmanaged objects use the Dispose method of the IDisposable interface to free resources that are unusable.
		/// 
		/// Knowing when to call the Dispose method and release unmanaged resources is the burden of the developer. 
		/// If none of the objects you have aggregated has a Dispose method, you do not need to implement IDisposable.
		/// </remarks>
		public virtual void Dispose()
		{
			// The parent link is dropped before Disposed is raised, so handlers no longer see the
			// collection.
			this.parentCollection = null;
			
			// No disposed flag is kept, so every call to Dispose raises Disposed again. The call
			// also leaves entityData and the relations in place, so the entity stays readable
			// afterwards.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <remarks>
		/// This method is called by the public Dispose() method.
		/// </remarks>
		protected virtual void Dispose(bool disposing)
		{
			// With disposing false nothing happens. Only the managed path raises Disposed.
			if (disposing)
			{
				// Free other state (managed objects).
				EventHandler handler = Disposed;
				// The handler is copied before the check, so the null test and the invocation use
				// the same delegate.
				if (null != handler) handler(this, EventArgs.Empty);
			}
		}
		
		#endregion
		#region Public Method Helpers

		/// <summary>
		/// Gets or sets entity id.
		/// </summary>
		/// <value>The <see cref="LineasAlbaranesKey"/> instance.</value>
		[XmlIgnore()]
		public virtual LineasAlbaranesKey EntityId
		{
			get 
			{
				// The key is created lazily and bound to this entity, so its values follow the
				// entity's columns.
				if (_entityId == null)
				{
					// The key is given this entity at creation, matching the setter below, which
					// rebinds any assigned key with value.Entity.
					_entityId = new LineasAlbaranesKey(this);
				}
				return _entityId; 
			}
			set 
			{ 
				// Null is stored as is, and the next read then creates a fresh key bound to this
				// entity.
				if(value !=null)
				{
					// A key that is assigned is rebound to this entity. Because the same key
					// object can belong to only one entity, assigning it elsewhere steals it.
					value.Entity = this; 
				}
				_entityId = value;
			}
		}
		
		/// <summary>
		/// Gets or sets the entity state.
		/// </summary>
		/// <value>The <see cref="EntityState"/> instance.</value>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// The state lives inside entityData, so replacing entityData in CancelEdit or
			// CancelChanges also replaces the state.
			get { return this.entityData.EntityState; }
			// Assignment raises no event and does not look at the current state, so any transition
			// is accepted here. Only the column setters apply the Unchanged-to-Changed rule.
			set { this.entityData.EntityState = value; }
		}
		
		/// <summary>
		/// Gets the tracking key representation for this entity.
		/// </summary>
		/// <value>The <see cref="EntityTrackingKey"/> instance.</value>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			// Read before the key is set, the default id 0 gives "LineasAlbaranes|0", and that
			// text stays cached afterwards.
			get
			{
				// The tracking key is built once from IdLineaAlbaran, for example
				// "LineasAlbaranes|42", and cached. It does not change if the id changes later.
				if (this.entityTrackingKey == null)
					this.entityTrackingKey = new StringBuilder().Append("LineasAlbaranes").Append("|").Append(this.IdLineaAlbaran.ToString()).ToString();
				
				return this.entityTrackingKey;
			}
			set
			{
				// Assigning null is ignored, so the cached key cannot be cleared through the
				// setter.
				if (value != null)
					this.entityTrackingKey = value;
			}
		}
				
		/// <summary>
		/// Returns a <see cref="String"/> that represents the current <see cref="LineasAlbaranes"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="LineasAlbaranes"/>.</returns>
		public override string ToString()
		{
			// Index 49 is the line break and index 50 the runtime type, which starts the text. The
			// invariant culture keeps decimals formatted the same on every machine.
			return String.Format(CultureInfo.InvariantCulture, @"{50}{49}- EjercicioAlbaran: {0}{49}- IdAlbaran: {1}{49}- IdLineaAlbaran: {2}{49}- EjercicioContrato: {3}{49}- IdContrato: {4}{49}- EjercicioPedido: {5}{49}- IdPedido: {6}{49}- IdLineaContrato: {7}{49}- IdLineaPedido: {8}{49}- IdArticulo: {9}{49}- DescripcionArticulo: {10}{49}- Unidades: {11}{49}- PrecioVenta: {12}{49}- BaseImponible: {13}{49}- ImporteTotal: {14}{49}- ImporteIVA: {15}{49}- IdUnidadBase: {16}{49}- IVAIncluido: {17}{49}- IdTipoIVA: {18}{49}- ObservacionesLinea: {19}{49}- Bultos: {20}{49}- BaseImponibleEuro: {21}{49}- ImporteTotalEuro: {22}{49}- ImporteIVAEuro: {23}{49}- IdTarifa: {24}{49}- IdSysAlbaran: {25}{49}- IdSysContrato: {26}{49}- IdSysPedido: {27}{49}- IdUnidadPrecio: {28}{49}- PrecioCoste: {29}{49}- IdSysArticuloEmpresa: {30}{49}- ImputacionCoste: {31}{49}- CosteImputado: {32}{49}- ObservacionesImputacion: {33}{49}- IdSysAlmacen: {34}{49}- IdSysAlmacenDestino: {35}{49}- ImporteBruto: {36}{49}- ImporteBrutoEuro: {37}{49}- ImporteDtoProntoPago: {38}{49}- ImporteDtoVentas: {39}{49}- BaseRetencion: {40}{49}- BaseRetencionEuro: {41}{49}- AplicaRetencion: {42}{49}- EstadoEntrega: {43}{49}- IdSysFormula: {44}{49}- TipoLineaAlbaran: {45}{49}- PesoPlasticoNoReciclado: {46}{49}- PesoPlasticoTotal: {47}{49}- ImporteAportacionSCRAP: {48}{49}", EjercicioAlbaran, IdAlbaran, IdLineaAlbaran, (this.EjercicioContrato == null ? string.Empty : this.EjercicioContrato.ToString()), (this.IdContrato == null ? string.Empty : this.IdContrato.ToString()), (this.EjercicioPedido == null ? string.Empty : this.EjercicioPedido.ToString()), (this.IdPedido == null ? string.Empty : this.IdPedido.ToString()), (this.IdLineaContrato == null ? string.Empty : this.IdLineaContrato.ToString()), (this.IdLineaPedido == null ? string.Empty : this.IdLineaPedido.ToString()), IdArticulo, (this.DescripcionArticulo == null ? string.Empty : this.DescripcionArticulo.ToString()), Unidades, PrecioVenta, BaseImponible, ImporteTotal, ImporteIVA, (this.IdUnidadBase == null ? string.Empty : this.IdUnidadBase.ToString()), IVAIncluido, (this.IdTipoIVA == null ? string.Empty : this.IdTipoIVA.ToString()), (this.ObservacionesLinea == null ? string.Empty : this.ObservacionesLinea.ToString()), Bultos, BaseImponibleEuro, ImporteTotalEuro, ImporteIVAEuro, (this.IdTarifa == null ? string.Empty : this.IdTarifa.ToString()), (this.IdSysAlbaran == null ? string.Empty : this.IdSysAlbaran.ToString()), (this.IdSysContrato == null ? string.Empty : this.IdSysContrato.ToString()), (this.IdSysPedido == null ? string.Empty : this.IdSysPedido.ToString()), (this.IdUnidadPrecio == null ? string.Empty : this.IdUnidadPrecio.ToString()), PrecioCoste, (this.IdSysArticuloEmpresa == null ? string.Empty : this.IdSysArticuloEmpresa.ToString()), ImputacionCoste, (this.CosteImputado == null ? string.Empty : this.CosteImputado.ToString()), (this.ObservacionesImputacion == null ? string.Empty : this.ObservacionesImputacion.ToString()), (this.IdSysAlmacen == null ? string.Empty : this.IdSysAlmacen.ToString()), (this.IdSysAlmacenDestino == null ? string.Empty : this.IdSysAlmacenDestino.ToString()), ImporteBruto, ImporteBrutoEuro, ImporteDtoProntoPago, ImporteDtoVentas, BaseRetencion, BaseRetencionEuro, AplicaRetencion, EstadoEntrega, (this.IdSysFormula == null ? string.Empty : this.IdSysFormula.ToString()), (this.TipoLineaAlbaran == null ? string.Empty : this.TipoLineaAlbaran.ToString()), (this.PesoPlasticoNoReciclado == null ? string.Empty : this.PesoPlasticoNoReciclado.ToString()), (this.PesoPlasticoTotal == null ? string.Empty : this.PesoPlasticoTotal.ToString()), (this.ImporteAportacionSCRAP == null ? string.Empty : this.ImporteAportacionSCRAP.ToString()), Environment.NewLine, GetType());
		}
		
		#endregion
		#endregion
		
		#region Events triggers
		
		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		public virtual void OnColumnChanging(LineasAlbaranesColumn column)
		{
			// Passes null as the value, so ColumnChanging handlers receive no previous value from
			// this overload.
			OnColumnChanging(column, null);
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		public virtual void OnColumnChanged(LineasAlbaranesColumn column)
		{
			// Like its ColumnChanging twin, handlers receive null as the value. The parent
			// collection is still notified when events are on and no edit session is open.
			OnColumnChanged(column, null);
		}
		

		/// <summary>
		/// Raises the <see cref="ColumnChanging" /> event.
		/// </summary>
		public virtual void OnColumnChanging(LineasAlbaranesColumn column, object value)
		{
			// Invoke this event in a safe way
			// See http://msdn.microsoft.com/library/en-us/dnaipcsharp/html/with-critical.asp
			if (!SuppressEntityEvents)
			{
				// Nothing the handler sets on the event arguments is read back after the call. The
				// only way a ColumnChanging handler can stop the write is to throw.
				LineasAlbaranesEventHandler handler = this.ColumnChanging;
				if (null != handler)
				{
					handler(this, new LineasAlbaranesEventArgs(column, value));
				}
			}
		}
		
		/// <summary>
		/// Raises the <see cref="ColumnChanged" /> event.
		/// </summary>
		public virtual void OnColumnChanged(LineasAlbaranesColumn column, object value)
		{
			// Invoke this event in a safe way
			// See http://msdn.microsoft.com/library/en-us/dnaipcsharp/html/with-critical.asp
			if (!SuppressEntityEvents)
			{
				// The suppression check covers both the event and OnEntityChanged, so the
				// suppressed setters in Copy never reach a parent collection.
				LineasAlbaranesEventHandler handler = this.ColumnChanged;
				if (null != handler)
				{
					handler(this, new LineasAlbaranesEventArgs(column, value));
				}
				// The parent collection is notified after ColumnChanged handlers run, so those
				// handlers see the new value before the collection reacts. This also runs only
				// when events are not suppressed.
				OnEntityChanged();
			}
		}


		#endregion

		#region LineasAlbaranesEntityData class

		/// <summary>
		/// This class is a data structure for the 'LineasAlbaranes' table.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class LineasAlbaranesEntityData : System.ICloneable, ICloneableEx
		{
			#region Variable Declarations
			/// <summary>
			/// New data starts as Added, so an entity built by either constructor is an insert
			/// until it is loaded or accepted.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// Related objects are kept inside the data rather than on the entity, so BeginEdit
			/// backups, AcceptChanges snapshots and the CancelEdit swap carry them along with the
			/// columns.
			/// </summary>
			private Albaranes _idSysAlbaranSource = null;
			private Almacen _idSysAlmacenSource = null;
			private Almacen _idSysAlmacenDestinoSource = null;
			private ArticuloEmpresa _idSysArticuloEmpresaSource = null;
			private Articulos _idArticuloSource = null;
			private LineasContratos _idLineaContratoSource = null;
			private LineasPedidos _idLineaPedidoSource = null;
			private Tarifa _idTarifaSource = null;
			private TipoIVA _idTipoIVASource = null;
			private Unidades _idUnidadBaseSource = null;
			/// <summary>
			/// The field initialisers define a blank row: required strings start as string.Empty,
			/// optional strings and nullables as null, numbers as 0 and flags as false.
			/// CancelChanges with no accepted data resets the entity to exactly these values.
			/// </summary>
			public int EjercicioAlbaran = 0;
			public string IdAlbaran = string.Empty;
			public long IdLineaAlbaran = 0L;
			/// <summary>
			/// Defaults to 0 and changes only through its pass-through property or a clone, never
			/// through IdLineaAlbaran.
			/// </summary>
			public long OriginalIdLineaAlbaran = (long)0;
			public System.Nullable<int> EjercicioContrato = null;
			public string IdContrato = null;
			public System.Nullable<int> EjercicioPedido = null;
			public string IdPedido = null;
			public System.Nullable<long> IdLineaContrato = null;
			public System.Nullable<long> IdLineaPedido = null;
			public string IdArticulo = string.Empty;
			public string DescripcionArticulo = null;
			public decimal Unidades = 0.0m;
			public decimal PrecioVenta = (decimal)0;
			public decimal BaseImponible = (decimal)0;
			public decimal ImporteTotal = (decimal)0;
			public decimal ImporteIVA = (decimal)0;
			public string IdUnidadBase = null;
			public bool IVAIncluido = false;
			public string IdTipoIVA = null;
			public string ObservacionesLinea = null;
			public int Bultos = 0;
			public decimal BaseImponibleEuro = (decimal)0;
			public decimal ImporteTotalEuro = (decimal)0;
			public decimal ImporteIVAEuro = (decimal)0;
			public System.Nullable<long> IdTarifa = null;
			public System.Nullable<long> IdSysAlbaran = null;
			public System.Nullable<long> IdSysContrato = null;
			public System.Nullable<long> IdSysPedido = null;
			public string IdUnidadPrecio = null;
			public decimal PrecioCoste = (decimal)0;
			public System.Nullable<long> IdSysArticuloEmpresa = null;
			public bool ImputacionCoste = false;
			public System.Nullable<decimal> CosteImputado = null;
			public string ObservacionesImputacion = null;
			public System.Nullable<int> IdSysAlmacen = null;
			public System.Nullable<int> IdSysAlmacenDestino = null;
			public decimal ImporteBruto = (decimal)0;
			public decimal ImporteBrutoEuro = (decimal)0;
			public decimal ImporteDtoProntoPago = (decimal)0;
			public decimal ImporteDtoVentas = (decimal)0;
			public decimal BaseRetencion = (decimal)0;
			public decimal BaseRetencionEuro = (decimal)0;
			public bool AplicaRetencion = false;
			public int EstadoEntrega = 0;
			public System.Nullable<long> IdSysFormula = null;
			public System.Nullable<int> TipoLineaAlbaran = null;
			public System.Nullable<decimal> PesoPlasticoNoReciclado = null;
			public System.Nullable<decimal> PesoPlasticoTotal = null;
			public System.Nullable<decimal> ImporteAportacionSCRAP = null;
	
			#endregion

			#region Included Properties Variable Declarations
			/// <summary>
			/// The child lists stay null until a getter creates them, which lets the map-free Clone
			/// tell lists that were loaded from lists that were never read.
			/// </summary>
			private TList<GPReceta> _gPRecetaIdLineaAlbaran;
			private TList<GPPesadaSalida> _gPPesadaSalidaIdLineaAlbaran;
			private TList<Pack> _packIdLineaAlbaran;
			private TList<LoteLineaAlbaran> _loteLineaAlbaranIdLineaAlbaran;
			#endregion
			
			#region Source Variable Declarations

			/// <summary>
			/// Plain storage with no events. The entity's own relation properties forward here, so
			/// edits made through either path are the same edit.
			/// </summary>
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Albaranes IdSysAlbaranSource
			{
				get { return _idSysAlbaranSource; }
				set { _idSysAlbaranSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenSource
			{
				get { return _idSysAlmacenSource; }
				set { _idSysAlmacenSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Almacen IdSysAlmacenDestinoSource
			{
				get { return _idSysAlmacenDestinoSource; }
				set { _idSysAlmacenDestinoSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual ArticuloEmpresa IdSysArticuloEmpresaSource
			{
				get { return _idSysArticuloEmpresaSource; }
				set { _idSysArticuloEmpresaSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Articulos IdArticuloSource
			{
				get { return _idArticuloSource; }
				set { _idArticuloSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual LineasContratos IdLineaContratoSource
			{
				get { return _idLineaContratoSource; }
				set { _idLineaContratoSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual LineasPedidos IdLineaPedidoSource
			{
				get { return _idLineaPedidoSource; }
				set { _idLineaPedidoSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Tarifa IdTarifaSource
			{
				get { return _idTarifaSource; }
				set { _idTarifaSource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual TipoIVA IdTipoIVASource
			{
				get { return _idTipoIVASource; }
				set { _idTipoIVASource = value; }
			}

			[XmlIgnore()]
			[Browsable(false)]
			public virtual Unidades IdUnidadBaseSource
			{
				get { return _idUnidadBaseSource; }
				set { _idUnidadBaseSource = value; }
			}
			#endregion

			#region IncludedProperties
			
			/// <summary>
			/// Created empty on first read, so callers never see null. Reading it inside the
			/// map-aware Clone allocates the list on the source as a side effect.
			/// </summary>
			public TList<GPReceta> GPRecetaCollection
			{
				get
				{
					if (_gPRecetaIdLineaAlbaran == null)
					{
						_gPRecetaIdLineaAlbaran = new TList<GPReceta>();

					}
					return _gPRecetaIdLineaAlbaran;
				}
				set { _gPRecetaIdLineaAlbaran = value; }
			}

			public TList<GPPesadaSalida> GPPesadaSalidaCollection
			{
				get
				{
					if (_gPPesadaSalidaIdLineaAlbaran == null)
					{
						_gPPesadaSalidaIdLineaAlbaran = new TList<GPPesadaSalida>();

					}
					return _gPPesadaSalidaIdLineaAlbaran;
				}
				set { _gPPesadaSalidaIdLineaAlbaran = value; }
			}

			public TList<Pack> PackCollection
			{
				get
				{
					if (_packIdLineaAlbaran == null)
					{
						_packIdLineaAlbaran = new TList<Pack>();

					}
					return _packIdLineaAlbaran;
				}
				set { _packIdLineaAlbaran = value; }
			}

			public TList<LoteLineaAlbaran> LoteLineaAlbaranCollection
			{
				get
				{
					if (_loteLineaAlbaranIdLineaAlbaran == null)
					{
						_loteLineaAlbaranIdLineaAlbaran = new TList<LoteLineaAlbaran>();

					}
					return _loteLineaAlbaranIdLineaAlbaran;
				}
				set { _loteLineaAlbaranIdLineaAlbaran = value; }
			}
			#endregion
			
			#region ICloneable Members - Clone methods

			/// <summary>
			/// Map-free deep clone, used for the BeginEdit backup and the AcceptChanges snapshot.
			/// It copies every value field, including OriginalIdLineaAlbaran, and finishes by
			/// copying the state.
			/// </summary>
			public object Clone()
			{
				LineasAlbaranesBase.LineasAlbaranesEntityData _tmp = new LineasAlbaranesBase.LineasAlbaranesEntityData();
				
				
				// Value fields are assigned directly, with no events or validation, since this is
				// the raw data object and not the entity.
				_tmp.EjercicioAlbaran = this.EjercicioAlbaran;
				_tmp.IdAlbaran = this.IdAlbaran;
				_tmp.IdLineaAlbaran = this.IdLineaAlbaran;
				_tmp.OriginalIdLineaAlbaran = this.OriginalIdLineaAlbaran;
				_tmp.EjercicioContrato = this.EjercicioContrato;
				_tmp.IdContrato = this.IdContrato;
				_tmp.EjercicioPedido = this.EjercicioPedido;
				_tmp.IdPedido = this.IdPedido;
				_tmp.IdLineaContrato = this.IdLineaContrato;
				_tmp.IdLineaPedido = this.IdLineaPedido;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.DescripcionArticulo = this.DescripcionArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.PrecioVenta = this.PrecioVenta;
				_tmp.BaseImponible = this.BaseImponible;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteIVA = this.ImporteIVA;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IVAIncluido = this.IVAIncluido;
				_tmp.IdTipoIVA = this.IdTipoIVA;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.Bultos = this.Bultos;
				_tmp.BaseImponibleEuro = this.BaseImponibleEuro;
				_tmp.ImporteTotalEuro = this.ImporteTotalEuro;
				_tmp.ImporteIVAEuro = this.ImporteIVAEuro;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdSysAlbaran = this.IdSysAlbaran;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.IdSysPedido = this.IdSysPedido;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				_tmp.ImputacionCoste = this.ImputacionCoste;
				_tmp.CosteImputado = this.CosteImputado;
				_tmp.ObservacionesImputacion = this.ObservacionesImputacion;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
				_tmp.ImporteBruto = this.ImporteBruto;
				_tmp.ImporteBrutoEuro = this.ImporteBrutoEuro;
				_tmp.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
				_tmp.ImporteDtoVentas = this.ImporteDtoVentas;
				_tmp.BaseRetencion = this.BaseRetencion;
				_tmp.BaseRetencionEuro = this.BaseRetencionEuro;
				_tmp.AplicaRetencion = this.AplicaRetencion;
				_tmp.EstadoEntrega = this.EstadoEntrega;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.TipoLineaAlbaran = this.TipoLineaAlbaran;
				_tmp.PesoPlasticoNoReciclado = this.PesoPlasticoNoReciclado;
				_tmp.PesoPlasticoTotal = this.PesoPlasticoTotal;
				_tmp.ImporteAportacionSCRAP = this.ImporteAportacionSCRAP;
				// This clone copies related objects without a shared map, so the snapshots taken
				// by BeginEdit and AcceptChanges hold private copies of them.
				if (this.IdSysAlbaranSource != null) _tmp.IdSysAlbaranSource = LineasAlbaranesBase.MakeCopyOf(this.IdSysAlbaranSource) as Albaranes;
				if (this.IdSysAlmacenSource != null) _tmp.IdSysAlmacenSource = LineasAlbaranesBase.MakeCopyOf(this.IdSysAlmacenSource) as Almacen;
				if (this.IdSysAlmacenDestinoSource != null) _tmp.IdSysAlmacenDestinoSource = LineasAlbaranesBase.MakeCopyOf(this.IdSysAlmacenDestinoSource) as Almacen;
				if (this.IdSysArticuloEmpresaSource != null) _tmp.IdSysArticuloEmpresaSource = LineasAlbaranesBase.MakeCopyOf(this.IdSysArticuloEmpresaSource) as ArticuloEmpresa;
				if (this.IdArticuloSource != null) _tmp.IdArticuloSource = LineasAlbaranesBase.MakeCopyOf(this.IdArticuloSource) as Articulos;
				if (this.IdLineaContratoSource != null) _tmp.IdLineaContratoSource = LineasAlbaranesBase.MakeCopyOf(this.IdLineaContratoSource) as LineasContratos;
				if (this.IdLineaPedidoSource != null) _tmp.IdLineaPedidoSource = LineasAlbaranesBase.MakeCopyOf(this.IdLineaPedidoSource) as LineasPedidos;
				if (this.IdTarifaSource != null) _tmp.IdTarifaSource = LineasAlbaranesBase.MakeCopyOf(this.IdTarifaSource) as Tarifa;
				if (this.IdTipoIVASource != null) _tmp.IdTipoIVASource = LineasAlbaranesBase.MakeCopyOf(this.IdTipoIVASource) as TipoIVA;
				if (this.IdUnidadBaseSource != null) _tmp.IdUnidadBaseSource = LineasAlbaranesBase.MakeCopyOf(this.IdUnidadBaseSource) as Unidades;
				// The private fields are checked instead of the properties, because the getters
				// would create empty lists. Unloaded collections therefore stay null in the clone.
				if(this._gPRecetaIdLineaAlbaran != null)
				{
					_tmp.GPRecetaCollection = (TList<GPReceta>) LineasAlbaranesBase.MakeCopyOf(this.GPRecetaCollection);
				}
				if(this._gPPesadaSalidaIdLineaAlbaran != null)
				{
					_tmp.GPPesadaSalidaCollection = (TList<GPPesadaSalida>) LineasAlbaranesBase.MakeCopyOf(this.GPPesadaSalidaCollection);
				}
				if(this._packIdLineaAlbaran != null)
				{
					_tmp.PackCollection = (TList<Pack>) LineasAlbaranesBase.MakeCopyOf(this.PackCollection);
				}
				if(this._loteLineaAlbaranIdLineaAlbaran != null)
				{
					_tmp.LoteLineaAlbaranCollection = (TList<LoteLineaAlbaran>) LineasAlbaranesBase.MakeCopyOf(this.LoteLineaAlbaranCollection);
				}
				// The state is copied last. The fresh data object starts Added, so without this
				// step every snapshot would come back Added when restored.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}

			/// <summary>
			/// Creates a copy of the data, reusing copies already made.
			/// </summary>
			/// <param name="existingCopies">Copies already made, keyed by original object.</param>
			public object Clone(System.Collections.IDictionary existingCopies)
			{
				// A null map starts a fresh graph, as in Copy. Related objects and lists then go
				// through the map-aware MakeCopyOf so shared objects stay shared.
				if (existingCopies == null)
				existingCopies = new Hashtable();
				LineasAlbaranesBase.LineasAlbaranesEntityData _tmp = new LineasAlbaranesBase.LineasAlbaranesEntityData();
				
				
				_tmp.EjercicioAlbaran = this.EjercicioAlbaran;
				_tmp.IdAlbaran = this.IdAlbaran;
				_tmp.IdLineaAlbaran = this.IdLineaAlbaran;
				_tmp.OriginalIdLineaAlbaran = this.OriginalIdLineaAlbaran;
				_tmp.EjercicioContrato = this.EjercicioContrato;
				_tmp.IdContrato = this.IdContrato;
				_tmp.EjercicioPedido = this.EjercicioPedido;
				_tmp.IdPedido = this.IdPedido;
				_tmp.IdLineaContrato = this.IdLineaContrato;
				_tmp.IdLineaPedido = this.IdLineaPedido;
				_tmp.IdArticulo = this.IdArticulo;
				_tmp.DescripcionArticulo = this.DescripcionArticulo;
				_tmp.Unidades = this.Unidades;
				_tmp.PrecioVenta = this.PrecioVenta;
				_tmp.BaseImponible = this.BaseImponible;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteIVA = this.ImporteIVA;
				_tmp.IdUnidadBase = this.IdUnidadBase;
				_tmp.IVAIncluido = this.IVAIncluido;
				_tmp.IdTipoIVA = this.IdTipoIVA;
				_tmp.ObservacionesLinea = this.ObservacionesLinea;
				_tmp.Bultos = this.Bultos;
				_tmp.BaseImponibleEuro = this.BaseImponibleEuro;
				_tmp.ImporteTotalEuro = this.ImporteTotalEuro;
				_tmp.ImporteIVAEuro = this.ImporteIVAEuro;
				_tmp.IdTarifa = this.IdTarifa;
				_tmp.IdSysAlbaran = this.IdSysAlbaran;
				_tmp.IdSysContrato = this.IdSysContrato;
				_tmp.IdSysPedido = this.IdSysPedido;
				_tmp.IdUnidadPrecio = this.IdUnidadPrecio;
				_tmp.PrecioCoste = this.PrecioCoste;
				_tmp.IdSysArticuloEmpresa = this.IdSysArticuloEmpresa;
				_tmp.ImputacionCoste = this.ImputacionCoste;
				_tmp.CosteImputado = this.CosteImputado;
				_tmp.ObservacionesImputacion = this.ObservacionesImputacion;
				_tmp.IdSysAlmacen = this.IdSysAlmacen;
				_tmp.IdSysAlmacenDestino = this.IdSysAlmacenDestino;
				_tmp.ImporteBruto = this.ImporteBruto;
				_tmp.ImporteBrutoEuro = this.ImporteBrutoEuro;
				_tmp.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
				_tmp.ImporteDtoVentas = this.ImporteDtoVentas;
				_tmp.BaseRetencion = this.BaseRetencion;
				_tmp.BaseRetencionEuro = this.BaseRetencionEuro;
				_tmp.AplicaRetencion = this.AplicaRetencion;
				_tmp.EstadoEntrega = this.EstadoEntrega;
				_tmp.IdSysFormula = this.IdSysFormula;
				_tmp.TipoLineaAlbaran = this.TipoLineaAlbaran;
				_tmp.PesoPlasticoNoReciclado = this.PesoPlasticoNoReciclado;
				_tmp.PesoPlasticoTotal = this.PesoPlasticoTotal;
				_tmp.ImporteAportacionSCRAP = this.ImporteAportacionSCRAP;
				if (this.IdSysAlbaranSource != null)
				{
					if (existingCopies.Contains(this.IdSysAlbaranSource))
						_tmp.IdSysAlbaranSource = existingCopies[this.IdSysAlbaranSource] as Albaranes;
					else
						_tmp.IdSysAlbaranSource = LineasAlbaranesBase.MakeCopyOf(this.IdSysAlbaranSource, existingCopies) as Albaranes;
				}
				if (this.IdSysAlmacenSource != null)
				{
					if (existingCopies.Contains(this.IdSysAlmacenSource))
						_tmp.IdSysAlmacenSource = existingCopies[this.IdSysAlmacenSource] as Almacen;
					else
						_tmp.IdSysAlmacenSource = LineasAlbaranesBase.MakeCopyOf(this.IdSysAlmacenSource, existingCopies) as Almacen;
				}
				if (this.IdSysAlmacenDestinoSource != null)
				{
					if (existingCopies.Contains(this.IdSysAlmacenDestinoSource))
						_tmp.IdSysAlmacenDestinoSource = existingCopies[this.IdSysAlmacenDestinoSource] as Almacen;
					else
						_tmp.IdSysAlmacenDestinoSource = LineasAlbaranesBase.MakeCopyOf(this.IdSysAlmacenDestinoSource, existingCopies) as Almacen;
				}
				if (this.IdSysArticuloEmpresaSource != null)
				{
					if (existingCopies.Contains(this.IdSysArticuloEmpresaSource))
						_tmp.IdSysArticuloEmpresaSource = existingCopies[this.IdSysArticuloEmpresaSource] as ArticuloEmpresa;
					else
						_tmp.IdSysArticuloEmpresaSource = LineasAlbaranesBase.MakeCopyOf(this.IdSysArticuloEmpresaSource, existingCopies) as ArticuloEmpresa;
				}
				if (this.IdArticuloSource != null)
				{
					if (existingCopies.Contains(this.IdArticuloSource))
						_tmp.IdArticuloSource = existingCopies[this.IdArticuloSource] as Articulos;
					else
						_tmp.IdArticuloSource = LineasAlbaranesBase.MakeCopyOf(this.IdArticuloSource, existingCopies) as Articulos;
				}
				if (this.IdLineaContratoSource != null)
				{
					if (existingCopies.Contains(this.IdLineaContratoSource))
						_tmp.IdLineaContratoSource = existingCopies[this.IdLineaContratoSource] as LineasContratos;
					else
						_tmp.IdLineaContratoSource = LineasAlbaranesBase.MakeCopyOf(this.IdLineaContratoSource, existingCopies) as LineasContratos;
				}
				if (this.IdLineaPedidoSource != null)
				{
					if (existingCopies.Contains(this.IdLineaPedidoSource))
						_tmp.IdLineaPedidoSource = existingCopies[this.IdLineaPedidoSource] as LineasPedidos;
					else
						_tmp.IdLineaPedidoSource = LineasAlbaranesBase.MakeCopyOf(this.IdLineaPedidoSource, existingCopies) as LineasPedidos;
				}
				if (this.IdTarifaSource != null)
				{
					if (existingCopies.Contains(this.IdTarifaSource))
						_tmp.IdTarifaSource = existingCopies[this.IdTarifaSource] as Tarifa;
					else
						_tmp.IdTarifaSource = LineasAlbaranesBase.MakeCopyOf(this.IdTarifaSource, existingCopies) as Tarifa;
				}
				if (this.IdTipoIVASource != null)
				{
					if (existingCopies.Contains(this.IdTipoIVASource))
						_tmp.IdTipoIVASource = existingCopies[this.IdTipoIVASource] as TipoIVA;
					else
						_tmp.IdTipoIVASource = LineasAlbaranesBase.MakeCopyOf(this.IdTipoIVASource, existingCopies) as TipoIVA;
				}
				if (this.IdUnidadBaseSource != null)
				{
					if (existingCopies.Contains(this.IdUnidadBaseSource))
						_tmp.IdUnidadBaseSource = existingCopies[this.IdUnidadBaseSource] as Unidades;
					else
						_tmp.IdUnidadBaseSource = LineasAlbaranesBase.MakeCopyOf(this.IdUnidadBaseSource, existingCopies) as Unidades;
				}
				// Unlike Clone(), this reads the properties, which creates an empty list on the
				// source for any collection that was not yet loaded.
				_tmp.GPRecetaCollection = (TList<GPReceta>) LineasAlbaranesBase.MakeCopyOf(this.GPRecetaCollection, existingCopies);
				_tmp.GPPesadaSalidaCollection = (TList<GPPesadaSalida>) LineasAlbaranesBase.MakeCopyOf(this.GPPesadaSalidaCollection, existingCopies);
				_tmp.PackCollection = (TList<Pack>) LineasAlbaranesBase.MakeCopyOf(this.PackCollection, existingCopies);
				_tmp.LoteLineaAlbaranCollection = (TList<LoteLineaAlbaran>) LineasAlbaranesBase.MakeCopyOf(this.LoteLineaAlbaranCollection, existingCopies);
				// Copied last, as in the map-free Clone, so the clone carries the source's state
				// rather than the Added default.
				_tmp.EntityState = this.EntityState;
				return _tmp;
			}
			#endregion
	
			#region EntityState property declarations
			/// <summary>
			/// Gets or sets the state of the data.
			/// </summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				// The single place the entity's state is stored. Replacing the whole data object
				// also replaces this value.
				get { return currentEntityState; }
				set { currentEntityState = value; }
			}
			
			#endregion
		}
		#endregion
		
		#region LineasAlbaranesEventHandler delegate

		/// <summary>
		/// CancelAddNew Delegate
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion

		#region OriginalData class

		/// <summary>
		/// This class wraps the original values of the <see cref="LineasAlbaranesBase"/> class.
		/// </summary>
		[Browsable(false)]
		public new LineasAlbaranesEntityData OriginalData
		{
		   // new hides the inherited member of the same name. Through this class it returns the
		   // snapshot object itself rather than a copy, so changes made to it alter what
		   // IsPropertyChanged, HasDataChanged and CancelChanges work against. It is null until
		   // the first AcceptChanges.
		   get { return this._originalData; }
		}
		#endregion

		#region Abstract methods impl.
		[Browsable(false)]
		public override bool IsInternal
		{
			// Constant false for every LineasAlbaranes entity.
			get { return false; }
		}
	
		#endregion
	} // End of Class
	#endregion

} // End of DoNet Namespace
