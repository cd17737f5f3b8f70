/*
 * Represents one FacturaCompra row as an editable, change-tracked entity with related source
 * objects and child lists. The column values, related sources, child lists and entity state all
 * live in one FacturaCompraEntityData block. Three blocks are kept: the current one, a baseline
 * taken by AcceptChanges that IsPropertyChanged, HasDataChanged, CancelChanges and
 * GetOriginalEntity compare against, and a backup taken by IEditableObject.BeginEdit for
 * CancelEdit. Copy and the map-taking Clone share a dictionary of objects already copied, so a
 * graph of related entities is copied only once.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Xml.Serialization;
using System.Globalization;
using System.Data;
using System.Text;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for any <see cref="FacturaCompra"/> implementation. It is an abstract class,
	/// and must be inherited to be used.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public abstract class FacturaCompraBase : EntityBase, IFacturaCompra, IEntityId<FacturaCompraKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{		
		#region Variable Declarations
		/// <summary>
		/// Holds the current columns, related sources, child lists and state; CancelEdit and
		/// CancelChanges replace it as a whole.
		/// </summary>
		private FacturaCompraBase.FacturaCompraEntityData entityData;
		/// <summary>
		/// Baseline from the last AcceptChanges. While it is null, IsPropertyChanged and
		/// HasDataChanged report changes, and GetOriginalEntity returns a copy of the current
		/// values.
		/// </summary>
		private	FacturaCompraBase.FacturaCompraEntityData _originalData;
		/// <summary>
		/// Snapshot taken by BeginEdit; it is non-null only while an edit is open.
		/// </summary>
		private FacturaCompraBase.FacturaCompraEntityData backupData;
		/// <summary>
		/// Built on first read of EntityTrackingKey and kept after that.
		/// </summary>
		private string entityTrackingKey;
		/// <summary>
		/// Excluded from serialization, so a deserialized entity is detached from any list until
		/// ParentCollection is set again.
		/// </summary>
		[NonSerialized]
		private TList<FacturaCompra> parentCollection;
		/// <summary>
		/// Created on demand by EntityId from this entity, and then updated by the IdSysFactura
		/// setter.
		/// </summary>
		private	FacturaCompraKey _entityId;
		/// <summary>
		/// Set by BeginEdit and cleared by EndEdit and CancelEdit; while it is true, the parent
		/// list is not notified of changes.
		/// </summary>
		private bool inTxn = false;
		
		#region Entity Events
		/// <summary>
		/// This event will be raised after the validation rules have been added.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion		
		#endregion
		
		#region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FacturaCompraBase"/> class.
        /// </summary>
		public FacturaCompraBase()
		{
            // New data starts in the Added state, and the backup is created only by BeginEdit.
            this.entityData = new FacturaCompraBase.FacturaCompraEntityData();
            this.backupData = null;
		}
		
	    /// <summary>		
	    /// Initializes a new instance of the <see cref="FacturaCompra"/> class.		
	    /// </summary>		
		public FacturaCompraBase(System.Int32 _ejercicioFactura, System.String _idFactura, System.Int64 _idSysFactura, System.DateTime _fechaFactura, System.Int32 _estadoFactura, System.String _idProveedor, System.String _observacionesFactura, System.Decimal _baseImponible, System.Decimal _importeTotal, System.Decimal _importeIVA, System.Decimal _importeDtoProntoPago, System.String _idMoneda, System.Int32 _tratamientoIVA, System.Decimal _dtoProntoPago, System.String _direccionFactura, System.String _codigoPostalFactura, System.String _provinciaFactura, System.String _municipioFactura, System.String _idPaisFactura, System.String _idFormaPago, System.String _formaPago, System.Int32 _numeroPagos, System.Int32? _diasPrimerPago, System.Int32? _diasSiguientesPagos, System.Int32? _diaPago1, System.Int32? _diaPago2, System.DateTime? _inicioNoPago, System.DateTime? _finNoPago, System.Boolean _vencimientoNatural, System.Decimal _importeTransporte, System.String _idBanco, System.String _idOficinaBanco, System.String _dC, System.String _cCC, System.String _iBAN, System.Decimal _importeBruto, System.String _idFacturaProveedor, System.String _idProyecto, System.Decimal _baseImponibleEuro, System.Decimal _importeIVAEuro, System.Decimal _importeTotalEuro, System.Decimal _factorCambioDivisas, System.String _numEntrada, System.DateTime? _fechaRecepcion, System.Decimal _porcentajeRetencion, System.Int32? _idTipoTransaccion, System.Decimal _importeRetencion, System.Decimal _importeRetencionEuro, System.Decimal _baseRetencion, System.Decimal _baseRetencionEuro, System.String _idSerie, System.String _serieProveedor, System.Int64? _idSysFacturaAbona, System.Int64? _idSysFacturaOriginal, System.Int32 _claseAbonoRectificativa, System.Int32 _tipoRectificativa, System.Int32? _idSysCentroProductivo)
		{
            // A new data block starts as Added with default values; the backup stays null until
            // BeginEdit.
            this.entityData = new FacturaCompraBase.FacturaCompraEntityData();
			this.backupData = null;
	
			// Values are assigned through the setters, so ColumnChanging and ColumnChanged fire
			// and the parent list is notified. The state stays Added because the new data starts
			// as Added.
			this.EjercicioFactura = _ejercicioFactura;
			// Null differs from the default empty string, so null is stored, while an empty string
			// matches the default and the setter returns early.
			this.IdFactura = _idFactura;
			// A nonzero value also writes into EntityId, creating the key here; 0 matches the
			// default, so the key is left uncreated.
			this.IdSysFactura = _idSysFactura;
			this.FechaFactura = _fechaFactura;
			this.EstadoFactura = _estadoFactura;
			this.IdProveedor = _idProveedor;
			this.ObservacionesFactura = _observacionesFactura;
			this.BaseImponible = _baseImponible;
			this.ImporteTotal = _importeTotal;
			this.ImporteIVA = _importeIVA;
			this.ImporteDtoProntoPago = _importeDtoProntoPago;
			this.IdMoneda = _idMoneda;
			this.TratamientoIVA = _tratamientoIVA;
			this.DtoProntoPago = _dtoProntoPago;
			this.DireccionFactura = _direccionFactura;
			this.CodigoPostalFactura = _codigoPostalFactura;
			this.ProvinciaFactura = _provinciaFactura;
			this.MunicipioFactura = _municipioFactura;
			this.IdPaisFactura = _idPaisFactura;
			this.IdFormaPago = _idFormaPago;
			this.FormaPago = _formaPago;
			this.NumeroPagos = _numeroPagos;
			this.DiasPrimerPago = _diasPrimerPago;
			this.DiasSiguientesPagos = _diasSiguientesPagos;
			this.DiaPago1 = _diaPago1;
			this.DiaPago2 = _diaPago2;
			this.InicioNoPago = _inicioNoPago;
			this.FinNoPago = _finNoPago;
			this.VencimientoNatural = _vencimientoNatural;
			this.ImporteTransporte = _importeTransporte;
			this.IdBanco = _idBanco;
			this.IdOficinaBanco = _idOficinaBanco;
			this.DC = _dC;
			this.CCC = _cCC;
			this.IBAN = _iBAN;
			this.ImporteBruto = _importeBruto;
			this.IdFacturaProveedor = _idFacturaProveedor;
			this.IdProyecto = _idProyecto;
			this.BaseImponibleEuro = _baseImponibleEuro;
			this.ImporteIVAEuro = _importeIVAEuro;
			this.ImporteTotalEuro = _importeTotalEuro;
			this.FactorCambioDivisas = _factorCambioDivisas;
			this.NumEntrada = _numEntrada;
			this.FechaRecepcion = _fechaRecepcion;
			this.PorcentajeRetencion = _porcentajeRetencion;
			this.IdTipoTransaccion = _idTipoTransaccion;
			this.ImporteRetencion = _importeRetencion;
			this.ImporteRetencionEuro = _importeRetencionEuro;
			this.BaseRetencion = _baseRetencion;
			this.BaseRetencionEuro = _baseRetencionEuro;
			this.IdSerie = _idSerie;
			this.SerieProveedor = _serieProveedor;
			this.IdSysFacturaAbona = _idSysFacturaAbona;
			this.IdSysFacturaOriginal = _idSysFacturaOriginal;
			this.ClaseAbonoRectificativa = _claseAbonoRectificativa;
			this.TipoRectificativa = _tipoRectificativa;
			// No argument sets IdSysStamp or OriginalIdSysFactura, so they keep their defaults of
			// an empty byte array and 0.
			this.IdSysCentroProductivo = _idSysCentroProductivo;
		}
		
		/// <summary>		
		/// A simple factory method to construct a new instance of <see cref="FacturaCompra"/> class.		
		/// </summary>		
		public static FacturaCompra CreateFacturaCompra(System.Int32 _ejercicioFactura, System.String _idFactura, System.Int64 _idSysFactura, System.DateTime _fechaFactura, System.Int32 _estadoFactura, System.String _idProveedor, System.String _observacionesFactura, System.Decimal _baseImponible, System.Decimal _importeTotal, System.Decimal _importeIVA, System.Decimal _importeDtoProntoPago, System.String _idMoneda, System.Int32 _tratamientoIVA, System.Decimal _dtoProntoPago, System.String _direccionFactura, System.String _codigoPostalFactura, System.String _provinciaFactura, System.String _municipioFactura, System.String _idPaisFactura, System.String _idFormaPago, System.String _formaPago, System.Int32 _numeroPagos, System.Int32? _diasPrimerPago, System.Int32? _diasSiguientesPagos, System.Int32? _diaPago1, System.Int32? _diaPago2, System.DateTime? _inicioNoPago, System.DateTime? _finNoPago, System.Boolean _vencimientoNatural, System.Decimal _importeTransporte, System.String _idBanco, System.String _idOficinaBanco, System.String _dC, System.String _cCC, System.String _iBAN, System.Decimal _importeBruto, System.String _idFacturaProveedor, System.String _idProyecto, System.Decimal _baseImponibleEuro, System.Decimal _importeIVAEuro, System.Decimal _importeTotalEuro, System.Decimal _factorCambioDivisas, System.String _numEntrada, System.DateTime? _fechaRecepcion, System.Decimal _porcentajeRetencion, System.Int32? _idTipoTransaccion, System.Decimal _importeRetencion, System.Decimal _importeRetencionEuro, System.Decimal _baseRetencion, System.Decimal _baseRetencionEuro, System.String _idSerie, System.String _serieProveedor, System.Int64? _idSysFacturaAbona, System.Int64? _idSysFacturaOriginal, System.Int32 _claseAbonoRectificativa, System.Int32 _tipoRectificativa, System.Int32? _idSysCentroProductivo)
		{
			// The factory uses the parameterless constructor and then the setters, so the result
			// starts Added with no originals, just as with the constructor.
			FacturaCompra newInstance = new Obvobex.Altrix.Model.FacturaCompra();
			// No ColumnChanging or ColumnChanged handler and no parent list can be attached to the
			// new instance yet, so these events reach no subscriber.
			newInstance.EjercicioFactura = _ejercicioFactura;
			newInstance.IdFactura = _idFactura;
			newInstance.IdSysFactura = _idSysFactura;
			newInstance.FechaFactura = _fechaFactura;
			newInstance.EstadoFactura = _estadoFactura;
			newInstance.IdProveedor = _idProveedor;
			newInstance.ObservacionesFactura = _observacionesFactura;
			newInstance.BaseImponible = _baseImponible;
			newInstance.ImporteTotal = _importeTotal;
			newInstance.ImporteIVA = _importeIVA;
			newInstance.ImporteDtoProntoPago = _importeDtoProntoPago;
			newInstance.IdMoneda = _idMoneda;
			newInstance.TratamientoIVA = _tratamientoIVA;
			newInstance.DtoProntoPago = _dtoProntoPago;
			newInstance.DireccionFactura = _direccionFactura;
			newInstance.CodigoPostalFactura = _codigoPostalFactura;
			newInstance.ProvinciaFactura = _provinciaFactura;
			newInstance.MunicipioFactura = _municipioFactura;
			newInstance.IdPaisFactura = _idPaisFactura;
			newInstance.IdFormaPago = _idFormaPago;
			newInstance.FormaPago = _formaPago;
			newInstance.NumeroPagos = _numeroPagos;
			newInstance.DiasPrimerPago = _diasPrimerPago;
			newInstance.DiasSiguientesPagos = _diasSiguientesPagos;
			newInstance.DiaPago1 = _diaPago1;
			newInstance.DiaPago2 = _diaPago2;
			newInstance.InicioNoPago = _inicioNoPago;
			newInstance.FinNoPago = _finNoPago;
			newInstance.VencimientoNatural = _vencimientoNatural;
			newInstance.ImporteTransporte = _importeTransporte;
			newInstance.IdBanco = _idBanco;
			newInstance.IdOficinaBanco = _idOficinaBanco;
			newInstance.DC = _dC;
			newInstance.CCC = _cCC;
			newInstance.IBAN = _iBAN;
			newInstance.ImporteBruto = _importeBruto;
			newInstance.IdFacturaProveedor = _idFacturaProveedor;
			newInstance.IdProyecto = _idProyecto;
			newInstance.BaseImponibleEuro = _baseImponibleEuro;
			newInstance.ImporteIVAEuro = _importeIVAEuro;
			newInstance.ImporteTotalEuro = _importeTotalEuro;
			newInstance.FactorCambioDivisas = _factorCambioDivisas;
			newInstance.NumEntrada = _numEntrada;
			newInstance.FechaRecepcion = _fechaRecepcion;
			newInstance.PorcentajeRetencion = _porcentajeRetencion;
			newInstance.IdTipoTransaccion = _idTipoTransaccion;
			newInstance.ImporteRetencion = _importeRetencion;
			newInstance.ImporteRetencionEuro = _importeRetencionEuro;
			newInstance.BaseRetencion = _baseRetencion;
			newInstance.BaseRetencionEuro = _baseRetencionEuro;
			newInstance.IdSerie = _idSerie;
			newInstance.SerieProveedor = _serieProveedor;
			newInstance.IdSysFacturaAbona = _idSysFacturaAbona;
			newInstance.IdSysFacturaOriginal = _idSysFacturaOriginal;
			newInstance.ClaseAbonoRectificativa = _claseAbonoRectificativa;
			newInstance.TipoRectificativa = _tipoRectificativa;
			newInstance.IdSysCentroProductivo = _idSysCentroProductivo;
			// Returned as the concrete FacturaCompra type, still in the Added state.
			return newInstance;
		}

		#endregion
		
		#region Source Based Properties
		/// <summary>
		/// idBancoSource.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Bancos IdBancoSource
		{
			// A plain pass-through to the data block with no events and no state change, so
			// assigning a related object never marks the invoice changed.
			get { return this.entityData.IdBancoSource; }
			set { this.entityData.IdBancoSource = value; }
		}
		/// <summary>
		/// idSysCentroProductivoSource.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			// Stored in the data block, so CancelEdit and CancelChanges restore this reference
			// along with the columns.
			get { return this.entityData.IdSysCentroProductivoSource; }
			set { this.entityData.IdSysCentroProductivoSource = value; }
		}
		/// <summary>
		/// idFormaPagoSource.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual FormaPagos IdFormaPagoSource
		{
			get { return this.entityData.IdFormaPagoSource; }
			set { this.entityData.IdFormaPagoSource = value; }
		}
		/// <summary>
		/// idMonedaSource.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaSource
		{
			get { return this.entityData.IdMonedaSource; }
			set { this.entityData.IdMonedaSource = value; }
		}
		/// <summary>
		/// idPaisFacturaSource.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Paises IdPaisFacturaSource
		{
			// Not compared by ValueEquals, IsPropertyChanged or HasDataChanged; only the
			// IdPaisFactura column counts as a change.
			get { return this.entityData.IdPaisFacturaSource; }
			set { this.entityData.IdPaisFacturaSource = value; }
		}
		/// <summary>
		/// idProveedorSource.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Proveedor IdProveedorSource
		{
			// Setting this does not update IdProveedor, and setting IdProveedor does not update
			// it; the two are independent here.
			get { return this.entityData.IdProveedorSource; }
			set { this.entityData.IdProveedorSource = value; }
		}
		/// <summary>
		/// idProyectoSource.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Proyecto IdProyectoSource
		{
			// Marked XmlIgnore, so XML serialization leaves the related object out.
			get { return this.entityData.IdProyectoSource; }
			set { this.entityData.IdProyectoSource = value; }
		}
		/// <summary>
		/// idSerieSource.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual Series IdSerieSource
		{
			get { return this.entityData.IdSerieSource; }
			set { this.entityData.IdSerieSource = value; }
		}
		/// <summary>
		/// idTipoTransaccionSource.
		/// </summary>
		[XmlIgnore, Browsable(false), Bindable(BindableSupport.No)]
		public virtual TipoTransaccion IdTipoTransaccionSource
		{
			get { return this.entityData.IdTipoTransaccionSource; }
			set { this.entityData.IdTipoTransaccionSource = value; }
		}
		#endregion

		#region Collections
		/// <summary>
		/// 	
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Pago> PagoCollection
		{
			// The data block creates an empty list on first read, so this getter returns null only
			// after null has been assigned.
			get { return entityData.PagoCollection; }
			set { entityData.PagoCollection = value; }
		}
		/// <summary>
		/// 	
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<VencimientoCompra> VencimientoCompraCollection
		{
			// Assigning a list replaces the reference with no events and no state change.
			get { return entityData.VencimientoCompraCollection; }
			set { entityData.VencimientoCompraCollection = value; }
		}
		/// <summary>
		/// 	
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<AlbaranCompra> AlbaranCompraCollection
		{
			// Copy always copies this list with the shared map, while the map-less data Clone
			// copies it only if it has already been created.
			get { return entityData.AlbaranCompraCollection; }
			set { entityData.AlbaranCompraCollection = value; }
		}
		/// <summary>
		/// 	
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<FacturacionContratoCompra> FacturacionContratoCompraCollection
		{
			get { return entityData.FacturacionContratoCompraCollection; }
			set { entityData.FacturacionContratoCompraCollection = value; }
		}
		#endregion	
		
		#region String Properties

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EjercicioFactura
		{
			get
			{
				return entityData.EjercicioFactura;
			}

			set
			{
				// Assigning the current value does nothing: no events fire and the state does not
				// change. For strings, == compares content.
				if (entityData.EjercicioFactura == value)
					return;

				// ColumnChanging receives the old value and ColumnChanged the new one, because
				// each is read from entityData around the assignment.
				OnColumnChanging(FacturaCompraColumn.EjercicioFactura, entityData.EjercicioFactura);
				entityData.EjercicioFactura = value;
				// Only Unchanged moves to Changed, so an Added or Deleted row keeps its state when
				// a column is edited.
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				// ColumnChanged also notifies the parent list, when there is one, through
				// OnEntityChanged.
				OnColumnChanged(FacturaCompraColumn.EjercicioFactura, entityData.EjercicioFactura);
				OnPropertyChanged("EjercicioFactura");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdFactura
		{
			get
			{
				return entityData.IdFactura;
			}

			set
			{
				// Null and the empty string are different values here, so replacing the default
				// empty string with null counts as a change.
				if (entityData.IdFactura == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdFactura, entityData.IdFactura);
				entityData.IdFactura = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdFactura, entityData.IdFactura);
				OnPropertyChanged("IdFactura");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdSysFactura
		{
			get
			{
				return entityData.IdSysFactura;
			}

			set
			{
				if (entityData.IdSysFactura == value)
					return;

				// ColumnChanging receives the old key before both the column and the key object
				// are updated.
				OnColumnChanging(FacturaCompraColumn.IdSysFactura, entityData.IdSysFactura);
				entityData.IdSysFactura = value;
				// Keeps the key object in step with the column; reading EntityId creates the key
				// on first use.
				this.EntityId.IdSysFactura = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdSysFactura, entityData.IdSysFactura);
				OnPropertyChanged("IdSysFactura");
			}
		}

		/// <summary>
		/// 
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdSysFactura
		{
			// No events, no state change and no effect on EntityId; Copy and both data Clone
			// methods carry the value across.
			get { return entityData.OriginalIdSysFactura; }
			set	{ entityData.OriginalIdSysFactura = value; }
		}
		
		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaFactura
		{
			get
			{
				return entityData.FechaFactura;
			}

			set
			{
				// DateTime == compares ticks only, so two values with the same ticks but a
				// different Kind count as equal and the setter returns early.
				if (entityData.FechaFactura == value)
					return;

				OnColumnChanging(FacturaCompraColumn.FechaFactura, entityData.FechaFactura);
				entityData.FechaFactura = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.FechaFactura, entityData.FechaFactura);
				OnPropertyChanged("FechaFactura");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EstadoFactura
		{
			get
			{
				return entityData.EstadoFactura;
			}

			set
			{
				// Defaults to 0; AddValidationRules adds no rule for it, so any int is stored.
				if (entityData.EstadoFactura == value)
					return;

				OnColumnChanging(FacturaCompraColumn.EstadoFactura, entityData.EstadoFactura);
				entityData.EstadoFactura = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.EstadoFactura, entityData.EstadoFactura);
				OnPropertyChanged("EstadoFactura");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdProveedor
		{
			get
			{
				return entityData.IdProveedor;
			}

			set
			{
				// Defaults to an empty string and is required with at most 20 characters; changing
				// it leaves IdProveedorSource as it was.
				if (entityData.IdProveedor == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdProveedor, entityData.IdProveedor);
				entityData.IdProveedor = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdProveedor, entityData.IdProveedor);
				OnPropertyChanged("IdProveedor");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ObservacionesFactura
		{
			get
			{
				return entityData.ObservacionesFactura;
			}

			set
			{
				// Defaults to null and has only a 255-character limit, so null remains a valid
				// value.
				if (entityData.ObservacionesFactura == value)
					return;

				OnColumnChanging(FacturaCompraColumn.ObservacionesFactura, entityData.ObservacionesFactura);
				entityData.ObservacionesFactura = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.ObservacionesFactura, entityData.ObservacionesFactura);
				OnPropertyChanged("ObservacionesFactura");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal BaseImponible
		{
			get
			{
				return entityData.BaseImponible;
			}

			set
			{
				// Decimal == ignores scale, so storing 10.0 and then assigning 10.00 is not a
				// change, and the stored value keeps its earlier scale.
				if (entityData.BaseImponible == value)
					return;

				OnColumnChanging(FacturaCompraColumn.BaseImponible, entityData.BaseImponible);
				entityData.BaseImponible = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.BaseImponible, entityData.BaseImponible);
				OnPropertyChanged("BaseImponible");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteTotal
		{
			get
			{
				return entityData.ImporteTotal;
			}

			set
			{
				// Stored as given; nothing here recomputes it from BaseImponible, ImporteIVA or
				// the discount.
				if (entityData.ImporteTotal == value)
					return;

				OnColumnChanging(FacturaCompraColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteIVA
		{
			get
			{
				return entityData.ImporteIVA;
			}

			set
			{
				// ImporteIVAEuro is a separate column and is not updated when this amount changes.
				if (entityData.ImporteIVA == value)
					return;

				OnColumnChanging(FacturaCompraColumn.ImporteIVA, entityData.ImporteIVA);
				entityData.ImporteIVA = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.ImporteIVA, entityData.ImporteIVA);
				OnPropertyChanged("ImporteIVA");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteDtoProntoPago
		{
			get
			{
				return entityData.ImporteDtoProntoPago;
			}

			set
			{
				// Not derived from DtoProntoPago here; both values are stored independently.
				if (entityData.ImporteDtoProntoPago == value)
					return;

				OnColumnChanging(FacturaCompraColumn.ImporteDtoProntoPago, entityData.ImporteDtoProntoPago);
				entityData.ImporteDtoProntoPago = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.ImporteDtoProntoPago, entityData.ImporteDtoProntoPago);
				OnPropertyChanged("ImporteDtoProntoPago");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdMoneda
		{
			get
			{
				return entityData.IdMoneda;
			}

			set
			{
				// Required and limited to 3 characters by AddValidationRules, but the setter
				// itself stores any value, including a longer string.
				if (entityData.IdMoneda == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 TratamientoIVA
		{
			get
			{
				return entityData.TratamientoIVA;
			}

			set
			{
				// Defaults to 0, and no validation rule is added for it.
				if (entityData.TratamientoIVA == value)
					return;

				OnColumnChanging(FacturaCompraColumn.TratamientoIVA, entityData.TratamientoIVA);
				entityData.TratamientoIVA = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.TratamientoIVA, entityData.TratamientoIVA);
				OnPropertyChanged("TratamientoIVA");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal DtoProntoPago
		{
			get
			{
				return entityData.DtoProntoPago;
			}

			set
			{
				// The default is written as (decimal)0.0, which equals 0 under decimal ==, so
				// assigning 0 to a new entity does nothing.
				if (entityData.DtoProntoPago == value)
					return;

				OnColumnChanging(FacturaCompraColumn.DtoProntoPago, entityData.DtoProntoPago);
				entityData.DtoProntoPago = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.DtoProntoPago, entityData.DtoProntoPago);
				OnPropertyChanged("DtoProntoPago");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String DireccionFactura
		{
			get
			{
				return entityData.DireccionFactura;
			}

			set
			{
				// Defaults to null, with a 200-character limit.
				if (entityData.DireccionFactura == value)
					return;

				OnColumnChanging(FacturaCompraColumn.DireccionFactura, entityData.DireccionFactura);
				entityData.DireccionFactura = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.DireccionFactura, entityData.DireccionFactura);
				OnPropertyChanged("DireccionFactura");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String CodigoPostalFactura
		{
			get
			{
				return entityData.CodigoPostalFactura;
			}

			set
			{
				// Stored as a string with a 10-character limit, so leading zeros are kept exactly
				// as given.
				if (entityData.CodigoPostalFactura == value)
					return;

				OnColumnChanging(FacturaCompraColumn.CodigoPostalFactura, entityData.CodigoPostalFactura);
				entityData.CodigoPostalFactura = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.CodigoPostalFactura, entityData.CodigoPostalFactura);
				OnPropertyChanged("CodigoPostalFactura");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ProvinciaFactura
		{
			get
			{
				return entityData.ProvinciaFactura;
			}

			set
			{
				// Defaults to null, with a 75-character limit.
				if (entityData.ProvinciaFactura == value)
					return;

				OnColumnChanging(FacturaCompraColumn.ProvinciaFactura, entityData.ProvinciaFactura);
				entityData.ProvinciaFactura = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.ProvinciaFactura, entityData.ProvinciaFactura);
				OnPropertyChanged("ProvinciaFactura");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String MunicipioFactura
		{
			get
			{
				return entityData.MunicipioFactura;
			}

			set
			{
				// Defaults to null, with a 75-character limit.
				if (entityData.MunicipioFactura == value)
					return;

				OnColumnChanging(FacturaCompraColumn.MunicipioFactura, entityData.MunicipioFactura);
				entityData.MunicipioFactura = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.MunicipioFactura, entityData.MunicipioFactura);
				OnPropertyChanged("MunicipioFactura");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdPaisFactura
		{
			get
			{
				return entityData.IdPaisFactura;
			}

			set
			{
				// Defaults to null, with a 3-character limit; IdPaisFacturaSource is not refreshed
				// when the code changes.
				if (entityData.IdPaisFactura == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdPaisFactura, entityData.IdPaisFactura);
				entityData.IdPaisFactura = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdPaisFactura, entityData.IdPaisFactura);
				OnPropertyChanged("IdPaisFactura");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdFormaPago
		{
			get
			{
				return entityData.IdFormaPago;
			}

			set
			{
				// Defaults to null, with a 20-character limit; the FormaPago text column is
				// separate and is not refreshed from this code.
				if (entityData.IdFormaPago == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdFormaPago, entityData.IdFormaPago);
				entityData.IdFormaPago = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdFormaPago, entityData.IdFormaPago);
				OnPropertyChanged("IdFormaPago");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String FormaPago
		{
			get
			{
				return entityData.FormaPago;
			}

			set
			{
				// Defaults to null, with a 150-character limit.
				if (entityData.FormaPago == value)
					return;

				OnColumnChanging(FacturaCompraColumn.FormaPago, entityData.FormaPago);
				entityData.FormaPago = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.FormaPago, entityData.FormaPago);
				OnPropertyChanged("FormaPago");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 NumeroPagos
		{
			get
			{
				return entityData.NumeroPagos;
			}

			set
			{
				// Not tied to the size of PagoCollection or VencimientoCompraCollection; the
				// column and the lists are independent here.
				if (entityData.NumeroPagos == value)
					return;

				OnColumnChanging(FacturaCompraColumn.NumeroPagos, entityData.NumeroPagos);
				entityData.NumeroPagos = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.NumeroPagos, entityData.NumeroPagos);
				OnPropertyChanged("NumeroPagos");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? DiasPrimerPago
		{
			get
			{
				return entityData.DiasPrimerPago;
			}

			set
			{
				// For Int32?, == is lifted: two nulls are equal, and null never equals a number,
				// so going from null to 0 counts as a change.
				if (entityData.DiasPrimerPago == value)
					return;

				OnColumnChanging(FacturaCompraColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				entityData.DiasPrimerPago = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				OnPropertyChanged("DiasPrimerPago");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? DiasSiguientesPagos
		{
			get
			{
				return entityData.DiasSiguientesPagos;
			}

			set
			{
				// Defaults to null; no range rule is added for it.
				if (entityData.DiasSiguientesPagos == value)
					return;

				OnColumnChanging(FacturaCompraColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				entityData.DiasSiguientesPagos = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				OnPropertyChanged("DiasSiguientesPagos");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? DiaPago1
		{
			get
			{
				return entityData.DiaPago1;
			}

			set
			{
				// Defaults to null; any int is accepted, with no day range check here.
				if (entityData.DiaPago1 == value)
					return;

				OnColumnChanging(FacturaCompraColumn.DiaPago1, entityData.DiaPago1);
				entityData.DiaPago1 = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.DiaPago1, entityData.DiaPago1);
				OnPropertyChanged("DiaPago1");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? DiaPago2
		{
			get
			{
				return entityData.DiaPago2;
			}

			set
			{
				// Independent of DiaPago1; nothing here orders or checks the pair.
				if (entityData.DiaPago2 == value)
					return;

				OnColumnChanging(FacturaCompraColumn.DiaPago2, entityData.DiaPago2);
				entityData.DiaPago2 = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.DiaPago2, entityData.DiaPago2);
				OnPropertyChanged("DiaPago2");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? InicioNoPago
		{
			get
			{
				return entityData.InicioNoPago;
			}

			set
			{
				// Lifted DateTime comparison: two nulls are equal, and non-null values are
				// compared by ticks.
				if (entityData.InicioNoPago == value)
					return;

				OnColumnChanging(FacturaCompraColumn.InicioNoPago, entityData.InicioNoPago);
				entityData.InicioNoPago = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.InicioNoPago, entityData.InicioNoPago);
				OnPropertyChanged("InicioNoPago");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FinNoPago
		{
			get
			{
				return entityData.FinNoPago;
			}

			set
			{
				// Stored as given and not checked against InicioNoPago.
				if (entityData.FinNoPago == value)
					return;

				OnColumnChanging(FacturaCompraColumn.FinNoPago, entityData.FinNoPago);
				entityData.FinNoPago = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.FinNoPago, entityData.FinNoPago);
				OnPropertyChanged("FinNoPago");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean VencimientoNatural
		{
			get
			{
				return entityData.VencimientoNatural;
			}

			set
			{
				// Defaults to false, so assigning false to a new entity does nothing.
				if (entityData.VencimientoNatural == value)
					return;

				OnColumnChanging(FacturaCompraColumn.VencimientoNatural, entityData.VencimientoNatural);
				entityData.VencimientoNatural = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.VencimientoNatural, entityData.VencimientoNatural);
				OnPropertyChanged("VencimientoNatural");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteTransporte
		{
			get
			{
				return entityData.ImporteTransporte;
			}

			set
			{
				// Defaults to 0, and no rule is added for it.
				if (entityData.ImporteTransporte == value)
					return;

				OnColumnChanging(FacturaCompraColumn.ImporteTransporte, entityData.ImporteTransporte);
				entityData.ImporteTransporte = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.ImporteTransporte, entityData.ImporteTransporte);
				OnPropertyChanged("ImporteTransporte");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdBanco
		{
			get
			{
				return entityData.IdBanco;
			}

			set
			{
				// Defaults to null, with a 4-character limit; changing the code leaves
				// IdBancoSource as it was.
				if (entityData.IdBanco == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdBanco, entityData.IdBanco);
				entityData.IdBanco = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdBanco, entityData.IdBanco);
				OnPropertyChanged("IdBanco");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdOficinaBanco
		{
			get
			{
				return entityData.IdOficinaBanco;
			}

			set
			{
				// Defaults to null, with a 4-character limit.
				if (entityData.IdOficinaBanco == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				entityData.IdOficinaBanco = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				OnPropertyChanged("IdOficinaBanco");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String DC
		{
			get
			{
				return entityData.DC;
			}

			set
			{
				// Limited to 2 characters by the rules; nothing here checks it against CCC or
				// IBAN.
				if (entityData.DC == value)
					return;

				OnColumnChanging(FacturaCompraColumn.DC, entityData.DC);
				entityData.DC = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.DC, entityData.DC);
				OnPropertyChanged("DC");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String CCC
		{
			get
			{
				return entityData.CCC;
			}

			set
			{
				// Defaults to null, with a 10-character limit.
				if (entityData.CCC == value)
					return;

				OnColumnChanging(FacturaCompraColumn.CCC, entityData.CCC);
				entityData.CCC = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.CCC, entityData.CCC);
				OnPropertyChanged("CCC");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IBAN
		{
			get
			{
				return entityData.IBAN;
			}

			set
			{
				// Defaults to null, with a 25-character limit, and is stored independently of the
				// other bank columns.
				if (entityData.IBAN == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IBAN, entityData.IBAN);
				entityData.IBAN = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IBAN, entityData.IBAN);
				OnPropertyChanged("IBAN");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteBruto
		{
			get
			{
				return entityData.ImporteBruto;
			}

			set
			{
				// Defaults to 0 and is stored independently of the other amounts.
				if (entityData.ImporteBruto == value)
					return;

				OnColumnChanging(FacturaCompraColumn.ImporteBruto, entityData.ImporteBruto);
				entityData.ImporteBruto = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.ImporteBruto, entityData.ImporteBruto);
				OnPropertyChanged("ImporteBruto");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdFacturaProveedor
		{
			get
			{
				return entityData.IdFacturaProveedor;
			}

			set
			{
				// Defaults to null, with a 20-character limit.
				if (entityData.IdFacturaProveedor == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdFacturaProveedor, entityData.IdFacturaProveedor);
				entityData.IdFacturaProveedor = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdFacturaProveedor, entityData.IdFacturaProveedor);
				OnPropertyChanged("IdFacturaProveedor");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdProyecto
		{
			get
			{
				return entityData.IdProyecto;
			}

			set
			{
				// Defaults to null, with a 15-character limit; IdProyectoSource is not refreshed
				// when the code changes.
				if (entityData.IdProyecto == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal BaseImponibleEuro
		{
			get
			{
				return entityData.BaseImponibleEuro;
			}

			set
			{
				// Not derived here from BaseImponible and FactorCambioDivisas; each euro amount is
				// its own column.
				if (entityData.BaseImponibleEuro == value)
					return;

				OnColumnChanging(FacturaCompraColumn.BaseImponibleEuro, entityData.BaseImponibleEuro);
				entityData.BaseImponibleEuro = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.BaseImponibleEuro, entityData.BaseImponibleEuro);
				OnPropertyChanged("BaseImponibleEuro");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteIVAEuro
		{
			get
			{
				return entityData.ImporteIVAEuro;
			}

			set
			{
				if (entityData.ImporteIVAEuro == value)
					return;

				OnColumnChanging(FacturaCompraColumn.ImporteIVAEuro, entityData.ImporteIVAEuro);
				entityData.ImporteIVAEuro = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.ImporteIVAEuro, entityData.ImporteIVAEuro);
				OnPropertyChanged("ImporteIVAEuro");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteTotalEuro
		{
			get
			{
				return entityData.ImporteTotalEuro;
			}

			set
			{
				if (entityData.ImporteTotalEuro == value)
					return;

				OnColumnChanging(FacturaCompraColumn.ImporteTotalEuro, entityData.ImporteTotalEuro);
				entityData.ImporteTotalEuro = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.ImporteTotalEuro, entityData.ImporteTotalEuro);
				OnPropertyChanged("ImporteTotalEuro");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal FactorCambioDivisas
		{
			get
			{
				return entityData.FactorCambioDivisas;
			}

			set
			{
				// The euro amounts are separate columns and are not recomputed when the factor
				// changes.
				if (entityData.FactorCambioDivisas == value)
					return;

				OnColumnChanging(FacturaCompraColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				entityData.FactorCambioDivisas = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				OnPropertyChanged("FactorCambioDivisas");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String NumEntrada
		{
			get
			{
				return entityData.NumEntrada;
			}

			set
			{
				// Defaults to null, with a 15-character limit.
				if (entityData.NumEntrada == value)
					return;

				OnColumnChanging(FacturaCompraColumn.NumEntrada, entityData.NumEntrada);
				entityData.NumEntrada = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.NumEntrada, entityData.NumEntrada);
				OnPropertyChanged("NumEntrada");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FechaRecepcion
		{
			get
			{
				return entityData.FechaRecepcion;
			}

			set
			{
				// Defaults to null and is not compared with FechaFactura.
				if (entityData.FechaRecepcion == value)
					return;

				OnColumnChanging(FacturaCompraColumn.FechaRecepcion, entityData.FechaRecepcion);
				entityData.FechaRecepcion = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.FechaRecepcion, entityData.FechaRecepcion);
				OnPropertyChanged("FechaRecepcion");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal PorcentajeRetencion
		{
			get
			{
				return entityData.PorcentajeRetencion;
			}

			set
			{
				// ImporteRetencion and BaseRetencion are not recomputed when the percentage
				// changes.
				if (entityData.PorcentajeRetencion == value)
					return;

				OnColumnChanging(FacturaCompraColumn.PorcentajeRetencion, entityData.PorcentajeRetencion);
				entityData.PorcentajeRetencion = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.PorcentajeRetencion, entityData.PorcentajeRetencion);
				OnPropertyChanged("PorcentajeRetencion");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdTipoTransaccion
		{
			get
			{
				return entityData.IdTipoTransaccion;
			}

			set
			{
				// Defaults to null; IdTipoTransaccionSource is not refreshed when the id changes.
				if (entityData.IdTipoTransaccion == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				entityData.IdTipoTransaccion = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				OnPropertyChanged("IdTipoTransaccion");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteRetencion
		{
			get
			{
				return entityData.ImporteRetencion;
			}

			set
			{
				if (entityData.ImporteRetencion == value)
					return;

				OnColumnChanging(FacturaCompraColumn.ImporteRetencion, entityData.ImporteRetencion);
				entityData.ImporteRetencion = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.ImporteRetencion, entityData.ImporteRetencion);
				OnPropertyChanged("ImporteRetencion");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteRetencionEuro
		{
			get
			{
				return entityData.ImporteRetencionEuro;
			}

			set
			{
				if (entityData.ImporteRetencionEuro == value)
					return;

				OnColumnChanging(FacturaCompraColumn.ImporteRetencionEuro, entityData.ImporteRetencionEuro);
				entityData.ImporteRetencionEuro = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.ImporteRetencionEuro, entityData.ImporteRetencionEuro);
				OnPropertyChanged("ImporteRetencionEuro");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal BaseRetencion
		{
			get
			{
				return entityData.BaseRetencion;
			}

			set
			{
				if (entityData.BaseRetencion == value)
					return;

				OnColumnChanging(FacturaCompraColumn.BaseRetencion, entityData.BaseRetencion);
				entityData.BaseRetencion = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.BaseRetencion, entityData.BaseRetencion);
				OnPropertyChanged("BaseRetencion");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal BaseRetencionEuro
		{
			get
			{
				return entityData.BaseRetencionEuro;
			}

			set
			{
				if (entityData.BaseRetencionEuro == value)
					return;

				OnColumnChanging(FacturaCompraColumn.BaseRetencionEuro, entityData.BaseRetencionEuro);
				entityData.BaseRetencionEuro = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.BaseRetencionEuro, entityData.BaseRetencionEuro);
				OnPropertyChanged("BaseRetencionEuro");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdSerie
		{
			get
			{
				return entityData.IdSerie;
			}

			set
			{
				// Defaults to an empty string and is required with at most 25 characters.
				if (entityData.IdSerie == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdSerie, entityData.IdSerie);
				entityData.IdSerie = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdSerie, entityData.IdSerie);
				OnPropertyChanged("IdSerie");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Byte[] IdSysStamp
		{
			get
			{
				return entityData.IdSysStamp;
			}

			set
			{
				// For a byte array, == compares references, so assigning a different array with
				// the same bytes counts as a change and raises both events.
				if (entityData.IdSysStamp == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdSysStamp, entityData.IdSysStamp);
				entityData.IdSysStamp = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String SerieProveedor
		{
			get
			{
				return entityData.SerieProveedor;
			}

			set
			{
				// Defaults to null, with a 25-character limit.
				if (entityData.SerieProveedor == value)
					return;

				OnColumnChanging(FacturaCompraColumn.SerieProveedor, entityData.SerieProveedor);
				entityData.SerieProveedor = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.SerieProveedor, entityData.SerieProveedor);
				OnPropertyChanged("SerieProveedor");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64? IdSysFacturaAbona
		{
			get
			{
				return entityData.IdSysFacturaAbona;
			}

			set
			{
				if (entityData.IdSysFacturaAbona == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdSysFacturaAbona, entityData.IdSysFacturaAbona);
				entityData.IdSysFacturaAbona = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdSysFacturaAbona, entityData.IdSysFacturaAbona);
				OnPropertyChanged("IdSysFacturaAbona");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64? IdSysFacturaOriginal
		{
			get
			{
				return entityData.IdSysFacturaOriginal;
			}

			set
			{
				// A separate column from OriginalIdSysFactura, which tracks this entity's own key;
				// the two are never linked here.
				if (entityData.IdSysFacturaOriginal == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdSysFacturaOriginal, entityData.IdSysFacturaOriginal);
				entityData.IdSysFacturaOriginal = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdSysFacturaOriginal, entityData.IdSysFacturaOriginal);
				OnPropertyChanged("IdSysFacturaOriginal");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 ClaseAbonoRectificativa
		{
			get
			{
				return entityData.ClaseAbonoRectificativa;
			}

			set
			{
				// Defaults to 0, and no rule is added for it.
				if (entityData.ClaseAbonoRectificativa == value)
					return;

				OnColumnChanging(FacturaCompraColumn.ClaseAbonoRectificativa, entityData.ClaseAbonoRectificativa);
				entityData.ClaseAbonoRectificativa = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.ClaseAbonoRectificativa, entityData.ClaseAbonoRectificativa);
				OnPropertyChanged("ClaseAbonoRectificativa");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 TipoRectificativa
		{
			get
			{
				return entityData.TipoRectificativa;
			}

			set
			{
				// Defaults to 0, and no rule is added for it.
				if (entityData.TipoRectificativa == value)
					return;

				OnColumnChanging(FacturaCompraColumn.TipoRectificativa, entityData.TipoRectificativa);
				entityData.TipoRectificativa = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.TipoRectificativa, entityData.TipoRectificativa);
				OnPropertyChanged("TipoRectificativa");
			}
		}

		/// <summary>
		/// 	
		/// </summary>
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdSysCentroProductivo
		{
			get
			{
				return entityData.IdSysCentroProductivo;
			}

			set
			{
				// Defaults to null; changing the id leaves IdSysCentroProductivoSource untouched.
				if (entityData.IdSysCentroProductivo == value)
					return;

				OnColumnChanging(FacturaCompraColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				entityData.IdSysCentroProductivo = value;
				if( this.EntityState == EntityState.Unchanged ) this.EntityState = EntityState.Changed;
				OnColumnChanged(FacturaCompraColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		}
		#endregion	

		#region Validation
		/// <summary>
		/// Used by partner subclasses to add any additional rules..
		/// </summary>
		protected override void AddValidationRules()
		{
			// Length limits follow the column sizes. For example, IdMoneda is required and limited
			// to 3 characters, and IdFactura to 15.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdFactura", "Id Factura"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFactura", "Id Factura", 15));
			// IdProveedor is required and limited to 20 characters, and its default empty string
			// is not null.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdProveedor", "Id Proveedor"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProveedor", "Id Proveedor", 20));
			// ObservacionesFactura has only a length rule, so null stays allowed.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ObservacionesFactura", "Observaciones Factura", 255));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdMoneda", "Id Moneda"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdMoneda", "Id Moneda", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DireccionFactura", "Direccion Factura", 200));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostalFactura", "Codigo Postal Factura", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("ProvinciaFactura", "Provincia Factura", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("MunicipioFactura", "Municipio Factura", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPaisFactura", "Id Pais Factura", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFormaPago", "Id Forma Pago", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("FormaPago", "Forma Pago", 150));
			// IdBanco and IdOficinaBanco are each limited to 4 characters; DC is limited to 2, CCC
			// to 10 and IBAN to 25.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdBanco", "Id Banco", 4));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOficinaBanco", "Id Oficina Banco", 4));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DC", "DC", 2));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CCC", "CCC", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IBAN", "IBAN", 25));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFacturaProveedor", "Id Factura Proveedor", 20));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("NumEntrada", "Num Entrada", 15));
			// IdSerie is required and limited to 25 characters, and it also starts as an empty
			// string.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSerie", "Id Serie"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSerie", "Id Serie", 25));
			// IdSysStamp is required even though no constructor or factory takes it; it starts as
			// an empty byte array.
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			// SerieProveedor has only a length limit and defaults to null.
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("SerieProveedor", "Serie Proveedor", 25));
			
			// The event is static, so one handler runs for every instance when its rules are built
			// and can add rules to all invoices.
			if (AfterAddValidationRules != null)
				AfterAddValidationRules(this, new EntityEventArgs(this));
		}
		#endregion
		
		#region Table Metadata
		/// <summary>
		/// Returns the TableName, if exists, mapped to this entity; otherwise returns null.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string TableName
		{
			// A fixed name that does not depend on the instance's data.
			get { return "FacturaCompra"; }
		}

		/// <summary>
		/// Returns the column names for this table.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override string[] TableColumns
		{
			get
			{
                // The order matches the FacturaCompraColumn members used in IsPropertyChanged.
                // IdSysStamp is listed here but is not a constructor argument.
                return new string[] {
				"EjercicioFactura", 
				"IdFactura", 
				"IdSysFactura", 
				"FechaFactura", 
				"EstadoFactura", 
				"IdProveedor", 
				"ObservacionesFactura", 
				"BaseImponible", 
				"ImporteTotal", 
				"ImporteIVA", 
				"ImporteDtoProntoPago", 
				"IdMoneda", 
				"TratamientoIVA", 
				"DtoProntoPago", 
				"DireccionFactura", 
				"CodigoPostalFactura", 
				"ProvinciaFactura", 
				"MunicipioFactura", 
				"IdPaisFactura", 
				"IdFormaPago", 
				"FormaPago", 
				"NumeroPagos", 
				"DiasPrimerPago", 
				"DiasSiguientesPagos", 
				"DiaPago1", 
				"DiaPago2", 
				"InicioNoPago", 
				"FinNoPago", 
				"VencimientoNatural", 
				"ImporteTransporte", 
				"IdBanco", 
				"IdOficinaBanco", 
				"DC", 
				"CCC", 
				"IBAN", 
				"ImporteBruto", 
				"IdFacturaProveedor", 
				"IdProyecto", 
				"BaseImponibleEuro", 
				"ImporteIVAEuro", 
				"ImporteTotalEuro", 
				"FactorCambioDivisas", 
				"NumEntrada", 
				"FechaRecepcion", 
				"PorcentajeRetencion", 
				"IdTipoTransaccion", 
				"ImporteRetencion", 
				"ImporteRetencionEuro", 
				"BaseRetencion", 
				"BaseRetencionEuro", 
				"IdSerie", 
				"IdSysStamp", 
				"SerieProveedor", 
				"IdSysFacturaAbona", 
				"IdSysFacturaOriginal", 
				"ClaseAbonoRectificativa", 
				"TipoRectificativa", 
				"IdSysCentroProductivo"				};
			}
		}
		#endregion
		
		/// <summary>
		/// Occurs before a row has the opportunity to cancel the addition of a new row.
		/// </summary>
		[field:NonSerialized]
		public event CancelAddNewEventHandler CancelAddNew;
		
		/// <summary>
		/// Raises the <see cref="CancelAddNew"/> event.
		/// </summary>
		public void OnCancelAddNew()
		{
			// No handler runs while entity events are suppressed.
			if (!SuppressEntityEvents)
			{
				// Copied to a local so the null check and the call use the same delegate.
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					// Handlers receive empty event data.
					handler(this, EventArgs.Empty);
				}
			}
		}

        #region object overrides
        /// <summary>
        /// Returns true if 2 objects are equal.
        /// </summary>
        /// <param name="Object1">The first object.</param>
        /// <param name="Object2">The second object.</param>
        /// <returns>Returns true if 2 objects are equal.</returns>
        public static bool ValueEquals(FacturaCompraBase Object1, FacturaCompraBase Object2)
        {
            // Two nulls are equal; exactly one null is not.
            if (Object1 == null && Object2 == null)
                return true;
            else if (Object1 == null ^ Object2 == null)
                return false;
            else
            {
                // Only column values are compared. Related source objects, collections and state
                // are not. Every column is checked and none returns early.
                bool equal = true;
                if(!(Object1.EjercicioFactura == Object2.EjercicioFactura)) 
					equal = false;
				// String != compares content and handles null on either side.
				if(Object1.IdFactura != Object2.IdFactura) 
					equal = false;
				if(!(Object1.IdSysFactura == Object2.IdSysFactura)) 
					equal = false;
				// DateTime comparison by ticks.
				if(Object1.FechaFactura != Object2.FechaFactura) 
					equal = false;
				if(!(Object1.EstadoFactura == Object2.EstadoFactura)) 
					equal = false;
				if(Object1.IdProveedor != Object2.IdProveedor) 
					equal = false;
				// For nullable columns, both values must be null or both must be non-null and
				// equal.
				if(Object1.ObservacionesFactura != null && Object2.ObservacionesFactura != null)
				{
					if(Object1.ObservacionesFactura != Object2.ObservacionesFactura) 
						equal = false;
				}
				else if (Object1.ObservacionesFactura == null ^ Object2.ObservacionesFactura == null)
				{
					equal = false;
				}
				// Decimal comparison ignores scale, so 10.0 and 10.00 are equal.
				if(Object1.BaseImponible != Object2.BaseImponible) 
					equal = false;
				if(Object1.ImporteTotal != Object2.ImporteTotal) 
					equal = false;
				if(Object1.ImporteIVA != Object2.ImporteIVA) 
					equal = false;
				if(Object1.ImporteDtoProntoPago != Object2.ImporteDtoProntoPago) 
					equal = false;
				if(Object1.IdMoneda != Object2.IdMoneda) 
					equal = false;
				if(!(Object1.TratamientoIVA == Object2.TratamientoIVA)) 
					equal = false;
				if(Object1.DtoProntoPago != Object2.DtoProntoPago) 
					equal = false;
				// Example: null against "Calle" makes the exclusive-or true, which sets equal to
				// false; two nulls take neither branch.
				if(Object1.DireccionFactura != null && Object2.DireccionFactura != null)
				{
					if(Object1.DireccionFactura != Object2.DireccionFactura) 
						equal = false;
				}
				else if (Object1.DireccionFactura == null ^ Object2.DireccionFactura == null)
				{
					equal = false;
				}
				if(Object1.CodigoPostalFactura != null && Object2.CodigoPostalFactura != null)
				{
					if(Object1.CodigoPostalFactura != Object2.CodigoPostalFactura) 
						equal = false;
				}
				else if (Object1.CodigoPostalFactura == null ^ Object2.CodigoPostalFactura == null)
				{
					equal = false;
				}
				if(Object1.ProvinciaFactura != null && Object2.ProvinciaFactura != null)
				{
					if(Object1.ProvinciaFactura != Object2.ProvinciaFactura) 
						equal = false;
				}
				else if (Object1.ProvinciaFactura == null ^ Object2.ProvinciaFactura == null)
				{
					equal = false;
				}
				if(Object1.MunicipioFactura != null && Object2.MunicipioFactura != null)
				{
					if(Object1.MunicipioFactura != Object2.MunicipioFactura) 
						equal = false;
				}
				else if (Object1.MunicipioFactura == null ^ Object2.MunicipioFactura == null)
				{
					equal = false;
				}
				if(Object1.IdPaisFactura != null && Object2.IdPaisFactura != null)
				{
					if(Object1.IdPaisFactura != Object2.IdPaisFactura) 
						equal = false;
				}
				else if (Object1.IdPaisFactura == null ^ Object2.IdPaisFactura == null)
				{
					equal = false;
				}
				if(Object1.IdFormaPago != null && Object2.IdFormaPago != null)
				{
					if(Object1.IdFormaPago != Object2.IdFormaPago) 
						equal = false;
				}
				else if (Object1.IdFormaPago == null ^ Object2.IdFormaPago == null)
				{
					equal = false;
				}
				if(Object1.FormaPago != null && Object2.FormaPago != null)
				{
					if(Object1.FormaPago != Object2.FormaPago) 
						equal = false;
				}
				else if (Object1.FormaPago == null ^ Object2.FormaPago == null)
				{
					equal = false;
				}
				if(!(Object1.NumeroPagos == Object2.NumeroPagos)) 
					equal = false;
				
				// Example: 30 and 30 stay equal, 30 and null fail through the exclusive-or, and
				// null and null skip both branches.
				if (Object1.DiasPrimerPago != null && Object2.DiasPrimerPago != null)
				{
					if(!(Object1.DiasPrimerPago == Object2.DiasPrimerPago)) 
						equal = false;
				}
				else if (Object1.DiasPrimerPago == null ^ Object2.DiasPrimerPago == null)
				{
					equal = false;
				}
			
				if (Object1.DiasSiguientesPagos != null && Object2.DiasSiguientesPagos != null)
				{
					if(!(Object1.DiasSiguientesPagos == Object2.DiasSiguientesPagos)) 
						equal = false;
				}
				else if (Object1.DiasSiguientesPagos == null ^ Object2.DiasSiguientesPagos == null)
				{
					equal = false;
				}
			
				if (Object1.DiaPago1 != null && Object2.DiaPago1 != null)
				{
					if(!(Object1.DiaPago1 == Object2.DiaPago1)) 
						equal = false;
				}
				else if (Object1.DiaPago1 == null ^ Object2.DiaPago1 == null)
				{
					equal = false;
				}
			
				if (Object1.DiaPago2 != null && Object2.DiaPago2 != null)
				{
					if(!(Object1.DiaPago2 == Object2.DiaPago2)) 
						equal = false;
				}
				else if (Object1.DiaPago2 == null ^ Object2.DiaPago2 == null)
				{
					equal = false;
				}
			
				if (Object1.InicioNoPago != null && Object2.InicioNoPago != null)
				{
					if(Object1.InicioNoPago != Object2.InicioNoPago) 
						equal = false;
				}
				else if (Object1.InicioNoPago == null ^ Object2.InicioNoPago == null)
				{
					equal = false;
				}
			
				if (Object1.FinNoPago != null && Object2.FinNoPago != null)
				{
					if(Object1.FinNoPago != Object2.FinNoPago) 
						equal = false;
				}
				else if (Object1.FinNoPago == null ^ Object2.FinNoPago == null)
				{
					equal = false;
				}
			
				if(!(Object1.VencimientoNatural == Object2.VencimientoNatural)) 
					equal = false;
				if(Object1.ImporteTransporte != Object2.ImporteTransporte) 
					equal = false;
				if(Object1.IdBanco != null && Object2.IdBanco != null)
				{
					if(Object1.IdBanco != Object2.IdBanco) 
						equal = false;
				}
				else if (Object1.IdBanco == null ^ Object2.IdBanco == null)
				{
					equal = false;
				}
				if(Object1.IdOficinaBanco != null && Object2.IdOficinaBanco != null)
				{
					if(Object1.IdOficinaBanco != Object2.IdOficinaBanco) 
						equal = false;
				}
				else if (Object1.IdOficinaBanco == null ^ Object2.IdOficinaBanco == null)
				{
					equal = false;
				}
				if(Object1.DC != null && Object2.DC != null)
				{
					if(Object1.DC != Object2.DC) 
						equal = false;
				}
				else if (Object1.DC == null ^ Object2.DC == null)
				{
					equal = false;
				}
				if(Object1.CCC != null && Object2.CCC != null)
				{
					if(Object1.CCC != Object2.CCC) 
						equal = false;
				}
				else if (Object1.CCC == null ^ Object2.CCC == null)
				{
					equal = false;
				}
				if(Object1.IBAN != null && Object2.IBAN != null)
				{
					if(Object1.IBAN != Object2.IBAN) 
						equal = false;
				}
				else if (Object1.IBAN == null ^ Object2.IBAN == null)
				{
					equal = false;
				}
				if(Object1.ImporteBruto != Object2.ImporteBruto) 
					equal = false;
				if(Object1.IdFacturaProveedor != null && Object2.IdFacturaProveedor != null)
				{
					if(Object1.IdFacturaProveedor != Object2.IdFacturaProveedor) 
						equal = false;
				}
				else if (Object1.IdFacturaProveedor == null ^ Object2.IdFacturaProveedor == null)
				{
					equal = false;
				}
				if(Object1.IdProyecto != null && Object2.IdProyecto != null)
				{
					if(Object1.IdProyecto != Object2.IdProyecto) 
						equal = false;
				}
				else if (Object1.IdProyecto == null ^ Object2.IdProyecto == null)
				{
					equal = false;
				}
				if(Object1.BaseImponibleEuro != Object2.BaseImponibleEuro) 
					equal = false;
				if(Object1.ImporteIVAEuro != Object2.ImporteIVAEuro) 
					equal = false;
				if(Object1.ImporteTotalEuro != Object2.ImporteTotalEuro) 
					equal = false;
				if(Object1.FactorCambioDivisas != Object2.FactorCambioDivisas) 
					equal = false;
				if(Object1.NumEntrada != null && Object2.NumEntrada != null)
				{
					if(Object1.NumEntrada != Object2.NumEntrada) 
						equal = false;
				}
				else if (Object1.NumEntrada == null ^ Object2.NumEntrada == null)
				{
					equal = false;
				}
				if (Object1.FechaRecepcion != null && Object2.FechaRecepcion != null)
				{
					if(Object1.FechaRecepcion != Object2.FechaRecepcion) 
						equal = false;
				}
				else if (Object1.FechaRecepcion == null ^ Object2.FechaRecepcion == null)
				{
					equal = false;
				}
			
				if(Object1.PorcentajeRetencion != Object2.PorcentajeRetencion) 
					equal = false;
				
				if (Object1.IdTipoTransaccion != null && Object2.IdTipoTransaccion != null)
				{
					if(!(Object1.IdTipoTransaccion == Object2.IdTipoTransaccion)) 
						equal = false;
				}
				else if (Object1.IdTipoTransaccion == null ^ Object2.IdTipoTransaccion == null)
				{
					equal = false;
				}
			
				if(Object1.ImporteRetencion != Object2.ImporteRetencion) 
					equal = false;
				if(Object1.ImporteRetencionEuro != Object2.ImporteRetencionEuro) 
					equal = false;
				if(Object1.BaseRetencion != Object2.BaseRetencion) 
					equal = false;
				if(Object1.BaseRetencionEuro != Object2.BaseRetencionEuro) 
					equal = false;
				// IdSerie is compared directly; != on strings still treats null and empty as
				// different values.
				if(Object1.IdSerie != Object2.IdSerie) 
					equal = false;
				if(!(Object1.IdSysStamp == Object2.IdSysStamp)) 
					equal = false;
				if(Object1.SerieProveedor != null && Object2.SerieProveedor != null)
				{
					if(Object1.SerieProveedor != Object2.SerieProveedor) 
						equal = false;
				}
				else if (Object1.SerieProveedor == null ^ Object2.SerieProveedor == null)
				{
					equal = false;
				}
				if (Object1.IdSysFacturaAbona != null && Object2.IdSysFacturaAbona != null)
				{
					if(!(Object1.IdSysFacturaAbona == Object2.IdSysFacturaAbona)) 
						equal = false;
				}
				else if (Object1.IdSysFacturaAbona == null ^ Object2.IdSysFacturaAbona == null)
				{
					equal = false;
				}
			
				if (Object1.IdSysFacturaOriginal != null && Object2.IdSysFacturaOriginal != null)
				{
					if(!(Object1.IdSysFacturaOriginal == Object2.IdSysFacturaOriginal)) 
						equal = false;
				}
				else if (Object1.IdSysFacturaOriginal == null ^ Object2.IdSysFacturaOriginal == null)
				{
					equal = false;
				}
			
				if(!(Object1.ClaseAbonoRectificativa == Object2.ClaseAbonoRectificativa)) 
					equal = false;
				if(!(Object1.TipoRectificativa == Object2.TipoRectificativa)) 
					equal = false;

				if (Object1.IdSysCentroProductivo != null && Object2.IdSysCentroProductivo != null)
				{
					if(!(Object1.IdSysCentroProductivo == Object2.IdSysCentroProductivo)) 
						equal = false;
				}
				else if (Object1.IdSysCentroProductivo == null ^ Object2.IdSysCentroProductivo == null)
				{
					equal = false;
				}
			
                // The result is false if any single column differed.
                return equal;
            }
        } 
        #endregion
        
        #region IComparable
        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns></returns>
        public virtual int CompareTo(object obj)
        {
            throw new NotImplementedException() ;
        }
        #endregion

        #region ICloneableEx
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="existingCopies"></param>
        /// <returns></returns>
        protected virtual FacturaCompra Copy(IDictionary existingCopies)
	    {
	        // A null map is replaced with an empty one, so Copy() and Clone() start a fresh copy
	        // graph.
	        if (existingCopies == null)
            {
                existingCopies = new Hashtable();
            }

            // Built through the parameterless constructor, so it starts with default data in the
            // Added state, no baseline and no backup.
            FacturaCompra copy = new FacturaCompra();
            // Registers this instance before related objects are copied. If one of them points
            // back at this invoice, it then finds the copy in the map and does not recurse again.
            if (!existingCopies.Contains(this))
	            existingCopies.Add(this, copy);
            // Setters on the copy raise no column or list events while it is being filled. The
            // copy starts as Added, and assigning values does not move it to Changed.
            copy.SuppressEntityEvents = true;
			copy.EjercicioFactura = this.EjercicioFactura;
			copy.IdFactura = this.IdFactura;
			// Even with events suppressed, this writes into the copy's own EntityId, so the copy
			// gets its own key object for the same value.
			copy.IdSysFactura = this.IdSysFactura;
			// Goes through a plain setter with no events, so the copy keeps the source's original
			// key as well as the current one.
			copy.OriginalIdSysFactura = this.OriginalIdSysFactura;
			copy.FechaFactura = this.FechaFactura;
			copy.EstadoFactura = this.EstadoFactura;
			copy.IdProveedor = this.IdProveedor;
			copy.ObservacionesFactura = this.ObservacionesFactura;
			copy.BaseImponible = this.BaseImponible;
			copy.ImporteTotal = this.ImporteTotal;
			copy.ImporteIVA = this.ImporteIVA;
			copy.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
			copy.IdMoneda = this.IdMoneda;
			copy.TratamientoIVA = this.TratamientoIVA;
			copy.DtoProntoPago = this.DtoProntoPago;
			copy.DireccionFactura = this.DireccionFactura;
			copy.CodigoPostalFactura = this.CodigoPostalFactura;
			copy.ProvinciaFactura = this.ProvinciaFactura;
			copy.MunicipioFactura = this.MunicipioFactura;
			copy.IdPaisFactura = this.IdPaisFactura;
			copy.IdFormaPago = this.IdFormaPago;
			copy.FormaPago = this.FormaPago;
			copy.NumeroPagos = this.NumeroPagos;
			copy.DiasPrimerPago = this.DiasPrimerPago;
			copy.DiasSiguientesPagos = this.DiasSiguientesPagos;
			copy.DiaPago1 = this.DiaPago1;
			copy.DiaPago2 = this.DiaPago2;
			copy.InicioNoPago = this.InicioNoPago;
			copy.FinNoPago = this.FinNoPago;
			copy.VencimientoNatural = this.VencimientoNatural;
			copy.ImporteTransporte = this.ImporteTransporte;
			copy.IdBanco = this.IdBanco;
			copy.IdOficinaBanco = this.IdOficinaBanco;
			copy.DC = this.DC;
			copy.CCC = this.CCC;
			copy.IBAN = this.IBAN;
			copy.ImporteBruto = this.ImporteBruto;
			copy.IdFacturaProveedor = this.IdFacturaProveedor;
			copy.IdProyecto = this.IdProyecto;
			copy.BaseImponibleEuro = this.BaseImponibleEuro;
			copy.ImporteIVAEuro = this.ImporteIVAEuro;
			copy.ImporteTotalEuro = this.ImporteTotalEuro;
			copy.FactorCambioDivisas = this.FactorCambioDivisas;
			copy.NumEntrada = this.NumEntrada;
			copy.FechaRecepcion = this.FechaRecepcion;
			copy.PorcentajeRetencion = this.PorcentajeRetencion;
			copy.IdTipoTransaccion = this.IdTipoTransaccion;
			copy.ImporteRetencion = this.ImporteRetencion;
			copy.ImporteRetencionEuro = this.ImporteRetencionEuro;
			copy.BaseRetencion = this.BaseRetencion;
			copy.BaseRetencionEuro = this.BaseRetencionEuro;
			copy.IdSerie = this.IdSerie;
			// The copy shares the source's byte array rather than receiving a new one.
			copy.IdSysStamp = this.IdSysStamp;
			copy.SerieProveedor = this.SerieProveedor;
			copy.IdSysFacturaAbona = this.IdSysFacturaAbona;
			copy.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
			copy.ClaseAbonoRectificativa = this.ClaseAbonoRectificativa;
			copy.TipoRectificativa = this.TipoRectificativa;
			copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
	
			// A null source is skipped, so the copy keeps its default null reference.
			if (this.IdBancoSource != null)
			{
				// A related object already copied in this operation is reused, so two references
				// to one object stay one shared copy.
				if (existingCopies.Contains(this.IdBancoSource))
					copy.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
				else
					copy.IdBancoSource = MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
			}
			if (this.IdSysCentroProductivoSource != null)
			{
				if (existingCopies.Contains(this.IdSysCentroProductivoSource))
					copy.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
				else
					copy.IdSysCentroProductivoSource = MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
			}
			if (this.IdFormaPagoSource != null)
			{
				if (existingCopies.Contains(this.IdFormaPagoSource))
					copy.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
				else
					copy.IdFormaPagoSource = MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;
			}
			if (this.IdMonedaSource != null)
			{
				if (existingCopies.Contains(this.IdMonedaSource))
					copy.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
				else
					copy.IdMonedaSource = MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
			}
			if (this.IdPaisFacturaSource != null)
			{
				if (existingCopies.Contains(this.IdPaisFacturaSource))
					copy.IdPaisFacturaSource = existingCopies[this.IdPaisFacturaSource] as Paises;
				else
					copy.IdPaisFacturaSource = MakeCopyOf(this.IdPaisFacturaSource, existingCopies) as Paises;
			}
			if (this.IdProveedorSource != null)
			{
				if (existingCopies.Contains(this.IdProveedorSource))
					copy.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor;
				else
					copy.IdProveedorSource = MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor;
			}
			if (this.IdProyectoSource != null)
			{
				if (existingCopies.Contains(this.IdProyectoSource))
					copy.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
				else
					copy.IdProyectoSource = MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
			}
			if (this.IdSerieSource != null)
			{
				if (existingCopies.Contains(this.IdSerieSource))
					copy.IdSerieSource = existingCopies[this.IdSerieSource] as Series;
				else
					copy.IdSerieSource = MakeCopyOf(this.IdSerieSource, existingCopies) as Series;
			}
			if (this.IdTipoTransaccionSource != null)
			{
				if (existingCopies.Contains(this.IdTipoTransaccionSource))
					copy.IdTipoTransaccionSource = existingCopies[this.IdTipoTransaccionSource] as TipoTransaccion;
				else
					copy.IdTipoTransaccionSource = MakeCopyOf(this.IdTipoTransaccionSource, existingCopies) as TipoTransaccion;
			}
			// Custom fields are copied by name after the column values.
			foreach (DictionaryEntry item in this.CustomFields)
				copy.SetPropertyValue(item.Key.ToString(), item.Value);
			// Each collection is copied with the same map, so entities shared between the
			// collections and the sources stay shared in the copy. The getter creates an empty
			// list if none exists, so the copy always has non-null collections.
			copy.PagoCollection = (Obvobex.Altrix.Model.TList<Pago>) MakeCopyOf(this.PagoCollection, existingCopies);
			copy.VencimientoCompraCollection = (Obvobex.Altrix.Model.TList<VencimientoCompra>) MakeCopyOf(this.VencimientoCompraCollection, existingCopies);
			copy.AlbaranCompraCollection = (Obvobex.Altrix.Model.TList<AlbaranCompra>) MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
			copy.FacturacionContratoCompraCollection = (Obvobex.Altrix.Model.TList<FacturacionContratoCompra>) MakeCopyOf(this.FacturacionContratoCompraCollection, existingCopies);
			// Set last, after all setters have run, so the copy ends with the source's state
			// rather than the default Added.
			copy.EntityState = this.EntityState;
			// Events are turned back on only when the copy is complete.
			copy.SuppressEntityEvents = false;
			// The returned copy is attached to no parent list and has a null baseline and backup
			// of its own.
			return copy;
	    }
	    
		/// <summary>
        /// Creates a copy of this object.
        /// <seealso cref="Obvobex.Altrix.Model.FacturaCompra.Copy"/>
        /// </summary>
		public virtual FacturaCompra Copy()
		{
			// A null map starts a fresh copy graph with the copy of this instance registered
			// first.
			return Copy((IDictionary) null);
		}

 		/// <summary>
		/// Implemented from ICloneable.
        /// <seealso cref="Obvobex.Altrix.Model.FacturaCompra.Copy()"/>
        /// </summary>
	    public object Clone()
	    {
	        // Same result as Copy().
	        return Copy((IDictionary) null);
    	}
    
		/// <summary>
		/// Implemented from ICloneableEx.
        /// <seealso cref="Obvobex.Altrix.Model.FacturaCompra.Copy(IDictionary)"/>
        /// </summary>
	    public object Clone(IDictionary existingCopies)
	    {
    	    // Uses the caller's map, so copies already made in the surrounding operation are
    	    // reused.
    	    return Copy(existingCopies);
    	}

	    /// <summary>
	    /// Copy the value if it's cloneable.
	    /// </summary>
	    /// <param name="x">Value to copy.</param>
	    /// <returns></returns>
	    public static object MakeCopyOf(object x)
	    {
	        // Null passes through unchanged.
	        if (x == null)
                return null;
            else if (x is ICloneable)
            {
    	        // Uses the plain Clone, so no copy map is shared with the caller.
    	        return ((ICloneable) x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
        }  
    
	    /// <summary>
	    /// Copy the value if it's cloneable.
	    /// if the value has already been copied return the copy from the existing copies.
	    /// </summary>
	    /// <param name="x">Value to copy.</param>
	    /// <param name="existingCopies"></param>
	    /// <returns></returns>
	    public static object MakeCopyOf(object x, IDictionary existingCopies)
	    {
	        // Unlike the lookups in Copy, this does not consult the map itself. Copy and the data
	        // Clone check the map for related sources before calling, while the child lists are
	        // passed straight in.
	        if (x == null)
                return null;
            else if (x is ICloneableEx)
            {
    	        // The map is handed on, so the object being copied can reuse copies already made.
    	        return ((ICloneableEx) x).Clone(existingCopies);
            }
            else if (x is ICloneable)
            {
    	        // A plain ICloneable receives no map, so anything it copies is copied afresh.
    	        return ((ICloneable) x).Clone();
            }
            else
                throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
        }           
        
		/// <summary>
		/// Returns a deep copy of the current object.
        /// <seealso cref="Obvobex.Altrix.Model.FacturaCompra.DeepCopy"/>
		/// </summary>
		public virtual FacturaCompra DeepCopy()
		{
			// A deep copy through the shared entity helper, separate from the map-based Copy
			// above.
			return EntityHelper.Clone<FacturaCompra>(this as FacturaCompra);
		}
		#endregion

		#region Backup
		/// <summary>
		/// Begin an edit on an object.
		/// </summary>
        void IEditableObject.BeginEdit()
		{
			if (!inTxn)
			{
                // Snapshot the data so CancelEdit can restore it. The map-less Clone also copies
                // the related source objects and any collections already created. A second
                // BeginEdit while an edit is open is ignored, so the first snapshot is kept.
                this.backupData = this.entityData.Clone() as FacturaCompraBase.FacturaCompraEntityData;
				inTxn = true;
			}
		}

	    /// <summary>
	    /// 
	    /// </summary>
        void IEditableObject.CancelEdit()
	    {
			// Without an open edit this does nothing, which is why CancelChanges can call it
			// unconditionally.
			if (inTxn) 
			{
                // Swaps the whole data block back, which also restores EntityState, because
                // EntityState is stored in entityData.
                this.entityData = this.backupData;
				this.backupData = null;
				inTxn = false;
				// A row that was still new to the binding when the edit began is removed from its
				// parent list on cancel, so an abandoned new row does not stay in the list.
				if (this.bindingIsNew)
				{
				    // Removal happens only when a list is attached, and bindingIsNew itself is
				    // left unchanged by CancelEdit.
				    if (this.parentCollection != null)
				        this.parentCollection.Remove((FacturaCompra) this);
				}
			}	        
	    }

	    /// <summary>
	    /// 
	    /// </summary>
        void IEditableObject.EndEdit()
	    {
			// Without an open edit this does nothing.
			if (inTxn) 
			{
				// The snapshot is dropped first; after EndEdit the pending values cannot be rolled
				// back by CancelEdit.
				this.backupData = null;
                // IsDirty is read before bindingIsNew is cleared, so the new-row branch can still
                // be taken.
                if (this.IsDirty)
                {
                    // A row that is new to the binding and dirty becomes Added. A row that was
                    // Unchanged becomes Changed. Any other state, such as Added or Deleted, is
                    // left as it is.
                    if (this.bindingIsNew)
                    {
                        this.EntityState = EntityState.Added;
                        this.bindingIsNew = false;
                    }
                    else if( this.EntityState == EntityState.Unchanged )
                        this.EntityState = EntityState.Changed;
                }
				// Cleared even when nothing changed, so a later edit is not treated as a new row.
				this.bindingIsNew = false;
				// OnEntityChanged skipped the parent list during the edit, and EndEdit does not
				// send a notification afterwards.
				inTxn = false;
			}
	    }
		#endregion Backup
		
		#region ICloneableEx
		/// <summary>
		/// The parent collection of type TList of FacturaCompra.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override object ParentCollection
		{
		    get { return parentCollection; }
		    // A value that is not a TList<FacturaCompra> is stored as null, which turns off list
		    // notification and removal on cancel.
		    set { parentCollection = value as TList<FacturaCompra>; }
		}

		private void OnEntityChanged()
		{
            // Parent list notification is skipped while events are suppressed or an edit is open,
            // and when there is no parent list.
            if (!SuppressEntityEvents && !inTxn && this.parentCollection != null)
		    {
            	// The list receives the entity as FacturaCompra, its element type.
            	this.parentCollection.EntityChanged(this as FacturaCompra);
            }
		}
		#endregion

		#region entityData
		/// <summary>
		/// This class encapsulates the actual entity data.
		/// </summary>
		[Serializable, EditorBrowsable(EditorBrowsableState.Never)]
        public class FacturaCompraEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// The key column is a plain field with no events. The public property adds change
			/// tracking and keeps the key in step.
			/// </summary>
			public long IdSysFactura;
			/// <summary>
			/// Holds the key value for a row whose key has been edited, and is set only through
			/// OriginalIdSysFactura.
			/// </summary>
			public long OriginalIdSysFactura;
			/// <summary>
			/// Backing field for PagoCollection. It stays null until the list is first read or
			/// assigned, which lets the map-less Clone skip lists that were never created.
			/// </summary>
			private	TList<Pago> _pagoIdSysFactura;
			private	TList<VencimientoCompra> _vencimientoCompraIdSysFactura;
			private	TList<AlbaranCompra> _albaranCompraIdSysFactura;
			private	TList<FacturacionContratoCompra> _facturacionContratoCompraIdSysFactura;
		
			#region Source Based Members		
			/// <summary>
			/// idBancoSource.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Bancos IdBancoSource
			{
				get { return _idBancoSource; }
				set { _idBancoSource = value; }
			}
			/// <summary>
			/// Null by default; the entity-level IdBancoSource property reads and writes this
			/// field.
			/// </summary>
			private Bancos _idBancoSource = null;
			
			/// <summary>
			/// idSysCentroProductivoSource.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual CentrosProductivos IdSysCentroProductivoSource
			{
				get { return _idSysCentroProductivoSource; }
				set { _idSysCentroProductivoSource = value; }
			}
			private CentrosProductivos _idSysCentroProductivoSource = null;
			
			/// <summary>
			/// idFormaPagoSource.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual FormaPagos IdFormaPagoSource
			{
				get { return _idFormaPagoSource; }
				set { _idFormaPagoSource = value; }
			}
			private FormaPagos _idFormaPagoSource = null;
			
			/// <summary>
			/// idMonedaSource.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get { return _idMonedaSource; }
				set { _idMonedaSource = value; }
			}
			private Monedas _idMonedaSource = null;
			
			/// <summary>
			/// idPaisFacturaSource.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Paises IdPaisFacturaSource
			{
				get { return _idPaisFacturaSource; }
				set { _idPaisFacturaSource = value; }
			}
			private Paises _idPaisFacturaSource = null;
			
			/// <summary>
			/// idProveedorSource.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Proveedor IdProveedorSource
			{
				get { return _idProveedorSource; }
				set { _idProveedorSource = value; }
			}
			private Proveedor _idProveedorSource = null;
			
			/// <summary>
			/// idProyectoSource.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Proyecto IdProyectoSource
			{
				get { return _idProyectoSource; }
				set { _idProyectoSource = value; }
			}
			private Proyecto _idProyectoSource = null;
			
			/// <summary>
			/// idSerieSource.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual Series IdSerieSource
			{
				get { return _idSerieSource; }
				set { _idSerieSource = value; }
			}
			private Series _idSerieSource = null;
			
			/// <summary>
			/// idTipoTransaccionSource.
			/// </summary>
			[XmlIgnore, Browsable(false)]
			public virtual TipoTransaccion IdTipoTransaccionSource
			{
				get { return _idTipoTransaccionSource; }
				set { _idTipoTransaccionSource = value; }
			}
			private TipoTransaccion _idTipoTransaccionSource = null;
			#endregion	
			
			#region Collections
			/// <summary>
			/// 	
			/// </summary>
            public TList<Pago> PagoCollection
			{
				get
				{		
					// Created on first read, so the getter returns null only after null has been
					// assigned through the setter.
					if (_pagoIdSysFactura == null)
					{
						_pagoIdSysFactura = new TList<Pago>();
					}
					
					return _pagoIdSysFactura;
				}
				
				// Null may be assigned, and the next read then creates a new empty list.
				set { _pagoIdSysFactura = value; }
			}

			/// <summary>
			/// 	
			/// </summary>
            public TList<VencimientoCompra> VencimientoCompraCollection
			{
				get
				{		
					if (_vencimientoCompraIdSysFactura == null)
					{
						_vencimientoCompraIdSysFactura = new TList<VencimientoCompra>();
					}
					
					return _vencimientoCompraIdSysFactura;
				}
				
				set { _vencimientoCompraIdSysFactura = value; }
			}

			/// <summary>
			/// 	
			/// </summary>
            public TList<AlbaranCompra> AlbaranCompraCollection
			{
				get
				{		
					if (_albaranCompraIdSysFactura == null)
					{
						_albaranCompraIdSysFactura = new TList<AlbaranCompra>();
					}
					
					return _albaranCompraIdSysFactura;
				}
				
				set { _albaranCompraIdSysFactura = value; }
			}

			/// <summary>
			/// 	
			/// </summary>
            public TList<FacturacionContratoCompra> FacturacionContratoCompraCollection
			{
				get
				{		
					if (_facturacionContratoCompraIdSysFactura == null)
					{
						_facturacionContratoCompraIdSysFactura = new TList<FacturacionContratoCompra>();
					}
					
					return _facturacionContratoCompraIdSysFactura;
				}
				
				set { _facturacionContratoCompraIdSysFactura = value; }
			}

			#endregion		

			#region Properties			
			/// <summary>
			/// 	
			/// </summary>
			public System.Int32 EjercicioFactura = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.String IdFactura = string.Empty;

			/// <summary>
			/// 	
			/// </summary>
			public System.DateTime FechaFactura = DateTime.MinValue;

			/// <summary>
			/// 	
			/// </summary>
			public System.Int32 EstadoFactura = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.String IdProveedor = string.Empty;

			/// <summary>
			/// 	
			/// </summary>
			public System.String ObservacionesFactura = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal BaseImponible = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal ImporteTotal = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal ImporteIVA = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal ImporteDtoProntoPago = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.String IdMoneda = string.Empty;

			/// <summary>
			/// 	
			/// </summary>
			public System.Int32 TratamientoIVA = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal DtoProntoPago = (decimal) 0.0;

			/// <summary>
			/// 	
			/// </summary>
			public System.String DireccionFactura = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.String CodigoPostalFactura = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.String ProvinciaFactura = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.String MunicipioFactura = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.String IdPaisFactura = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.String IdFormaPago = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.String FormaPago = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.Int32 NumeroPagos = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.Int32? DiasPrimerPago = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.Int32? DiasSiguientesPagos = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.Int32? DiaPago1 = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.Int32? DiaPago2 = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.DateTime? InicioNoPago = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.DateTime? FinNoPago = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.Boolean VencimientoNatural = false;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal ImporteTransporte = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.String IdBanco = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.String IdOficinaBanco = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.String DC = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.String CCC = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.String IBAN = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal ImporteBruto = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.String IdFacturaProveedor = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.String IdProyecto = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal BaseImponibleEuro = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal ImporteIVAEuro = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal ImporteTotalEuro = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal FactorCambioDivisas = (decimal) 0.0;

			/// <summary>
			/// 	
			/// </summary>
			public System.String NumEntrada = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.DateTime? FechaRecepcion = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal PorcentajeRetencion = (decimal) 0.0;

			/// <summary>
			/// 	
			/// </summary>
			public System.Int32? IdTipoTransaccion = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal ImporteRetencion = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal ImporteRetencionEuro = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal BaseRetencion = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.Decimal BaseRetencionEuro = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.String IdSerie = string.Empty;

			/// <summary>
			/// 	
			/// </summary>
			public System.Byte[] IdSysStamp = new byte[0];

			/// <summary>
			/// 	
			/// </summary>
			public System.String SerieProveedor = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.Int64? IdSysFacturaAbona = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.Int64? IdSysFacturaOriginal = null;

			/// <summary>
			/// 	
			/// </summary>
			public System.Int32 ClaseAbonoRectificativa = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.Int32 TipoRectificativa = 0;

			/// <summary>
			/// 	
			/// </summary>
			public System.Int32? IdSysCentroProductivo = null;
			#endregion

			#region ICloneable Members
			/// <summary>
			/// Clones this instance.
			/// </summary>
			/// <returns></returns>
			public object Clone()
			{
                // Builds a new block and copies each column field; strings and the byte array are
                // copied as references, not as new contents.
                FacturaCompraBase.FacturaCompraEntityData _tmp = new FacturaCompraBase.FacturaCompraEntityData();
				// The key and its original value come first; neither field has an initializer, so
				// both would otherwise be 0.
				_tmp.IdSysFactura = this.IdSysFactura;
				_tmp.OriginalIdSysFactura = this.OriginalIdSysFactura;
				_tmp.EjercicioFactura = this.EjercicioFactura;
				_tmp.IdFactura = this.IdFactura;
				_tmp.FechaFactura = this.FechaFactura;
				_tmp.EstadoFactura = this.EstadoFactura;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.ObservacionesFactura = this.ObservacionesFactura;
				_tmp.BaseImponible = this.BaseImponible;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteIVA = this.ImporteIVA;
				_tmp.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.TratamientoIVA = this.TratamientoIVA;
				_tmp.DtoProntoPago = this.DtoProntoPago;
				_tmp.DireccionFactura = this.DireccionFactura;
				_tmp.CodigoPostalFactura = this.CodigoPostalFactura;
				_tmp.ProvinciaFactura = this.ProvinciaFactura;
				_tmp.MunicipioFactura = this.MunicipioFactura;
				_tmp.IdPaisFactura = this.IdPaisFactura;
				_tmp.IdFormaPago = this.IdFormaPago;
				_tmp.FormaPago = this.FormaPago;
				_tmp.NumeroPagos = this.NumeroPagos;
				_tmp.DiasPrimerPago = this.DiasPrimerPago;
				_tmp.DiasSiguientesPagos = this.DiasSiguientesPagos;
				_tmp.DiaPago1 = this.DiaPago1;
				_tmp.DiaPago2 = this.DiaPago2;
				_tmp.InicioNoPago = this.InicioNoPago;
				_tmp.FinNoPago = this.FinNoPago;
				_tmp.VencimientoNatural = this.VencimientoNatural;
				_tmp.ImporteTransporte = this.ImporteTransporte;
				_tmp.IdBanco = this.IdBanco;
				_tmp.IdOficinaBanco = this.IdOficinaBanco;
				_tmp.DC = this.DC;
				_tmp.CCC = this.CCC;
				_tmp.IBAN = this.IBAN;
				_tmp.ImporteBruto = this.ImporteBruto;
				_tmp.IdFacturaProveedor = this.IdFacturaProveedor;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.BaseImponibleEuro = this.BaseImponibleEuro;
				_tmp.ImporteIVAEuro = this.ImporteIVAEuro;
				_tmp.ImporteTotalEuro = this.ImporteTotalEuro;
				_tmp.FactorCambioDivisas = this.FactorCambioDivisas;
				_tmp.NumEntrada = this.NumEntrada;
				_tmp.FechaRecepcion = this.FechaRecepcion;
				_tmp.PorcentajeRetencion = this.PorcentajeRetencion;
				_tmp.IdTipoTransaccion = this.IdTipoTransaccion;
				_tmp.ImporteRetencion = this.ImporteRetencion;
				_tmp.ImporteRetencionEuro = this.ImporteRetencionEuro;
				_tmp.BaseRetencion = this.BaseRetencion;
				_tmp.BaseRetencionEuro = this.BaseRetencionEuro;
				_tmp.IdSerie = this.IdSerie;
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.SerieProveedor = this.SerieProveedor;
				_tmp.IdSysFacturaAbona = this.IdSysFacturaAbona;
				_tmp.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
				_tmp.ClaseAbonoRectificativa = this.ClaseAbonoRectificativa;
				_tmp.TipoRectificativa = this.TipoRectificativa;
				_tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
				// With no copy map, each related object is copied on its own. Two fields pointing
				// at one object therefore end up with two different copies.
				if (this.IdBancoSource != null) _tmp.IdBancoSource = FacturaCompraBase.MakeCopyOf(this.IdBancoSource) as Bancos;
				if (this.IdSysCentroProductivoSource != null) _tmp.IdSysCentroProductivoSource = FacturaCompraBase.MakeCopyOf(this.IdSysCentroProductivoSource) as CentrosProductivos;
				if (this.IdFormaPagoSource != null) _tmp.IdFormaPagoSource = FacturaCompraBase.MakeCopyOf(this.IdFormaPagoSource) as FormaPagos;
				if (this.IdMonedaSource != null) _tmp.IdMonedaSource = FacturaCompraBase.MakeCopyOf(this.IdMonedaSource) as Monedas;
				if (this.IdPaisFacturaSource != null) _tmp.IdPaisFacturaSource = FacturaCompraBase.MakeCopyOf(this.IdPaisFacturaSource) as Paises;
				if (this.IdProveedorSource != null) _tmp.IdProveedorSource = FacturaCompraBase.MakeCopyOf(this.IdProveedorSource) as Proveedor;
				if (this.IdProyectoSource != null) _tmp.IdProyectoSource = FacturaCompraBase.MakeCopyOf(this.IdProyectoSource) as Proyecto;
				if (this.IdSerieSource != null) _tmp.IdSerieSource = FacturaCompraBase.MakeCopyOf(this.IdSerieSource) as Series;
				if (this.IdTipoTransaccionSource != null) _tmp.IdTipoTransaccionSource = FacturaCompraBase.MakeCopyOf(this.IdTipoTransaccionSource) as TipoTransaccion;
				// Checks the backing field and not the property, so a list that was never created
				// is not created here just to be copied.
				if (this._pagoIdSysFactura != null) _tmp.PagoCollection = (Obvobex.Altrix.Model.TList<Pago>) FacturaCompraBase.MakeCopyOf(this.PagoCollection);
				if (this._vencimientoCompraIdSysFactura != null) _tmp.VencimientoCompraCollection = (Obvobex.Altrix.Model.TList<VencimientoCompra>) FacturaCompraBase.MakeCopyOf(this.VencimientoCompraCollection);
				if (this._albaranCompraIdSysFactura != null) _tmp.AlbaranCompraCollection = (Obvobex.Altrix.Model.TList<AlbaranCompra>) FacturaCompraBase.MakeCopyOf(this.AlbaranCompraCollection);
				if (this._facturacionContratoCompraIdSysFactura != null) _tmp.FacturacionContratoCompraCollection = (Obvobex.Altrix.Model.TList<FacturacionContratoCompra>) FacturaCompraBase.MakeCopyOf(this.FacturacionContratoCompraCollection);
				// The state travels with the data, so restoring a snapshot also restores the
				// state.
				_tmp.EntityState = this.EntityState;
				// The result is a separate block, so swapping it in does not share column storage
				// with the source.
				return _tmp;
			}
			
			/// <summary>
			/// Clones the specified existingcopies.
			/// </summary>
			/// <param name="existingCopies">The existing copies.</param>
			/// <returns></returns>
            public object Clone(IDictionary existingCopies)
            {
                // Same rules as Copy(IDictionary): copies already in the map are reused, and a
                // null map starts a new graph.
                if (existingCopies == null)
                    existingCopies = new Hashtable();

                FacturaCompraBase.FacturaCompraEntityData _tmp = new FacturaCompraBase.FacturaCompraEntityData();
				_tmp.IdSysFactura = this.IdSysFactura;
				_tmp.OriginalIdSysFactura = this.OriginalIdSysFactura;
				_tmp.EjercicioFactura = this.EjercicioFactura;
				_tmp.IdFactura = this.IdFactura;
				_tmp.FechaFactura = this.FechaFactura;
				_tmp.EstadoFactura = this.EstadoFactura;
				_tmp.IdProveedor = this.IdProveedor;
				_tmp.ObservacionesFactura = this.ObservacionesFactura;
				_tmp.BaseImponible = this.BaseImponible;
				_tmp.ImporteTotal = this.ImporteTotal;
				_tmp.ImporteIVA = this.ImporteIVA;
				_tmp.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
				_tmp.IdMoneda = this.IdMoneda;
				_tmp.TratamientoIVA = this.TratamientoIVA;
				_tmp.DtoProntoPago = this.DtoProntoPago;
				_tmp.DireccionFactura = this.DireccionFactura;
				_tmp.CodigoPostalFactura = this.CodigoPostalFactura;
				_tmp.ProvinciaFactura = this.ProvinciaFactura;
				_tmp.MunicipioFactura = this.MunicipioFactura;
				_tmp.IdPaisFactura = this.IdPaisFactura;
				_tmp.IdFormaPago = this.IdFormaPago;
				_tmp.FormaPago = this.FormaPago;
				_tmp.NumeroPagos = this.NumeroPagos;
				_tmp.DiasPrimerPago = this.DiasPrimerPago;
				_tmp.DiasSiguientesPagos = this.DiasSiguientesPagos;
				_tmp.DiaPago1 = this.DiaPago1;
				_tmp.DiaPago2 = this.DiaPago2;
				_tmp.InicioNoPago = this.InicioNoPago;
				_tmp.FinNoPago = this.FinNoPago;
				_tmp.VencimientoNatural = this.VencimientoNatural;
				_tmp.ImporteTransporte = this.ImporteTransporte;
				_tmp.IdBanco = this.IdBanco;
				_tmp.IdOficinaBanco = this.IdOficinaBanco;
				_tmp.DC = this.DC;
				_tmp.CCC = this.CCC;
				_tmp.IBAN = this.IBAN;
				_tmp.ImporteBruto = this.ImporteBruto;
				_tmp.IdFacturaProveedor = this.IdFacturaProveedor;
				_tmp.IdProyecto = this.IdProyecto;
				_tmp.BaseImponibleEuro = this.BaseImponibleEuro;
				_tmp.ImporteIVAEuro = this.ImporteIVAEuro;
				_tmp.ImporteTotalEuro = this.ImporteTotalEuro;
				_tmp.FactorCambioDivisas = this.FactorCambioDivisas;
				_tmp.NumEntrada = this.NumEntrada;
				_tmp.FechaRecepcion = this.FechaRecepcion;
				_tmp.PorcentajeRetencion = this.PorcentajeRetencion;
				_tmp.IdTipoTransaccion = this.IdTipoTransaccion;
				_tmp.ImporteRetencion = this.ImporteRetencion;
				_tmp.ImporteRetencionEuro = this.ImporteRetencionEuro;
				_tmp.BaseRetencion = this.BaseRetencion;
				_tmp.BaseRetencionEuro = this.BaseRetencionEuro;
				_tmp.IdSerie = this.IdSerie;
				_tmp.IdSysStamp = this.IdSysStamp;
				_tmp.SerieProveedor = this.SerieProveedor;
				_tmp.IdSysFacturaAbona = this.IdSysFacturaAbona;
				_tmp.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
				_tmp.ClaseAbonoRectificativa = this.ClaseAbonoRectificativa;
				_tmp.TipoRectificativa = this.TipoRectificativa;
				_tmp.IdSysCentroProductivo = this.IdSysCentroProductivo;
				// Each related source is looked up in the map before copying, so a source also
				// reached elsewhere in the graph ends up with one copy.
				if (this.IdBancoSource != null)
				{
					if (existingCopies.Contains(this.IdBancoSource))
						_tmp.IdBancoSource = existingCopies[this.IdBancoSource] as Bancos;
					else
						_tmp.IdBancoSource = FacturaCompraBase.MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
				}
				if (this.IdSysCentroProductivoSource != null)
				{
					if (existingCopies.Contains(this.IdSysCentroProductivoSource))
						_tmp.IdSysCentroProductivoSource = existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos;
					else
						_tmp.IdSysCentroProductivoSource = FacturaCompraBase.MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
				}
				if (this.IdFormaPagoSource != null)
				{
					if (existingCopies.Contains(this.IdFormaPagoSource))
						_tmp.IdFormaPagoSource = existingCopies[this.IdFormaPagoSource] as FormaPagos;
					else
						_tmp.IdFormaPagoSource = FacturaCompraBase.MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;
				}
				if (this.IdMonedaSource != null)
				{
					if (existingCopies.Contains(this.IdMonedaSource))
						_tmp.IdMonedaSource = existingCopies[this.IdMonedaSource] as Monedas;
					else
						_tmp.IdMonedaSource = FacturaCompraBase.MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
				}
				if (this.IdPaisFacturaSource != null)
				{
					if (existingCopies.Contains(this.IdPaisFacturaSource))
						_tmp.IdPaisFacturaSource = existingCopies[this.IdPaisFacturaSource] as Paises;
					else
						_tmp.IdPaisFacturaSource = FacturaCompraBase.MakeCopyOf(this.IdPaisFacturaSource, existingCopies) as Paises;
				}
				if (this.IdProveedorSource != null)
				{
					if (existingCopies.Contains(this.IdProveedorSource))
						_tmp.IdProveedorSource = existingCopies[this.IdProveedorSource] as Proveedor;
					else
						_tmp.IdProveedorSource = FacturaCompraBase.MakeCopyOf(this.IdProveedorSource, existingCopies) as Proveedor;
				}
				if (this.IdProyectoSource != null)
				{
					if (existingCopies.Contains(this.IdProyectoSource))
						_tmp.IdProyectoSource = existingCopies[this.IdProyectoSource] as Proyecto;
					else
						_tmp.IdProyectoSource = FacturaCompraBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
				}
				if (this.IdSerieSource != null)
				{
					if (existingCopies.Contains(this.IdSerieSource))
						_tmp.IdSerieSource = existingCopies[this.IdSerieSource] as Series;
					else
						_tmp.IdSerieSource = FacturaCompraBase.MakeCopyOf(this.IdSerieSource, existingCopies) as Series;
				}
				if (this.IdTipoTransaccionSource != null)
				{
					if (existingCopies.Contains(this.IdTipoTransaccionSource))
						_tmp.IdTipoTransaccionSource = existingCopies[this.IdTipoTransaccionSource] as TipoTransaccion;
					else
						_tmp.IdTipoTransaccionSource = FacturaCompraBase.MakeCopyOf(this.IdTipoTransaccionSource, existingCopies) as TipoTransaccion;
				}
				// Reads through the lazy getters, so both this instance and the copy end up with
				// non-null, possibly empty, lists.
				_tmp.PagoCollection = (Obvobex.Altrix.Model.TList<Pago>) FacturaCompraBase.MakeCopyOf(this.PagoCollection, existingCopies);
				_tmp.VencimientoCompraCollection = (Obvobex.Altrix.Model.TList<VencimientoCompra>) FacturaCompraBase.MakeCopyOf(this.VencimientoCompraCollection, existingCopies);
				_tmp.AlbaranCompraCollection = (Obvobex.Altrix.Model.TList<AlbaranCompra>) FacturaCompraBase.MakeCopyOf(this.AlbaranCompraCollection, existingCopies);
				_tmp.FacturacionContratoCompraCollection = (Obvobex.Altrix.Model.TList<FacturacionContratoCompra>) FacturaCompraBase.MakeCopyOf(this.FacturacionContratoCompraCollection, existingCopies);
				// The state is copied last, and this block itself is never added to the map.
				_tmp.EntityState = this.EntityState;
				return _tmp;
            }

            #endregion
			
			#region Data Properties
			/// <summary>
			/// New data blocks, including those made by CancelChanges when no original exists,
			/// start as Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
			/// <summary>
			/// 
			/// </summary>
			[Browsable(false), XmlIgnore]
			public EntityState EntityState
			{
				get { return this.currentEntityState; }
				set { this.currentEntityState = value; }
			}
			#endregion Data Properties			
		}
		#endregion
		
        #region CancelAddNewEventHandler
        /// <summary>
		/// Represents the method that will handle the <see cref="Obvobex.Altrix.Model.FacturaCompraBase.CancelAddNew"/> event raised for a <see cref="FacturaCompra"/>.		
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion CancelAddNewEventHandler
		
		#region Changed EventHandler
		
		/// <summary>
		/// Occurs when the specified property on this <see cref="FacturaCompra"/> object is changing.		
		/// <seealso cref="Obvobex.Altrix.Model.FacturaCompraBase.OnColumnChanging(FacturaCompraColumn)"/>
		/// </summary>
        [field:NonSerialized]
        public event FacturaCompraEventHandler ColumnChanging;
		
		/// <summary>
		/// Occurs after the specified property on this <see cref="FacturaCompra"/> object has changed.        
		/// <seealso cref="Obvobex.Altrix.Model.FacturaCompraBase.OnColumnChanged(FacturaCompraColumn)"/>        
		/// </summary>
        [field:NonSerialized]
        public event FacturaCompraEventHandler ColumnChanged;

		#endregion
		#region Properties

        #region CurrentEdit
        
        /// <summary>
        /// Gets the original values of the object.  This along with CurrentEdit is used to determine
        /// what values have changed on a column-by-column basis.
        /// <seealso cref="Obvobex.Altrix.Model.FacturaCompra.HasDataChanged()"/>
        /// </summary>
        [Browsable(false)]
        public FacturaCompraBase.FacturaCompraEntityData OriginalData
        {
            // Returns the stored baseline itself, not a copy, so changing its fields moves what
            // IsPropertyChanged, HasDataChanged and CancelChanges compare against.
            get { return _originalData; }
        }
        #endregion

		#region EntityState
		/// <summary>
		/// Gets or sets the state of this entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override EntityState EntityState
		{
			// EntityState lives in the data block, so swapping entityData in CancelEdit or
			// CancelChanges also swaps the state.
			get { return entityData.EntityState; }
			set { entityData.EntityState = value; }
		}
		#endregion

		#region EntityTrackingKey
		/// <summary>
		/// Gets a string used to track each instance throughout its lifetime.
		/// </summary>
		[XmlIgnore]
		public override string EntityTrackingKey
		{
			get
			{
				// Example: if IdSysFactura is 42 at the first read, the key is "FacturaCompra|42";
				// if the first read happened while the id was 0, it stays "FacturaCompra|0" after
				// the id changes.
				if ( entityTrackingKey == null )
					entityTrackingKey = new StringBuilder("FacturaCompra").Append("|").Append( IdSysFactura.ToString() ).ToString();
				return entityTrackingKey;
			}			
			set
			{
				// Null is ignored, so the key can be replaced but never cleared.
				if(value != null)entityTrackingKey = value;
			}
		} 
		#endregion	
		
		#region EntityId
		/// <summary>
		/// Gets the unique identifier for this entity.		
		/// </summary>
	    [XmlIgnore]
	    public virtual FacturaCompraKey EntityId
		{
			get
			{ 
				if (_entityId == null)
				{
					// The key is built from this entity, and the IdSysFactura setter then writes
					// into it.
					_entityId = new FacturaCompraKey(this);
				}
			
			    return _entityId; 
			}
			set 
			{ 
				// The key is pointed back at this entity before it is stored.
				if (value != null)
				    value.Entity = this;

				// Assigning null drops the key, and the next read creates a new one from this
				// entity.
				_entityId = value; 
			}
		}
		#endregion
		
		#region IsInternal
		/// <summary>
		/// Determines whether this instance is internal.
		/// </summary>
		/// <value><c>true</c> if this instance is internal; otherwise, <c>false</c> .</value>
		[Browsable(false)]
		public override bool IsInternal
		{
			// Fixed at false for this entity type.
			get { return false; }
		}
		#endregion
		#endregion
		
	    #region Methods
		
		#region Accept and Cancel Changes
		/// <summary>
		/// Reverts the entity to the values it had when the last AcceptChanges was called.
		/// </summary>
		public override void CancelChanges()
		{
			// A pending IEditableObject edit is cancelled first, so its snapshot cannot overwrite
			// the restore below.
			IEditableObject obj = (IEditableObject) this;
			obj.CancelEdit();

			// The data block is swapped directly, so no ColumnChanging, ColumnChanged or list
			// notification is raised for the restored values.
			this.entityData = null;
			// Example: after AcceptChanges with ImporteTotal 100 and a later edit to 120, this
			// restores 100 along with the entity state recorded when the baseline was taken.
			if (this._originalData != null)
			{
				// A copy is used, so later edits do not change the stored originals. Related
				// sources and created lists are copied too.
				this.entityData = this._originalData.Clone() as FacturaCompraBase.FacturaCompraEntityData;
			}
			else
			{
				// Without accepted originals, the entity goes back to default values in the Added
				// state.
				this.entityData = new FacturaCompraBase.FacturaCompraEntityData();
			}
		}

		/// <summary>
		/// Accepts the changes made to this object and keeps the current values as the original ones.
		/// </summary>
		public override void AcceptChanges()
		{
			// The base runs first. The snapshot is then taken from the data as it stands after the
			// base call.
			base.AcceptChanges();

			// Dropping the old reference first means that if Clone throws, no baseline is left
			// rather than the previous one.
			this._originalData = null;
			// Each AcceptChanges replaces the baseline that IsPropertyChanged, HasDataChanged and
			// GetOriginalEntity compare against.
			this._originalData = this.entityData.Clone() as FacturaCompraBase.FacturaCompraEntityData;
		}
		#endregion
		    
		#region GetOriginalEntity
		/// <summary>
		/// Gets the original values since the last AcceptChanges was called.
		/// <seealso cref="Obvobex.Altrix.Model.FacturaCompraBase.OriginalData"/>
		/// </summary>
		public FacturaCompra GetOriginalEntity()
		{
			// Rebuilt through the factory, so IdSysStamp, OriginalIdSysFactura, related sources
			// and collections are not carried over. The result starts in the default Added state.
			if(_originalData != null)
			    return CreateFacturaCompra(_originalData.EjercicioFactura, _originalData.IdFactura, _originalData.IdSysFactura, _originalData.FechaFactura, _originalData.EstadoFactura, _originalData.IdProveedor, _originalData.ObservacionesFactura, _originalData.BaseImponible, _originalData.ImporteTotal, _originalData.ImporteIVA, _originalData.ImporteDtoProntoPago, _originalData.IdMoneda, _originalData.TratamientoIVA, _originalData.DtoProntoPago, _originalData.DireccionFactura, _originalData.CodigoPostalFactura, _originalData.ProvinciaFactura, _originalData.MunicipioFactura, _originalData.IdPaisFactura, _originalData.IdFormaPago, _originalData.FormaPago, _originalData.NumeroPagos, _originalData.DiasPrimerPago, _originalData.DiasSiguientesPagos, _originalData.DiaPago1, _originalData.DiaPago2, _originalData.InicioNoPago, _originalData.FinNoPago, _originalData.VencimientoNatural, _originalData.ImporteTransporte, _originalData.IdBanco, _originalData.IdOficinaBanco, _originalData.DC, _originalData.CCC, _originalData.IBAN, _originalData.ImporteBruto, _originalData.IdFacturaProveedor, _originalData.IdProyecto, _originalData.BaseImponibleEuro, _originalData.ImporteIVAEuro, _originalData.ImporteTotalEuro, _originalData.FactorCambioDivisas, _originalData.NumEntrada, _originalData.FechaRecepcion, _originalData.PorcentajeRetencion, _originalData.IdTipoTransaccion, _originalData.ImporteRetencion, _originalData.ImporteRetencionEuro, _originalData.BaseRetencion, _originalData.BaseRetencionEuro, _originalData.IdSerie, _originalData.SerieProveedor, _originalData.IdSysFacturaAbona, _originalData.IdSysFacturaOriginal, _originalData.ClaseAbonoRectificativa, _originalData.TipoRectificativa, _originalData.IdSysCentroProductivo);
			// With no accepted originals, a copy of the current values is returned instead.
			return (FacturaCompra)this.Clone();
		}
		#endregion

		#region Changed Column Methods
		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="FacturaCompraColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanging(FacturaCompraColumn column)
		{
			// This overload passes null as the value to handlers.
			OnColumnChanging(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="FacturaCompraColumn"/> which has raised the event.</param>
		public virtual void OnColumnChanged(FacturaCompraColumn column)
		{
			// Passes null as the value, and through the two-argument overload it also notifies the
			// parent list.
			OnColumnChanged(column, null);
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanging"/> event.
		/// </summary>
		/// <param name="column">The <see cref="FacturaCompraColumn"/> which has raised the event.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanging(FacturaCompraColumn column, object value)
		{
			// With events suppressed, as during Copy, neither the handler nor the list
			// notification runs.
			if (!SuppressEntityEvents)
			{
				// Copied to a local so the null check and the call use the same handler list.
				FacturaCompraEventHandler handler = ColumnChanging;
				if (handler != null)
				{
					handler(this, new FacturaCompraEventArgs(column, value));
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="ColumnChanged"/> event.
		/// </summary>
		/// <param name="column">The <see cref="FacturaCompraColumn"/> which has raised the event.</param>
		/// <param name="value">The value of the column.</param>
		public virtual void OnColumnChanged(FacturaCompraColumn column, object value)
		{
			if (!SuppressEntityEvents)
			{
				FacturaCompraEventHandler handler = ColumnChanged;
				if (handler != null)
				{
					handler(this, new FacturaCompraEventArgs(column, value));
				}

				// The parent list is told after the handlers have run, and only when events are
				// not suppressed.
				OnEntityChanged();
			}
		}

		#region IsPropertyChanged
		/// <summary>
		/// Determines whether the specified column has been changed.
		/// </summary>
		/// <param name="column">The column.</param>
		public bool IsPropertyChanged(FacturaCompraColumn column)
		{
			// Compares against the snapshot from the last AcceptChanges. Columns not listed return
			// false.
			if (_originalData == null)
				return true;
			// A missing baseline has already returned true above, for every column, including ones
			// this switch does not list.
			switch(column)
			{
                // Each case uses the operator for its type: value comparison for numbers, dates
                // and strings, and lifted comparison for nullable columns.
                case FacturaCompraColumn.EjercicioFactura: return entityData.EjercicioFactura != _originalData.EjercicioFactura;
                case FacturaCompraColumn.IdFactura: return entityData.IdFactura != _originalData.IdFactura;
                case FacturaCompraColumn.IdSysFactura: return entityData.IdSysFactura != _originalData.IdSysFactura;
                case FacturaCompraColumn.FechaFactura: return entityData.FechaFactura != _originalData.FechaFactura;
                case FacturaCompraColumn.EstadoFactura: return entityData.EstadoFactura != _originalData.EstadoFactura;
                case FacturaCompraColumn.IdProveedor: return entityData.IdProveedor != _originalData.IdProveedor;
                case FacturaCompraColumn.ObservacionesFactura: return entityData.ObservacionesFactura != _originalData.ObservacionesFactura;
                case FacturaCompraColumn.BaseImponible: return entityData.BaseImponible != _originalData.BaseImponible;
                case FacturaCompraColumn.ImporteTotal: return entityData.ImporteTotal != _originalData.ImporteTotal;
                case FacturaCompraColumn.ImporteIVA: return entityData.ImporteIVA != _originalData.ImporteIVA;
                case FacturaCompraColumn.ImporteDtoProntoPago: return entityData.ImporteDtoProntoPago != _originalData.ImporteDtoProntoPago;
                case FacturaCompraColumn.IdMoneda: return entityData.IdMoneda != _originalData.IdMoneda;
                case FacturaCompraColumn.TratamientoIVA: return entityData.TratamientoIVA != _originalData.TratamientoIVA;
                case FacturaCompraColumn.DtoProntoPago: return entityData.DtoProntoPago != _originalData.DtoProntoPago;
                case FacturaCompraColumn.DireccionFactura: return entityData.DireccionFactura != _originalData.DireccionFactura;
                case FacturaCompraColumn.CodigoPostalFactura: return entityData.CodigoPostalFactura != _originalData.CodigoPostalFactura;
                case FacturaCompraColumn.ProvinciaFactura: return entityData.ProvinciaFactura != _originalData.ProvinciaFactura;
                case FacturaCompraColumn.MunicipioFactura: return entityData.MunicipioFactura != _originalData.MunicipioFactura;
                case FacturaCompraColumn.IdPaisFactura: return entityData.IdPaisFactura != _originalData.IdPaisFactura;
                case FacturaCompraColumn.IdFormaPago: return entityData.IdFormaPago != _originalData.IdFormaPago;
                case FacturaCompraColumn.FormaPago: return entityData.FormaPago != _originalData.FormaPago;
                case FacturaCompraColumn.NumeroPagos: return entityData.NumeroPagos != _originalData.NumeroPagos;
                case FacturaCompraColumn.DiasPrimerPago: return entityData.DiasPrimerPago != _originalData.DiasPrimerPago;
                case FacturaCompraColumn.DiasSiguientesPagos: return entityData.DiasSiguientesPagos != _originalData.DiasSiguientesPagos;
                case FacturaCompraColumn.DiaPago1: return entityData.DiaPago1 != _originalData.DiaPago1;
                case FacturaCompraColumn.DiaPago2: return entityData.DiaPago2 != _originalData.DiaPago2;
                case FacturaCompraColumn.InicioNoPago: return entityData.InicioNoPago != _originalData.InicioNoPago;
                case FacturaCompraColumn.FinNoPago: return entityData.FinNoPago != _originalData.FinNoPago;
                case FacturaCompraColumn.VencimientoNatural: return entityData.VencimientoNatural != _originalData.VencimientoNatural;
                case FacturaCompraColumn.ImporteTransporte: return entityData.ImporteTransporte != _originalData.ImporteTransporte;
                case FacturaCompraColumn.IdBanco: return entityData.IdBanco != _originalData.IdBanco;
                case FacturaCompraColumn.IdOficinaBanco: return entityData.IdOficinaBanco != _originalData.IdOficinaBanco;
                case FacturaCompraColumn.DC: return entityData.DC != _originalData.DC;
                case FacturaCompraColumn.CCC: return entityData.CCC != _originalData.CCC;
                case FacturaCompraColumn.IBAN: return entityData.IBAN != _originalData.IBAN;
                case FacturaCompraColumn.ImporteBruto: return entityData.ImporteBruto != _originalData.ImporteBruto;
                case FacturaCompraColumn.IdFacturaProveedor: return entityData.IdFacturaProveedor != _originalData.IdFacturaProveedor;
                case FacturaCompraColumn.IdProyecto: return entityData.IdProyecto != _originalData.IdProyecto;
                case FacturaCompraColumn.BaseImponibleEuro: return entityData.BaseImponibleEuro != _originalData.BaseImponibleEuro;
                case FacturaCompraColumn.ImporteIVAEuro: return entityData.ImporteIVAEuro != _originalData.ImporteIVAEuro;
                case FacturaCompraColumn.ImporteTotalEuro: return entityData.ImporteTotalEuro != _originalData.ImporteTotalEuro;
                case FacturaCompraColumn.FactorCambioDivisas: return entityData.FactorCambioDivisas != _originalData.FactorCambioDivisas;
                case FacturaCompraColumn.NumEntrada: return entityData.NumEntrada != _originalData.NumEntrada;
                case FacturaCompraColumn.FechaRecepcion: return entityData.FechaRecepcion != _originalData.FechaRecepcion;
                case FacturaCompraColumn.PorcentajeRetencion: return entityData.PorcentajeRetencion != _originalData.PorcentajeRetencion;
                case FacturaCompraColumn.IdTipoTransaccion: return entityData.IdTipoTransaccion != _originalData.IdTipoTransaccion;
                case FacturaCompraColumn.ImporteRetencion: return entityData.ImporteRetencion != _originalData.ImporteRetencion;
                case FacturaCompraColumn.ImporteRetencionEuro: return entityData.ImporteRetencionEuro != _originalData.ImporteRetencionEuro;
                case FacturaCompraColumn.BaseRetencion: return entityData.BaseRetencion != _originalData.BaseRetencion;
                case FacturaCompraColumn.BaseRetencionEuro: return entityData.BaseRetencionEuro != _originalData.BaseRetencionEuro;
                case FacturaCompraColumn.IdSerie: return entityData.IdSerie != _originalData.IdSerie;
                case FacturaCompraColumn.IdSysStamp: return entityData.IdSysStamp != _originalData.IdSysStamp;
                case FacturaCompraColumn.SerieProveedor: return entityData.SerieProveedor != _originalData.SerieProveedor;
                case FacturaCompraColumn.IdSysFacturaAbona: return entityData.IdSysFacturaAbona != _originalData.IdSysFacturaAbona;
                case FacturaCompraColumn.IdSysFacturaOriginal: return entityData.IdSysFacturaOriginal != _originalData.IdSysFacturaOriginal;
                case FacturaCompraColumn.ClaseAbonoRectificativa: return entityData.ClaseAbonoRectificativa != _originalData.ClaseAbonoRectificativa;
                case FacturaCompraColumn.TipoRectificativa: return entityData.TipoRectificativa != _originalData.TipoRectificativa;
                case FacturaCompraColumn.IdSysCentroProductivo: return entityData.IdSysCentroProductivo != _originalData.IdSysCentroProductivo;
				default: return false;
			}
		}
		#endregion

		#region HasDataChanged
		/// <summary>
		/// Determines whether this instance has data changed.
		/// </summary>
		public bool HasDataChanged()
		{
			// Returns true if any column differs from the snapshot taken at the last
			// AcceptChanges.
			bool result = false;
			// With no baseline, the entity counts as changed.
			if (_originalData == null)
				return true;
			// Once one comparison is true, || skips the remaining comparisons, and each later line
			// only assigns true again.
			result = result || (entityData.EjercicioFactura != _originalData.EjercicioFactura);
			result = result || (entityData.IdFactura != _originalData.IdFactura);
			result = result || (entityData.IdSysFactura != _originalData.IdSysFactura);
			result = result || (entityData.FechaFactura != _originalData.FechaFactura);
			result = result || (entityData.EstadoFactura != _originalData.EstadoFactura);
			result = result || (entityData.IdProveedor != _originalData.IdProveedor);
			result = result || (entityData.ObservacionesFactura != _originalData.ObservacionesFactura);
			result = result || (entityData.BaseImponible != _originalData.BaseImponible);
			result = result || (entityData.ImporteTotal != _originalData.ImporteTotal);
			result = result || (entityData.ImporteIVA != _originalData.ImporteIVA);
			result = result || (entityData.ImporteDtoProntoPago != _originalData.ImporteDtoProntoPago);
			result = result || (entityData.IdMoneda != _originalData.IdMoneda);
			result = result || (entityData.TratamientoIVA != _originalData.TratamientoIVA);
			result = result || (entityData.DtoProntoPago != _originalData.DtoProntoPago);
			result = result || (entityData.DireccionFactura != _originalData.DireccionFactura);
			result = result || (entityData.CodigoPostalFactura != _originalData.CodigoPostalFactura);
			result = result || (entityData.ProvinciaFactura != _originalData.ProvinciaFactura);
			result = result || (entityData.MunicipioFactura != _originalData.MunicipioFactura);
			result = result || (entityData.IdPaisFactura != _originalData.IdPaisFactura);
			result = result || (entityData.IdFormaPago != _originalData.IdFormaPago);
			result = result || (entityData.FormaPago != _originalData.FormaPago);
			result = result || (entityData.NumeroPagos != _originalData.NumeroPagos);
			result = result || (entityData.DiasPrimerPago != _originalData.DiasPrimerPago);
			result = result || (entityData.DiasSiguientesPagos != _originalData.DiasSiguientesPagos);
			result = result || (entityData.DiaPago1 != _originalData.DiaPago1);
			result = result || (entityData.DiaPago2 != _originalData.DiaPago2);
			result = result || (entityData.InicioNoPago != _originalData.InicioNoPago);
			result = result || (entityData.FinNoPago != _originalData.FinNoPago);
			result = result || (entityData.VencimientoNatural != _originalData.VencimientoNatural);
			result = result || (entityData.ImporteTransporte != _originalData.ImporteTransporte);
			result = result || (entityData.IdBanco != _originalData.IdBanco);
			result = result || (entityData.IdOficinaBanco != _originalData.IdOficinaBanco);
			result = result || (entityData.DC != _originalData.DC);
			result = result || (entityData.CCC != _originalData.CCC);
			result = result || (entityData.IBAN != _originalData.IBAN);
			result = result || (entityData.ImporteBruto != _originalData.ImporteBruto);
			result = result || (entityData.IdFacturaProveedor != _originalData.IdFacturaProveedor);
			result = result || (entityData.IdProyecto != _originalData.IdProyecto);
			result = result || (entityData.BaseImponibleEuro != _originalData.BaseImponibleEuro);
			result = result || (entityData.ImporteIVAEuro != _originalData.ImporteIVAEuro);
			result = result || (entityData.ImporteTotalEuro != _originalData.ImporteTotalEuro);
			result = result || (entityData.FactorCambioDivisas != _originalData.FactorCambioDivisas);
			result = result || (entityData.NumEntrada != _originalData.NumEntrada);
			result = result || (entityData.FechaRecepcion != _originalData.FechaRecepcion);
			result = result || (entityData.PorcentajeRetencion != _originalData.PorcentajeRetencion);
			result = result || (entityData.IdTipoTransaccion != _originalData.IdTipoTransaccion);
			result = result || (entityData.ImporteRetencion != _originalData.ImporteRetencion);
			result = result || (entityData.ImporteRetencionEuro != _originalData.ImporteRetencionEuro);
			result = result || (entityData.BaseRetencion != _originalData.BaseRetencion);
			result = result || (entityData.BaseRetencionEuro != _originalData.BaseRetencionEuro);
			result = result || (entityData.IdSerie != _originalData.IdSerie);
			result = result || (entityData.IdSysStamp != _originalData.IdSysStamp);
			result = result || (entityData.SerieProveedor != _originalData.SerieProveedor);
			result = result || (entityData.IdSysFacturaAbona != _originalData.IdSysFacturaAbona);
			result = result || (entityData.IdSysFacturaOriginal != _originalData.IdSysFacturaOriginal);
			result = result || (entityData.ClaseAbonoRectificativa != _originalData.ClaseAbonoRectificativa);
			result = result || (entityData.TipoRectificativa != _originalData.TipoRectificativa);
			result = result || (entityData.IdSysCentroProductivo != _originalData.IdSysCentroProductivo);
			// Only columns are compared; related sources, child lists and the entity state are
			// not.
			return result;	
		}
		#endregion
		#endregion
		#endregion
		#region object overrides
        
		#region GetHashCode
		/// <summary>
		/// <seealso cref="object.GetHashCode()"/>
		/// </summary>
		public override int GetHashCode()
		{
			// XOR of the column hashes. A null nullable value hashes like an empty string.
			return EjercicioFactura.GetHashCode() ^ (IdFactura == null ? string.Empty : IdFactura.ToString()).GetHashCode() ^ IdSysFactura.GetHashCode() ^ FechaFactura.GetHashCode() ^ EstadoFactura.GetHashCode() ^ (IdProveedor == null ? string.Empty : IdProveedor.ToString()).GetHashCode() ^ (ObservacionesFactura == null ? string.Empty : ObservacionesFactura.ToString()).GetHashCode() ^ BaseImponible.GetHashCode() ^ ImporteTotal.GetHashCode() ^ ImporteIVA.GetHashCode() ^ ImporteDtoProntoPago.GetHashCode() ^ (IdMoneda == null ? string.Empty : IdMoneda.ToString()).GetHashCode() ^ TratamientoIVA.GetHashCode() ^ DtoProntoPago.GetHashCode() ^ (DireccionFactura == null ? string.Empty : DireccionFactura.ToString()).GetHashCode() ^ (CodigoPostalFactura == null ? string.Empty : CodigoPostalFactura.ToString()).GetHashCode() ^ (ProvinciaFactura == null ? string.Empty : ProvinciaFactura.ToString()).GetHashCode() ^ (MunicipioFactura == null ? string.Empty : MunicipioFactura.ToString()).GetHashCode() ^ (IdPaisFactura == null ? string.Empty : IdPaisFactura.ToString()).GetHashCode() ^ (IdFormaPago == null ? string.Empty : IdFormaPago.ToString()).GetHashCode() ^ (FormaPago == null ? string.Empty : FormaPago.ToString()).GetHashCode() ^ NumeroPagos.GetHashCode() ^ (!DiasPrimerPago.HasValue ? string.Empty : DiasPrimerPago.ToString()).GetHashCode() ^ (!DiasSiguientesPagos.HasValue ? string.Empty : DiasSiguientesPagos.ToString()).GetHashCode() ^ (!DiaPago1.HasValue ? string.Empty : DiaPago1.ToString()).GetHashCode() ^ (!DiaPago2.HasValue ? string.Empty : DiaPago2.ToString()).GetHashCode() ^ (!InicioNoPago.HasValue ? string.Empty : InicioNoPago.ToString()).GetHashCode() ^ (!FinNoPago.HasValue ? string.Empty : FinNoPago.ToString()).GetHashCode() ^ VencimientoNatural.GetHashCode() ^ ImporteTransporte.GetHashCode() ^ (IdBanco == null ? string.Empty : IdBanco.ToString()).GetHashCode() ^ (IdOficinaBanco == null ? string.Empty : IdOficinaBanco.ToString()).GetHashCode() ^ (DC == null ? string.Empty : DC.ToString()).GetHashCode() ^ (CCC == null ? string.Empty : CCC.ToString()).GetHashCode() ^ (IBAN == null ? string.Empty : IBAN.ToString()).GetHashCode() ^ ImporteBruto.GetHashCode() ^ (IdFacturaProveedor == null ? string.Empty : IdFacturaProveedor.ToString()).GetHashCode() ^ (IdProyecto == null ? string.Empty : IdProyecto.ToString()).GetHashCode() ^ BaseImponibleEuro.GetHashCode() ^ ImporteIVAEuro.GetHashCode() ^ ImporteTotalEuro.GetHashCode() ^ FactorCambioDivisas.GetHashCode() ^ (NumEntrada == null ? string.Empty : NumEntrada.ToString()).GetHashCode() ^ (!FechaRecepcion.HasValue ? string.Empty : FechaRecepcion.ToString()).GetHashCode() ^ PorcentajeRetencion.GetHashCode() ^ (!IdTipoTransaccion.HasValue ? string.Empty : IdTipoTransaccion.ToString()).GetHashCode() ^ ImporteRetencion.GetHashCode() ^ ImporteRetencionEuro.GetHashCode() ^ BaseRetencion.GetHashCode() ^ BaseRetencionEuro.GetHashCode() ^ (IdSerie == null ? string.Empty : IdSerie.ToString()).GetHashCode() ^ (IdSysStamp == null ? 0 : IdSysStamp.GetHashCode()) ^ (SerieProveedor == null ? string.Empty : SerieProveedor.ToString()).GetHashCode() ^ (!IdSysFacturaAbona.HasValue ? string.Empty : IdSysFacturaAbona.ToString()).GetHashCode() ^ (!IdSysFacturaOriginal.HasValue ? string.Empty : IdSysFacturaOriginal.ToString()).GetHashCode() ^ ClaseAbonoRectificativa.GetHashCode() ^ TipoRectificativa.GetHashCode() ^ (!IdSysCentroProductivo.HasValue ? string.Empty : IdSysCentroProductivo.ToString()).GetHashCode();
		}
		#endregion
		
        #region Equals	
		
		/// <summary>
		/// Determines whether the specified <see cref="object"/> is equal to this instance.
		/// </summary>
		/// <param name="Object1">The object1.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object Object1)
		{
			// Only FacturaCompraBase instances can be equal; DBNull and other types give false.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is FacturaCompraBase)
				return ValueEquals(this, (FacturaCompraBase) Object1);
			else
                return false;
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="object"/> is equal to this instance.
		/// </summary>
		/// <param name="toObject">To object.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Equals(FacturaCompraBase toObject)
		{
			// Null returns false, unlike the static ValueEquals, which treats two nulls as equal.
			if (toObject == null)
				return false;
				
		    // Compares every column through ValueEquals; state, related sources and lists are
		    // ignored.
		    return ValueEquals(this, toObject);
		}

		#endregion        

		#region ToString
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		public override string ToString()
		{
			// Arguments 0 to 57 are the columns, 58 is the line break and 59 is the runtime type
			// written first. Nullable values print as empty text when null.
			return string.Format(CultureInfo.InvariantCulture,
				"{59}{58}- EjercicioFactura: {0}{58}- IdFactura: {1}{58}- IdSysFactura: {2}{58}- FechaFactura: {3}{58}- EstadoFactura: {4}{58}- IdProveedor: {5}{58}- ObservacionesFactura: {6}{58}- BaseImponible: {7}{58}- ImporteTotal: {8}{58}- ImporteIVA: {9}{58}- ImporteDtoProntoPago: {10}{58}- IdMoneda: {11}{58}- TratamientoIVA: {12}{58}- DtoProntoPago: {13}{58}- DireccionFactura: {14}{58}- CodigoPostalFactura: {15}{58}- ProvinciaFactura: {16}{58}- MunicipioFactura: {17}{58}- IdPaisFactura: {18}{58}- IdFormaPago: {19}{58}- FormaPago: {20}{58}- NumeroPagos: {21}{58}- DiasPrimerPago: {22}{58}- DiasSiguientesPagos: {23}{58}- DiaPago1: {24}{58}- DiaPago2: {25}{58}- InicioNoPago: {26}{58}- FinNoPago: {27}{58}- VencimientoNatural: {28}{58}- ImporteTransporte: {29}{58}- IdBanco: {30}{58}- IdOficinaBanco: {31}{58}- DC: {32}{58}- CCC: {33}{58}- IBAN: {34}{58}- ImporteBruto: {35}{58}- IdFacturaProveedor: {36}{58}- IdProyecto: {37}{58}- BaseImponibleEuro: {38}{58}- ImporteIVAEuro: {39}{58}- ImporteTotalEuro: {40}{58}- FactorCambioDivisas: {41}{58}- NumEntrada: {42}{58}- FechaRecepcion: {43}{58}- PorcentajeRetencion: {44}{58}- IdTipoTransaccion: {45}{58}- ImporteRetencion: {46}{58}- ImporteRetencionEuro: {47}{58}- BaseRetencion: {48}{58}- BaseRetencionEuro: {49}{58}- IdSerie: {50}{58}- IdSysStamp: {51}{58}- SerieProveedor: {52}{58}- IdSysFacturaAbona: {53}{58}- IdSysFacturaOriginal: {54}{58}- ClaseAbonoRectificativa: {55}{58}- TipoRectificativa: {56}{58}- IdSysCentroProductivo: {57}{58}",
				this.EjercicioFactura,
				this.IdFactura,
				this.IdSysFactura,
				this.FechaFactura,
				this.EstadoFactura,
				this.IdProveedor,
				(this.ObservacionesFactura == null) ? string.Empty : this.ObservacionesFactura.ToString(),
				this.BaseImponible,
				this.ImporteTotal,
				this.ImporteIVA,
				this.ImporteDtoProntoPago,
				this.IdMoneda,
				this.TratamientoIVA,
				this.DtoProntoPago,
				(this.DireccionFactura == null) ? string.Empty : this.DireccionFactura.ToString(),
				(this.CodigoPostalFactura == null) ? string.Empty : this.CodigoPostalFactura.ToString(),
				(this.ProvinciaFactura == null) ? string.Empty : this.ProvinciaFactura.ToString(),
				(this.MunicipioFactura == null) ? string.Empty : this.MunicipioFactura.ToString(),
				(this.IdPaisFactura == null) ? string.Empty : this.IdPaisFactura.ToString(),
				(this.IdFormaPago == null) ? string.Empty : this.IdFormaPago.ToString(),
				(this.FormaPago == null) ? string.Empty : this.FormaPago.ToString(),
				this.NumeroPagos,
				(!this.DiasPrimerPago.HasValue) ? string.Empty : this.DiasPrimerPago.ToString(),
				(!this.DiasSiguientesPagos.HasValue) ? string.Empty : this.DiasSiguientesPagos.ToString(),
				(!this.DiaPago1.HasValue) ? string.Empty : this.DiaPago1.ToString(),
				(!this.DiaPago2.HasValue) ? string.Empty : this.DiaPago2.ToString(),
				(!this.InicioNoPago.HasValue) ? string.Empty : this.InicioNoPago.ToString(),
				(!this.FinNoPago.HasValue) ? string.Empty : this.FinNoPago.ToString(),
				this.VencimientoNatural,
				this.ImporteTransporte,
				(this.IdBanco == null) ? string.Empty : this.IdBanco.ToString(),
				(this.IdOficinaBanco == null) ? string.Empty : this.IdOficinaBanco.ToString(),
				(this.DC == null) ? string.Empty : this.DC.ToString(),
				(this.CCC == null) ? string.Empty : this.CCC.ToString(),
				(this.IBAN == null) ? string.Empty : this.IBAN.ToString(),
				this.ImporteBruto,
				(this.IdFacturaProveedor == null) ? string.Empty : this.IdFacturaProveedor.ToString(),
				(this.IdProyecto == null) ? string.Empty : this.IdProyecto.ToString(),
				this.BaseImponibleEuro,
				this.ImporteIVAEuro,
				this.ImporteTotalEuro,
				this.FactorCambioDivisas,
				(this.NumEntrada == null) ? string.Empty : this.NumEntrada.ToString(),
				(!this.FechaRecepcion.HasValue) ? string.Empty : this.FechaRecepcion.ToString(),
				this.PorcentajeRetencion,
				(!this.IdTipoTransaccion.HasValue) ? string.Empty : this.IdTipoTransaccion.ToString(),
				this.ImporteRetencion,
				this.ImporteRetencionEuro,
				this.BaseRetencion,
				this.BaseRetencionEuro,
				this.IdSerie,
				this.IdSysStamp,
				(this.SerieProveedor == null) ? string.Empty : this.SerieProveedor.ToString(),
				(!this.IdSysFacturaAbona.HasValue) ? string.Empty : this.IdSysFacturaAbona.ToString(),
				(!this.IdSysFacturaOriginal.HasValue) ? string.Empty : this.IdSysFacturaOriginal.ToString(),
				this.ClaseAbonoRectificativa,
				this.TipoRectificativa,
				(!this.IdSysCentroProductivo.HasValue) ? string.Empty : this.IdSysCentroProductivo.ToString(),
				System.Environment.NewLine,
				this.GetType());
		}
		#endregion
		#endregion		

        #region IComponent Members
        /// <summary>
        /// Stored and returned as given for the IComponent contract.
        /// </summary>
        private ISite _site = null;
        
        /// <summary>
        /// 
        /// </summary>
        [Browsable(false), XmlIgnore, SoapIgnore]
        public System.ComponentModel.ISite Site
        {
            get { return _site; }
            set { _site = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        [field:NonSerialized()]
        public event EventHandler Disposed;

        /// <summary>
        /// 
        /// </summary>
        public virtual void Dispose()
        {
            // The parent list link is dropped before Disposed is raised, so handlers no longer see
            // the entity in a list.
            this.parentCollection = null;
            // Dispose(true) raises Disposed to its subscribers.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // When disposing is false, nothing is done.
            if (disposing)
            {
                // Disposed is raised only on an explicit dispose, not from a finaliser.
                EventHandler handler = Disposed;
                // Handlers receive empty event data.
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }

        #endregion
	}
}
