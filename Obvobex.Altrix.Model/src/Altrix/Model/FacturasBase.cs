using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Serializable, but parentCollection and the two column event delegates are NonSerialized, so
	/// a deserialized instance starts with no owning list and no ColumnChanging or ColumnChanged
	/// subscribers. The class is abstract, and several members cast this to Facturas: CancelEdit
	/// uses a hard cast, and OnEntityChanged and DeepCopy use an as-cast. Concrete instances are
	/// therefore expected to be of that type.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract class FacturasBase : EntityBase, IFacturas, IEntityId<FacturasKey>, IEntity, IComparable, ICloneable, ICloneableEx, IEditableObject, IComponent, IDisposable, INotifyPropertyChanged
	{	
		#region Variables

		/// <summary>
		/// Live column values, related source entities, child lists and EntityState all sit in this
		/// one container. Replacing the reference, as CancelEdit and CancelChanges do, therefore
		/// swaps every value and the state at once, with no per-column events.
		/// </summary>
		private FacturasEntityData entityData;
		/// <summary>
		/// Copy made by AcceptChanges, and null until the first AcceptChanges. While it is null,
		/// IsPropertyChanged and HasDataChanged report every column as changed, CancelChanges
		/// resets to a fresh container, and GetOriginalEntity falls back to a copy of the current
		/// instance.
		/// </summary>
		private FacturasEntityData _originalData;
		/// <summary>
		/// Holds the copy made by BeginEdit so that CancelEdit can swap it back in. It is null
		/// outside an edit transaction. EndEdit discards it, and CancelEdit clears it after
		/// restoring.
		/// </summary>
		private FacturasEntityData backupData;
		/// <summary>
		/// Cache for EntityTrackingKey. It stays null until the getter first runs or a non-null key
		/// is assigned.
		/// </summary>
		private string entityTrackingKey;

		/// <summary>
		/// The TList this entity belongs to, set through ParentCollection. OnEntityChanged reports
		/// column changes to it, CancelEdit removes the entity from it when an AddNew is cancelled,
		/// and Dispose clears it. Because it is NonSerialized, it is null after deserialization and
		/// nothing is notified until it is set again.
		/// </summary>
		[NonSerialized]
		private TList<Facturas> parentCollection;
		/// <remarks>Stored in the EntityId property.  You should not typically use this property directly.</remarks>
		private FacturasKey _entityId;		
		
		/// <summary>
		/// True from BeginEdit until EndEdit or CancelEdit. Repeated BeginEdit calls therefore keep
		/// the first backup, and OnEntityChanged stays silent toward the parent list while an edit
		/// is open.
		/// </summary>
		private bool inTxn = false;

		#endregion

		#region Events
		#region AfterAddValidation
		/// <summary>
		/// Static, so one subscription applies to every instance whose AddValidationRules runs. It
		/// is raised after the built-in rules are added, with the instance as sender and inside
		/// EntityEventArgs, so handlers can add further rules to that instance. Handlers stay
		/// attached until removed.
		/// </summary>
		public static event EntityEventHandler AfterAddValidationRules;
		#endregion
	
		#region ColumnChanging

		/// <summary>
		/// Backing delegate for ColumnChanging. It is declared as a field with explicit add and
		/// remove accessors so that it can carry NonSerialized; subscribers are not written out
		/// with the entity.
		/// </summary>
		[NonSerialized]
		private FacturasEventHandler columnChanging;

		/// <summary>
		/// Occurs when a rule (or column) triggers a change to its value.
		/// </summary>
		/// <remarks>
		/// After creating an instance of this class, any object can
		/// register for events of this type.
		/// </remarks>
		public event FacturasEventHandler ColumnChanging
		{
			// Delegate combination builds a new invocation list on each add, and handlers run in
			// the order they subscribed.
			add {columnChanging += value;}
			remove {columnChanging -= value;}
		}

		#endregion
		#region ColumnChanged

		/// <summary>
		/// Backing delegate for ColumnChanged, also NonSerialized. OnColumnChanged copies it into a
		/// local before invoking, so the invocation list is fixed for that raise even if a handler
		/// unsubscribes during it.
		/// </summary>
		[NonSerialized]
		private FacturasEventHandler columnChanged;

		/// <summary>
		/// Occurs after a rule (or column) has changed its value.
		/// </summary>
		/// <remarks>
		/// After creating an instance of this class, any object can
		/// register for events of this type.
		/// </remarks>
		public event FacturasEventHandler ColumnChanged
		{
			add {columnChanged += value;}
			remove {columnChanged -= value;}
		}

		#endregion
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FacturasBase"/> class.
		/// </summary>
		public FacturasBase()
		{
			// A new instance gets fresh data in the Added state, with no backup and no original
			// snapshot. IsPropertyChanged and HasDataChanged therefore count it as changed until
			// an AcceptChanges call.
			entityData = new FacturasEntityData();
			// backupData starts null, which is also the value EndEdit and CancelEdit leave behind;
			// only BeginEdit fills it.
			backupData = null;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FacturasBase"/> class.
		/// </summary>
		public FacturasBase(int _ejercicioFactura, string _idFactura, long _idSysFactura, DateTime _fechaFactura, int _estadoFactura, string _idCliente, string _observacionesFactura, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, decimal _importeDtoProntoPago, string _idMoneda, decimal _factorCambioDivisas, int _tratamientoIVA, decimal _dtoProntoPago, string _direccionFactura, string _codigoPostalFactura, string _provinciaFactura, string _municipioFactura, string _idPaisFactura, string _idFormaPago, string _formaPago, int? _numeroPagos, int? _diasPrimerPago, int? _diasSiguientesPagos, int? _diaPago1, int? _diaPago2, DateTime? _inicioNoPago, DateTime? _finNoPago, bool _vencimientoNatural, decimal _importeTransporte, string _idCuentaBancaria, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, decimal _importeBruto, string _cIFDNI, decimal _baseImponibleEuro, decimal _importeIVAEuro, decimal _importeTotalEuro, string _idProyecto, bool _sujetoAtradius, int _contarPago, string _direccion, string _codigoPostal, string _provincia, string _municipio, string _idPais, string _razonSocialFactura, string _razonSocial, int? _idTipoTransaccion, string _idSerieFacturacion, decimal _porcentajeRetencion, decimal _baseRetencion, decimal _baseRetencionEuro, decimal _importeRetencion, decimal _importeRetencionEuro, long? _idSysFacturaAbona, long? _idSysFacturaOriginal, int _claseAbonoRectificativa, int _tipoRectificativa, int? _idSysCentroProductivo)
		{
			// Same fresh container as the parameterless constructor, so the entity starts Added.
			// The setters below leave that state alone because they only move Unchanged to
			// Changed.
			entityData = new FacturasEntityData();
			backupData = null;

			// Values go through the public setters rather than the container fields, so each
			// passes the full setter path. An argument equal to the container default returns
			// early: for example, _ejercicioFactura of 0 or _vencimientoNatural of false changes
			// nothing. IdSysStamp and OriginalIdSysFactura are not parameters and keep their
			// defaults, an empty byte array and 0.
			this.EjercicioFactura = _ejercicioFactura;
			this.IdFactura = _idFactura;
			// Besides the column, this setter writes EntityId.IdSysFactura. Reading EntityId
			// creates the FacturasKey, so a non-zero argument leaves the key built and in step.
			this.IdSysFactura = _idSysFactura;
			this.FechaFactura = _fechaFactura;
			this.EstadoFactura = _estadoFactura;
			this.IdCliente = _idCliente;
			this.ObservacionesFactura = _observacionesFactura;
			this.BaseImponible = _baseImponible;
			this.ImporteTotal = _importeTotal;
			this.ImporteIVA = _importeIVA;
			this.ImporteDtoProntoPago = _importeDtoProntoPago;
			this.IdMoneda = _idMoneda;
			this.FactorCambioDivisas = _factorCambioDivisas;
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
			this.IdCuentaBancaria = _idCuentaBancaria;
			this.IdBanco = _idBanco;
			this.IdOficinaBanco = _idOficinaBanco;
			this.DC = _dC;
			this.CCC = _cCC;
			this.IBAN = _iBAN;
			this.ImporteBruto = _importeBruto;
			this.CIFDNI = _cIFDNI;
			this.BaseImponibleEuro = _baseImponibleEuro;
			this.ImporteIVAEuro = _importeIVAEuro;
			this.ImporteTotalEuro = _importeTotalEuro;
			this.IdProyecto = _idProyecto;
			this.SujetoAtradius = _sujetoAtradius;
			this.ContarPago = _contarPago;
			this.Direccion = _direccion;
			this.CodigoPostal = _codigoPostal;
			this.Provincia = _provincia;
			this.Municipio = _municipio;
			this.IdPais = _idPais;
			this.RazonSocialFactura = _razonSocialFactura;
			this.RazonSocial = _razonSocial;
			this.IdTipoTransaccion = _idTipoTransaccion;
			this.IdSerieFacturacion = _idSerieFacturacion;
			this.PorcentajeRetencion = _porcentajeRetencion;
			this.BaseRetencion = _baseRetencion;
			this.BaseRetencionEuro = _baseRetencionEuro;
			this.ImporteRetencion = _importeRetencion;
			this.ImporteRetencionEuro = _importeRetencionEuro;
			this.IdSysFacturaAbona = _idSysFacturaAbona;
			this.IdSysFacturaOriginal = _idSysFacturaOriginal;
			this.ClaseAbonoRectificativa = _claseAbonoRectificativa;
			this.TipoRectificativa = _tipoRectificativa;
			this.IdSysCentroProductivo = _idSysCentroProductivo;
		}

		
		/// <summary>
		/// Method called to create a new instance of the <see cref="Facturas"/> class.
		/// </summary>		
		/// <returns>An instance of the <see cref="Facturas"/> class.</returns>
		public static Facturas CreateFacturas(int _ejercicioFactura, string _idFactura, long _idSysFactura, DateTime _fechaFactura, int _estadoFactura, string _idCliente, string _observacionesFactura, decimal _baseImponible, decimal _importeTotal, decimal _importeIVA, decimal _importeDtoProntoPago, string _idMoneda, decimal _factorCambioDivisas, int _tratamientoIVA, decimal _dtoProntoPago, string _direccionFactura, string _codigoPostalFactura, string _provinciaFactura, string _municipioFactura, string _idPaisFactura, string _idFormaPago, string _formaPago, int? _numeroPagos, int? _diasPrimerPago, int? _diasSiguientesPagos, int? _diaPago1, int? _diaPago2, DateTime? _inicioNoPago, DateTime? _finNoPago, bool _vencimientoNatural, decimal _importeTransporte, string _idCuentaBancaria, string _idBanco, string _idOficinaBanco, string _dC, string _cCC, string _iBAN, decimal _importeBruto, string _cIFDNI, decimal _baseImponibleEuro, decimal _importeIVAEuro, decimal _importeTotalEuro, string _idProyecto, bool _sujetoAtradius, int _contarPago, string _direccion, string _codigoPostal, string _provincia, string _municipio, string _idPais, string _razonSocialFactura, string _razonSocial, int? _idTipoTransaccion, string _idSerieFacturacion, decimal _porcentajeRetencion, decimal _baseRetencion, decimal _baseRetencionEuro, decimal _importeRetencion, decimal _importeRetencionEuro, long? _idSysFacturaAbona, long? _idSysFacturaOriginal, int _claseAbonoRectificativa, int _tipoRectificativa, int? _idSysCentroProductivo)
		{
			// Builds a Facturas with its parameterless constructor and fills it through the
			// setters, so the result matches the long constructor: Added state, default
			// IdSysStamp, and OriginalIdSysFactura left at 0. GetOriginalEntity uses this factory
			// to rebuild an instance from _originalData.
			var newObject = new Facturas();

			newObject.EjercicioFactura = _ejercicioFactura;
			newObject.IdFactura = _idFactura;
			newObject.IdSysFactura = _idSysFactura;
			newObject.FechaFactura = _fechaFactura;
			newObject.EstadoFactura = _estadoFactura;
			newObject.IdCliente = _idCliente;
			newObject.ObservacionesFactura = _observacionesFactura;
			newObject.BaseImponible = _baseImponible;
			newObject.ImporteTotal = _importeTotal;
			newObject.ImporteIVA = _importeIVA;
			newObject.ImporteDtoProntoPago = _importeDtoProntoPago;
			newObject.IdMoneda = _idMoneda;
			newObject.FactorCambioDivisas = _factorCambioDivisas;
			newObject.TratamientoIVA = _tratamientoIVA;
			newObject.DtoProntoPago = _dtoProntoPago;
			newObject.DireccionFactura = _direccionFactura;
			newObject.CodigoPostalFactura = _codigoPostalFactura;
			newObject.ProvinciaFactura = _provinciaFactura;
			newObject.MunicipioFactura = _municipioFactura;
			newObject.IdPaisFactura = _idPaisFactura;
			newObject.IdFormaPago = _idFormaPago;
			newObject.FormaPago = _formaPago;
			newObject.NumeroPagos = _numeroPagos;
			newObject.DiasPrimerPago = _diasPrimerPago;
			newObject.DiasSiguientesPagos = _diasSiguientesPagos;
			newObject.DiaPago1 = _diaPago1;
			newObject.DiaPago2 = _diaPago2;
			newObject.InicioNoPago = _inicioNoPago;
			newObject.FinNoPago = _finNoPago;
			newObject.VencimientoNatural = _vencimientoNatural;
			newObject.ImporteTransporte = _importeTransporte;
			newObject.IdCuentaBancaria = _idCuentaBancaria;
			newObject.IdBanco = _idBanco;
			newObject.IdOficinaBanco = _idOficinaBanco;
			newObject.DC = _dC;
			newObject.CCC = _cCC;
			newObject.IBAN = _iBAN;
			newObject.ImporteBruto = _importeBruto;
			newObject.CIFDNI = _cIFDNI;
			newObject.BaseImponibleEuro = _baseImponibleEuro;
			newObject.ImporteIVAEuro = _importeIVAEuro;
			newObject.ImporteTotalEuro = _importeTotalEuro;
			newObject.IdProyecto = _idProyecto;
			newObject.SujetoAtradius = _sujetoAtradius;
			newObject.ContarPago = _contarPago;
			newObject.Direccion = _direccion;
			newObject.CodigoPostal = _codigoPostal;
			newObject.Provincia = _provincia;
			newObject.Municipio = _municipio;
			newObject.IdPais = _idPais;
			newObject.RazonSocialFactura = _razonSocialFactura;
			newObject.RazonSocial = _razonSocial;
			newObject.IdTipoTransaccion = _idTipoTransaccion;
			newObject.IdSerieFacturacion = _idSerieFacturacion;
			newObject.PorcentajeRetencion = _porcentajeRetencion;
			newObject.BaseRetencion = _baseRetencion;
			newObject.BaseRetencionEuro = _baseRetencionEuro;
			newObject.ImporteRetencion = _importeRetencion;
			newObject.ImporteRetencionEuro = _importeRetencionEuro;
			newObject.IdSysFacturaAbona = _idSysFacturaAbona;
			newObject.IdSysFacturaOriginal = _idSysFacturaOriginal;
			newObject.ClaseAbonoRectificativa = _claseAbonoRectificativa;
			newObject.TipoRectificativa = _tipoRectificativa;
			newObject.IdSysCentroProductivo = _idSysCentroProductivo;
			// The returned object has no parent list, no _originalData, no related source entities
			// and no child list content, so IsPropertyChanged reports every column as changed
			// until AcceptChanges runs on it.
			return newObject;
		}
		
		#endregion Constructors

		#region Properties	

		#region EjercicioFactura
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EjercicioFactura
		{
			// Getters read straight from the container with no lazy loading or conversion. After
			// CancelEdit or CancelChanges they return the restored values at once.
			get { return entityData.EjercicioFactura; }
			
			set
			{
				// This early return keeps an assignment of the current value silent: no events, no
				// state change. For an int it is plain numeric equality, so setting 2 over 2 does
				// nothing.
				if (entityData.EjercicioFactura == value) return;
			
				// ColumnChanging receives the value held before the assignment, not the incoming
				// one. Listeners see the old value while the container still holds it and cannot
				// stop the change from here.
				OnColumnChanging(FacturasColumn.EjercicioFactura, entityData.EjercicioFactura);
				entityData.EjercicioFactura = value;
				// Only Unchanged moves to Changed. An Added entity stays Added, and any other
				// state is left as it is, so editing never moves an entity back toward Unchanged.
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				// ColumnChanged receives the newly stored value. OnColumnChanged then calls
				// OnEntityChanged, so the owning list hears of the edit after the column listeners
				// and before PropertyChanged.
				OnColumnChanged(FacturasColumn.EjercicioFactura, entityData.EjercicioFactura);
				// PropertyChanged is raised last, after state and column events, with the property
				// name as a string literal. Renaming the property requires renaming this literal
				// too, or bound controls stop receiving updates for it.
				OnPropertyChanged("EjercicioFactura");
			}
		}
		#endregion
		
		#region IdFactura
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdFactura
		{
			get { return entityData.IdFactura; }
			
			set
			{
				// String == compares text ordinally, so an equal string from another instance
				// returns early. Null and string.Empty differ, so switching between them counts as
				// a change. The container default is string.Empty, and AddValidationRules
				// registers NotNull and a 15-character limit; the setter itself stores any value.
				if (entityData.IdFactura == value) return;
			
				OnColumnChanging(FacturasColumn.IdFactura, entityData.IdFactura);
				entityData.IdFactura = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdFactura, entityData.IdFactura);
				OnPropertyChanged("IdFactura");
			}
		}
		#endregion
		
		#region IdSysFactura
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64 IdSysFactura
		{
			get { return entityData.IdSysFactura; }
			
			set
			{
				// Long equality decides the early return. When the value really changes, both the
				// column and the key object are updated before ColumnChanged fires, so
				// ColumnChanged listeners already see the new key.
				if (entityData.IdSysFactura == value) return;
			
				OnColumnChanging(FacturasColumn.IdSysFactura, entityData.IdSysFactura);
				entityData.IdSysFactura = value;
				// Keeps EntityId in step with this column; reading EntityId here creates the key
				// on first use. The cached EntityTrackingKey is not rebuilt, so it keeps whatever
				// IdSysFactura value it was built from.
				EntityId.IdSysFactura = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdSysFactura, entityData.IdSysFactura);
				OnPropertyChanged("IdSysFactura");
			}
		}
		#endregion
		
		#region OriginalIdSysFactura
		/// <summary>
		/// Plain pass-through to the container: no early return, no events, no state change. It is
		/// absent from TableColumns, IsPropertyChanged, HasDataChanged, ValueEquals, GetHashCode
		/// and ToString. Copy and both container Clone methods carry it, but GetOriginalEntity does
		/// not.
		/// </summary>
		[Browsable(false)]
		public virtual System.Int64 OriginalIdSysFactura
		{
			get { return entityData.OriginalIdSysFactura; }
			set { entityData.OriginalIdSysFactura = value; }
		}
		#endregion
		
		#region FechaFactura
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime FechaFactura
		{
			get { return entityData.FechaFactura; }
			
			set
			{
				// DateTime == compares ticks only. A value that differs from the stored one just
				// in Kind, such as Utc against Local with the same ticks, returns early and leaves
				// the stored Kind in place. The container default is DateTime.MinValue.
				if (entityData.FechaFactura == value) return;
			
				OnColumnChanging(FacturasColumn.FechaFactura, entityData.FechaFactura);
				entityData.FechaFactura = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.FechaFactura, entityData.FechaFactura);
				OnPropertyChanged("FechaFactura");
			}
		}
		#endregion
		
		#region EstadoFactura
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 EstadoFactura
		{
			get { return entityData.EstadoFactura; }
			
			set
			{
				// No range is checked by the setter or by AddValidationRules, so any int is
				// stored, negatives included.
				if (entityData.EstadoFactura == value) return;
			
				OnColumnChanging(FacturasColumn.EstadoFactura, entityData.EstadoFactura);
				entityData.EstadoFactura = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.EstadoFactura, entityData.EstadoFactura);
				OnPropertyChanged("EstadoFactura");
			}
		}
		#endregion
		
		#region IdCliente
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdCliente
		{
			get { return entityData.IdCliente; }
			
			set
			{
				// The container default is string.Empty. AddValidationRules adds NotNull and a
				// 20-character limit, but these rules are separate from the setter, so an
				// over-long value is stored and raises the usual events. IdClienteSource is not
				// touched when this id changes.
				if (entityData.IdCliente == value) return;
			
				OnColumnChanging(FacturasColumn.IdCliente, entityData.IdCliente);
				entityData.IdCliente = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdCliente, entityData.IdCliente);
				OnPropertyChanged("IdCliente");
			}
		}
		#endregion
		
		#region ObservacionesFactura
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ObservacionesFactura
		{
			get { return entityData.ObservacionesFactura; }
			
			set
			{
				// The container default is null, unlike the required string columns, which start
				// as string.Empty. Only a 255-character limit is registered. ToString prints null
				// as an empty string.
				if (entityData.ObservacionesFactura == value) return;
			
				OnColumnChanging(FacturasColumn.ObservacionesFactura, entityData.ObservacionesFactura);
				entityData.ObservacionesFactura = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.ObservacionesFactura, entityData.ObservacionesFactura);
				OnPropertyChanged("ObservacionesFactura");
			}
		}
		#endregion
		
		#region BaseImponible
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal BaseImponible
		{
			get { return entityData.BaseImponible; }
			
			set
			{
				// Decimal == compares numeric value and ignores scale, so assigning 10.00m over a
				// stored 10.0m returns early and the stored value keeps scale 10.0m, which is what
				// ToString prints afterwards.
				if (entityData.BaseImponible == value) return;
			
				OnColumnChanging(FacturasColumn.BaseImponible, entityData.BaseImponible);
				entityData.BaseImponible = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.BaseImponible, entityData.BaseImponible);
				OnPropertyChanged("BaseImponible");
			}
		}
		#endregion
		
		#region ImporteTotal
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteTotal
		{
			get { return entityData.ImporteTotal; }
			
			set
			{
				// Stored exactly as assigned. No code here computes or checks it against
				// BaseImponible, ImporteIVA or any other amount.
				if (entityData.ImporteTotal == value) return;
			
				OnColumnChanging(FacturasColumn.ImporteTotal, entityData.ImporteTotal);
				entityData.ImporteTotal = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.ImporteTotal, entityData.ImporteTotal);
				OnPropertyChanged("ImporteTotal");
			}
		}
		#endregion
		
		#region ImporteIVA
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteIVA
		{
			get { return entityData.ImporteIVA; }
			
			set
			{
				// Like every decimal column, negative values are accepted; AddValidationRules
				// registers no rule for decimal columns.
				if (entityData.ImporteIVA == value) return;
			
				OnColumnChanging(FacturasColumn.ImporteIVA, entityData.ImporteIVA);
				entityData.ImporteIVA = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.ImporteIVA, entityData.ImporteIVA);
				OnPropertyChanged("ImporteIVA");
			}
		}
		#endregion
		
		#region ImporteDtoProntoPago
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteDtoProntoPago
		{
			get { return entityData.ImporteDtoProntoPago; }
			
			set
			{
				// No relation to DtoProntoPago is maintained here. Changing the rate does not
				// recompute this amount, and the reverse is also true.
				if (entityData.ImporteDtoProntoPago == value) return;
			
				OnColumnChanging(FacturasColumn.ImporteDtoProntoPago, entityData.ImporteDtoProntoPago);
				entityData.ImporteDtoProntoPago = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.ImporteDtoProntoPago, entityData.ImporteDtoProntoPago);
				OnPropertyChanged("ImporteDtoProntoPago");
			}
		}
		#endregion
		
		#region IdMoneda
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdMoneda
		{
			get { return entityData.IdMoneda; }
			
			set
			{
				// The container default is string.Empty; validation requires non-null and at most
				// 3 characters. IdMonedaSource is independent, so setting this id neither clears
				// nor reloads the related Monedas object.
				if (entityData.IdMoneda == value) return;
			
				OnColumnChanging(FacturasColumn.IdMoneda, entityData.IdMoneda);
				entityData.IdMoneda = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdMoneda, entityData.IdMoneda);
				OnPropertyChanged("IdMoneda");
			}
		}
		#endregion
		
		#region FactorCambioDivisas
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal FactorCambioDivisas
		{
			get { return entityData.FactorCambioDivisas; }
			
			set
			{
				// The container default is 0.0m. Nothing here derives the Euro columns from this
				// factor; BaseImponibleEuro, ImporteIVAEuro, ImporteTotalEuro and the other Euro
				// amounts are set separately.
				if (entityData.FactorCambioDivisas == value) return;
			
				OnColumnChanging(FacturasColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				entityData.FactorCambioDivisas = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.FactorCambioDivisas, entityData.FactorCambioDivisas);
				OnPropertyChanged("FactorCambioDivisas");
			}
		}
		#endregion
		
		#region TratamientoIVA
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 TratamientoIVA
		{
			get { return entityData.TratamientoIVA; }
			
			set
			{
				// Any int is stored; no allowed values are checked here or in AddValidationRules.
				if (entityData.TratamientoIVA == value) return;
			
				OnColumnChanging(FacturasColumn.TratamientoIVA, entityData.TratamientoIVA);
				entityData.TratamientoIVA = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.TratamientoIVA, entityData.TratamientoIVA);
				OnPropertyChanged("TratamientoIVA");
			}
		}
		#endregion
		
		#region DtoProntoPago
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal DtoProntoPago
		{
			get { return entityData.DtoProntoPago; }
			
			set
			{
				// The container default is 0.0m. Decimal equality ignores scale, so 5m over 5.0m
				// is treated as no change.
				if (entityData.DtoProntoPago == value) return;
			
				OnColumnChanging(FacturasColumn.DtoProntoPago, entityData.DtoProntoPago);
				entityData.DtoProntoPago = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.DtoProntoPago, entityData.DtoProntoPago);
				OnPropertyChanged("DtoProntoPago");
			}
		}
		#endregion
		
		#region DireccionFactura
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String DireccionFactura
		{
			get { return entityData.DireccionFactura; }
			
			set
			{
				// Optional: the default is null and only a 200-character limit is registered. It
				// belongs to the group of Factura address columns, which are stored apart from
				// Direccion and its siblings.
				if (entityData.DireccionFactura == value) return;
			
				OnColumnChanging(FacturasColumn.DireccionFactura, entityData.DireccionFactura);
				entityData.DireccionFactura = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.DireccionFactura, entityData.DireccionFactura);
				OnPropertyChanged("DireccionFactura");
			}
		}
		#endregion
		
		#region CodigoPostalFactura
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String CodigoPostalFactura
		{
			get { return entityData.CodigoPostalFactura; }
			
			set
			{
				// Limited to 10 characters by validation. It is stored as text, so leading zeros
				// survive.
				if (entityData.CodigoPostalFactura == value) return;
			
				OnColumnChanging(FacturasColumn.CodigoPostalFactura, entityData.CodigoPostalFactura);
				entityData.CodigoPostalFactura = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.CodigoPostalFactura, entityData.CodigoPostalFactura);
				OnPropertyChanged("CodigoPostalFactura");
			}
		}
		#endregion
		
		#region ProvinciaFactura
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String ProvinciaFactura
		{
			get { return entityData.ProvinciaFactura; }
			
			set
			{
				// A 75-character limit is registered; the default is null.
				if (entityData.ProvinciaFactura == value) return;
			
				OnColumnChanging(FacturasColumn.ProvinciaFactura, entityData.ProvinciaFactura);
				entityData.ProvinciaFactura = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.ProvinciaFactura, entityData.ProvinciaFactura);
				OnPropertyChanged("ProvinciaFactura");
			}
		}
		#endregion
		
		#region MunicipioFactura
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String MunicipioFactura
		{
			get { return entityData.MunicipioFactura; }
			
			set
			{
				// A 75-character limit, the same as ProvinciaFactura. Null stays null because the
				// setter does not normalize.
				if (entityData.MunicipioFactura == value) return;
			
				OnColumnChanging(FacturasColumn.MunicipioFactura, entityData.MunicipioFactura);
				entityData.MunicipioFactura = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.MunicipioFactura, entityData.MunicipioFactura);
				OnPropertyChanged("MunicipioFactura");
			}
		}
		#endregion
		
		#region IdPaisFactura
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdPaisFactura
		{
			get { return entityData.IdPaisFactura; }
			
			set
			{
				// A 3-character limit. IdPaisFacturaSource is held apart from IdPaisSource, even
				// though both are Paises, and neither follows changes to its id.
				if (entityData.IdPaisFactura == value) return;
			
				OnColumnChanging(FacturasColumn.IdPaisFactura, entityData.IdPaisFactura);
				entityData.IdPaisFactura = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdPaisFactura, entityData.IdPaisFactura);
				OnPropertyChanged("IdPaisFactura");
			}
		}
		#endregion
		
		#region IdFormaPago
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdFormaPago
		{
			get { return entityData.IdFormaPago; }
			
			set
			{
				// A 20-character limit. Changing the id does not refresh IdFormaPagoSource or the
				// FormaPago text column.
				if (entityData.IdFormaPago == value) return;
			
				OnColumnChanging(FacturasColumn.IdFormaPago, entityData.IdFormaPago);
				entityData.IdFormaPago = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdFormaPago, entityData.IdFormaPago);
				OnPropertyChanged("IdFormaPago");
			}
		}
		#endregion
		
		#region FormaPago
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String FormaPago
		{
			get { return entityData.FormaPago; }
			
			set
			{
				// A 150-character limit. It is stored independently of IdFormaPago; no code here
				// keeps the two consistent.
				if (entityData.FormaPago == value) return;
			
				OnColumnChanging(FacturasColumn.FormaPago, entityData.FormaPago);
				entityData.FormaPago = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.FormaPago, entityData.FormaPago);
				OnPropertyChanged("FormaPago");
			}
		}
		#endregion
		
		#region NumeroPagos
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? NumeroPagos
		{
			get { return entityData.NumeroPagos; }
			
			set
			{
				// Nullable int == treats two nulls as equal and null against 0 as different, so
				// clearing a 0 to null is a real change. GetHashCode hashes these nullable columns
				// through their ToString text, and ToString prints null as empty.
				if (entityData.NumeroPagos == value) return;
			
				OnColumnChanging(FacturasColumn.NumeroPagos, entityData.NumeroPagos);
				entityData.NumeroPagos = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.NumeroPagos, entityData.NumeroPagos);
				OnPropertyChanged("NumeroPagos");
			}
		}
		#endregion
		
		#region DiasPrimerPago
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? DiasPrimerPago
		{
			get { return entityData.DiasPrimerPago; }
			
			set
			{
				// Defaults to null. No relation to NumeroPagos or DiasSiguientesPagos is checked.
				if (entityData.DiasPrimerPago == value) return;
			
				OnColumnChanging(FacturasColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				entityData.DiasPrimerPago = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.DiasPrimerPago, entityData.DiasPrimerPago);
				OnPropertyChanged("DiasPrimerPago");
			}
		}
		#endregion
		
		#region DiasSiguientesPagos
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? DiasSiguientesPagos
		{
			get { return entityData.DiasSiguientesPagos; }
			
			set
			{
				// Defaults to null. Any int, including negatives, is stored as is.
				if (entityData.DiasSiguientesPagos == value) return;
			
				OnColumnChanging(FacturasColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				entityData.DiasSiguientesPagos = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.DiasSiguientesPagos, entityData.DiasSiguientesPagos);
				OnPropertyChanged("DiasSiguientesPagos");
			}
		}
		#endregion
		
		#region DiaPago1
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? DiaPago1
		{
			get { return entityData.DiaPago1; }
			
			set
			{
				// Defaults to null, with no day-of-month range check here.
				if (entityData.DiaPago1 == value) return;
			
				OnColumnChanging(FacturasColumn.DiaPago1, entityData.DiaPago1);
				entityData.DiaPago1 = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.DiaPago1, entityData.DiaPago1);
				OnPropertyChanged("DiaPago1");
			}
		}
		#endregion
		
		#region DiaPago2
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? DiaPago2
		{
			get { return entityData.DiaPago2; }
			
			set
			{
				// Defaults to null and is independent of DiaPago1; no ordering between them is
				// enforced.
				if (entityData.DiaPago2 == value) return;
			
				OnColumnChanging(FacturasColumn.DiaPago2, entityData.DiaPago2);
				entityData.DiaPago2 = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.DiaPago2, entityData.DiaPago2);
				OnPropertyChanged("DiaPago2");
			}
		}
		#endregion
		
		#region InicioNoPago
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? InicioNoPago
		{
			get { return entityData.InicioNoPago; }
			
			set
			{
				// Lifted DateTime comparison: two values are equal only when both are null, or
				// both hold values with the same ticks.
				if (entityData.InicioNoPago == value) return;
			
				OnColumnChanging(FacturasColumn.InicioNoPago, entityData.InicioNoPago);
				entityData.InicioNoPago = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.InicioNoPago, entityData.InicioNoPago);
				OnPropertyChanged("InicioNoPago");
			}
		}
		#endregion
		
		#region FinNoPago
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.DateTime? FinNoPago
		{
			get { return entityData.FinNoPago; }
			
			set
			{
				// No ordering against InicioNoPago is checked; either can be set alone, and
				// FinNoPago may be earlier.
				if (entityData.FinNoPago == value) return;
			
				OnColumnChanging(FacturasColumn.FinNoPago, entityData.FinNoPago);
				entityData.FinNoPago = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.FinNoPago, entityData.FinNoPago);
				OnPropertyChanged("FinNoPago");
			}
		}
		#endregion
		
		#region VencimientoNatural
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean VencimientoNatural
		{
			get { return entityData.VencimientoNatural; }
			
			set
			{
				// The default is false. Passing false in the constructor or CreateFacturas
				// therefore returns early and raises nothing.
				if (entityData.VencimientoNatural == value) return;
			
				OnColumnChanging(FacturasColumn.VencimientoNatural, entityData.VencimientoNatural);
				entityData.VencimientoNatural = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.VencimientoNatural, entityData.VencimientoNatural);
				OnPropertyChanged("VencimientoNatural");
			}
		}
		#endregion
		
		#region ImporteTransporte
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteTransporte
		{
			get { return entityData.ImporteTransporte; }
			
			set
			{
				// A plain amount with the default 0. It is not added into any total by this class.
				if (entityData.ImporteTransporte == value) return;
			
				OnColumnChanging(FacturasColumn.ImporteTransporte, entityData.ImporteTransporte);
				entityData.ImporteTransporte = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.ImporteTransporte, entityData.ImporteTransporte);
				OnPropertyChanged("ImporteTransporte");
			}
		}
		#endregion
		
		#region IdCuentaBancaria
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdCuentaBancaria
		{
			get { return entityData.IdCuentaBancaria; }
			
			set
			{
				// A 10-character limit. IdCuentaBancariaSource is not updated when this id
				// changes.
				if (entityData.IdCuentaBancaria == value) return;
			
				OnColumnChanging(FacturasColumn.IdCuentaBancaria, entityData.IdCuentaBancaria);
				entityData.IdCuentaBancaria = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdCuentaBancaria, entityData.IdCuentaBancaria);
				OnPropertyChanged("IdCuentaBancaria");
			}
		}
		#endregion
		
		#region IdBanco
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdBanco
		{
			get { return entityData.IdBanco; }
			
			set
			{
				// A 4-character limit. IdBancoSource is separate and is not reloaded when this
				// changes.
				if (entityData.IdBanco == value) return;
			
				OnColumnChanging(FacturasColumn.IdBanco, entityData.IdBanco);
				entityData.IdBanco = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdBanco, entityData.IdBanco);
				OnPropertyChanged("IdBanco");
			}
		}
		#endregion
		
		#region IdOficinaBanco
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdOficinaBanco
		{
			get { return entityData.IdOficinaBanco; }
			
			set
			{
				// A 4-character limit, the same as IdBanco; text is stored without padding or
				// trimming.
				if (entityData.IdOficinaBanco == value) return;
			
				OnColumnChanging(FacturasColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				entityData.IdOficinaBanco = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdOficinaBanco, entityData.IdOficinaBanco);
				OnPropertyChanged("IdOficinaBanco");
			}
		}
		#endregion
		
		#region DC
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String DC
		{
			get { return entityData.DC; }
			
			set
			{
				// A 2-character limit; no check-digit calculation is done here.
				if (entityData.DC == value) return;
			
				OnColumnChanging(FacturasColumn.DC, entityData.DC);
				entityData.DC = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.DC, entityData.DC);
				OnPropertyChanged("DC");
			}
		}
		#endregion
		
		#region CCC
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String CCC
		{
			get { return entityData.CCC; }
			
			set
			{
				// A 10-character limit, checked by the validation rules rather than by the setter.
				if (entityData.CCC == value) return;
			
				OnColumnChanging(FacturasColumn.CCC, entityData.CCC);
				entityData.CCC = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.CCC, entityData.CCC);
				OnPropertyChanged("CCC");
			}
		}
		#endregion
		
		#region IBAN
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IBAN
		{
			get { return entityData.IBAN; }
			
			set
			{
				// A 25-character limit is the only rule AddValidationRules adds for it; no format
				// check is made on the text.
				if (entityData.IBAN == value) return;
			
				OnColumnChanging(FacturasColumn.IBAN, entityData.IBAN);
				entityData.IBAN = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IBAN, entityData.IBAN);
				OnPropertyChanged("IBAN");
			}
		}
		#endregion
		
		#region ImporteBruto
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteBruto
		{
			get { return entityData.ImporteBruto; }
			
			set
			{
				// The default is 0. It is not derived from other columns here.
				if (entityData.ImporteBruto == value) return;
			
				OnColumnChanging(FacturasColumn.ImporteBruto, entityData.ImporteBruto);
				entityData.ImporteBruto = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.ImporteBruto, entityData.ImporteBruto);
				OnPropertyChanged("ImporteBruto");
			}
		}
		#endregion
		
		#region CIFDNI
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String CIFDNI
		{
			get { return entityData.CIFDNI; }
			
			set
			{
				// A 15-character limit; text is stored as given, with no case change.
				if (entityData.CIFDNI == value) return;
			
				OnColumnChanging(FacturasColumn.CIFDNI, entityData.CIFDNI);
				entityData.CIFDNI = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.CIFDNI, entityData.CIFDNI);
				OnPropertyChanged("CIFDNI");
			}
		}
		#endregion
		
		#region BaseImponibleEuro
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal BaseImponibleEuro
		{
			get { return entityData.BaseImponibleEuro; }
			
			set
			{
				// Stored independently of BaseImponible and FactorCambioDivisas; no conversion
				// happens in the setter.
				if (entityData.BaseImponibleEuro == value) return;
			
				OnColumnChanging(FacturasColumn.BaseImponibleEuro, entityData.BaseImponibleEuro);
				entityData.BaseImponibleEuro = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.BaseImponibleEuro, entityData.BaseImponibleEuro);
				OnPropertyChanged("BaseImponibleEuro");
			}
		}
		#endregion
		
		#region ImporteIVAEuro
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteIVAEuro
		{
			get { return entityData.ImporteIVAEuro; }
			
			set
			{
				// The Euro counterpart of ImporteIVA, set separately; the default is 0.
				if (entityData.ImporteIVAEuro == value) return;
			
				OnColumnChanging(FacturasColumn.ImporteIVAEuro, entityData.ImporteIVAEuro);
				entityData.ImporteIVAEuro = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.ImporteIVAEuro, entityData.ImporteIVAEuro);
				OnPropertyChanged("ImporteIVAEuro");
			}
		}
		#endregion
		
		#region ImporteTotalEuro
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteTotalEuro
		{
			get { return entityData.ImporteTotalEuro; }
			
			set
			{
				// Not recomputed when other Euro amounts change; the default is 0.
				if (entityData.ImporteTotalEuro == value) return;
			
				OnColumnChanging(FacturasColumn.ImporteTotalEuro, entityData.ImporteTotalEuro);
				entityData.ImporteTotalEuro = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.ImporteTotalEuro, entityData.ImporteTotalEuro);
				OnPropertyChanged("ImporteTotalEuro");
			}
		}
		#endregion
		
		#region IdProyecto
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdProyecto
		{
			get { return entityData.IdProyecto; }
			
			set
			{
				// A 15-character limit. IdProyectoSource does not follow this id.
				if (entityData.IdProyecto == value) return;
			
				OnColumnChanging(FacturasColumn.IdProyecto, entityData.IdProyecto);
				entityData.IdProyecto = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdProyecto, entityData.IdProyecto);
				OnPropertyChanged("IdProyecto");
			}
		}
		#endregion
		
		#region SujetoAtradius
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Boolean SujetoAtradius
		{
			get { return entityData.SujetoAtradius; }
			
			set
			{
				// The default is false. A bool compares by value, so repeated assignments of the
				// same flag are silent.
				if (entityData.SujetoAtradius == value) return;
			
				OnColumnChanging(FacturasColumn.SujetoAtradius, entityData.SujetoAtradius);
				entityData.SujetoAtradius = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.SujetoAtradius, entityData.SujetoAtradius);
				OnPropertyChanged("SujetoAtradius");
			}
		}
		#endregion
		
		#region ContarPago
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 ContarPago
		{
			get { return entityData.ContarPago; }
			
			set
			{
				// An int with the default 0. Like the other non-nullable ints, it hashes through
				// its own value rather than through text.
				if (entityData.ContarPago == value) return;
			
				OnColumnChanging(FacturasColumn.ContarPago, entityData.ContarPago);
				entityData.ContarPago = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.ContarPago, entityData.ContarPago);
				OnPropertyChanged("ContarPago");
			}
		}
		#endregion
		
		#region Direccion
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Direccion
		{
			get { return entityData.Direccion; }
			
			set
			{
				// Stored and validated apart from DireccionFactura. The two address groups carry
				// the same limits of 200, 10, 75, 75 and 3 characters for address, postal code,
				// province, municipality and country id.
				if (entityData.Direccion == value) return;
			
				OnColumnChanging(FacturasColumn.Direccion, entityData.Direccion);
				entityData.Direccion = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.Direccion, entityData.Direccion);
				OnPropertyChanged("Direccion");
			}
		}
		#endregion
		
		#region CodigoPostal
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String CodigoPostal
		{
			get { return entityData.CodigoPostal; }
			
			set
			{
				// A 10-character limit, as with CodigoPostalFactura.
				if (entityData.CodigoPostal == value) return;
			
				OnColumnChanging(FacturasColumn.CodigoPostal, entityData.CodigoPostal);
				entityData.CodigoPostal = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.CodigoPostal, entityData.CodigoPostal);
				OnPropertyChanged("CodigoPostal");
			}
		}
		#endregion
		
		#region Provincia
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Provincia
		{
			get { return entityData.Provincia; }
			
			set
			{
				// A 75-character limit; the default is null.
				if (entityData.Provincia == value) return;
			
				OnColumnChanging(FacturasColumn.Provincia, entityData.Provincia);
				entityData.Provincia = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.Provincia, entityData.Provincia);
				OnPropertyChanged("Provincia");
			}
		}
		#endregion
		
		#region Municipio
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String Municipio
		{
			get { return entityData.Municipio; }
			
			set
			{
				// A 75-character limit; the default is null.
				if (entityData.Municipio == value) return;
			
				OnColumnChanging(FacturasColumn.Municipio, entityData.Municipio);
				entityData.Municipio = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.Municipio, entityData.Municipio);
				OnPropertyChanged("Municipio");
			}
		}
		#endregion
		
		#region IdPais
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdPais
		{
			get { return entityData.IdPais; }
			
			set
			{
				// A 3-character limit. IdPaisSource holds the related object separately.
				if (entityData.IdPais == value) return;
			
				OnColumnChanging(FacturasColumn.IdPais, entityData.IdPais);
				entityData.IdPais = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdPais, entityData.IdPais);
				OnPropertyChanged("IdPais");
			}
		}
		#endregion
		
		#region RazonSocialFactura
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String RazonSocialFactura
		{
			get { return entityData.RazonSocialFactura; }
			
			set
			{
				// A 150-character limit, wider than the 100 allowed for RazonSocial; the two are
				// stored independently.
				if (entityData.RazonSocialFactura == value) return;
			
				OnColumnChanging(FacturasColumn.RazonSocialFactura, entityData.RazonSocialFactura);
				entityData.RazonSocialFactura = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.RazonSocialFactura, entityData.RazonSocialFactura);
				OnPropertyChanged("RazonSocialFactura");
			}
		}
		#endregion
		
		#region RazonSocial
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String RazonSocial
		{
			get { return entityData.RazonSocial; }
			
			set
			{
				// A 100-character limit. No code copies it into RazonSocialFactura or the reverse.
				if (entityData.RazonSocial == value) return;
			
				OnColumnChanging(FacturasColumn.RazonSocial, entityData.RazonSocial);
				entityData.RazonSocial = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.RazonSocial, entityData.RazonSocial);
				OnPropertyChanged("RazonSocial");
			}
		}
		#endregion
		
		#region IdTipoTransaccion
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdTipoTransaccion
		{
			get { return entityData.IdTipoTransaccion; }
			
			set
			{
				// Nullable; null and 0 are different values here. IdTipoTransaccionSource does not
				// follow it.
				if (entityData.IdTipoTransaccion == value) return;
			
				OnColumnChanging(FacturasColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				entityData.IdTipoTransaccion = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdTipoTransaccion, entityData.IdTipoTransaccion);
				OnPropertyChanged("IdTipoTransaccion");
			}
		}
		#endregion
		
		#region IdSerieFacturacion
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.String IdSerieFacturacion
		{
			get { return entityData.IdSerieFacturacion; }
			
			set
			{
				// Required: the default is string.Empty, and validation adds NotNull and a
				// 25-character limit. ToString passes it without a null check, and string.Format
				// prints null as empty.
				if (entityData.IdSerieFacturacion == value) return;
			
				OnColumnChanging(FacturasColumn.IdSerieFacturacion, entityData.IdSerieFacturacion);
				entityData.IdSerieFacturacion = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdSerieFacturacion, entityData.IdSerieFacturacion);
				OnPropertyChanged("IdSerieFacturacion");
			}
		}
		#endregion
		
		#region PorcentajeRetencion
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal PorcentajeRetencion
		{
			get { return entityData.PorcentajeRetencion; }
			
			set
			{
				// Stored as given. Nothing here computes ImporteRetencion or BaseRetencion from
				// it.
				if (entityData.PorcentajeRetencion == value) return;
			
				OnColumnChanging(FacturasColumn.PorcentajeRetencion, entityData.PorcentajeRetencion);
				entityData.PorcentajeRetencion = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.PorcentajeRetencion, entityData.PorcentajeRetencion);
				OnPropertyChanged("PorcentajeRetencion");
			}
		}
		#endregion
		
		#region BaseRetencion
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal BaseRetencion
		{
			get { return entityData.BaseRetencion; }
			
			set
			{
				// Plain amount, independent of BaseImponible in this class.
				if (entityData.BaseRetencion == value) return;
			
				OnColumnChanging(FacturasColumn.BaseRetencion, entityData.BaseRetencion);
				entityData.BaseRetencion = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.BaseRetencion, entityData.BaseRetencion);
				OnPropertyChanged("BaseRetencion");
			}
		}
		#endregion
		
		#region BaseRetencionEuro
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal BaseRetencionEuro
		{
			get { return entityData.BaseRetencionEuro; }
			
			set
			{
				// The Euro counterpart of BaseRetencion; no conversion is applied.
				if (entityData.BaseRetencionEuro == value) return;
			
				OnColumnChanging(FacturasColumn.BaseRetencionEuro, entityData.BaseRetencionEuro);
				entityData.BaseRetencionEuro = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.BaseRetencionEuro, entityData.BaseRetencionEuro);
				OnPropertyChanged("BaseRetencionEuro");
			}
		}
		#endregion
		
		#region ImporteRetencion
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteRetencion
		{
			get { return entityData.ImporteRetencion; }
			
			set
			{
				// Not derived from PorcentajeRetencion and BaseRetencion in this class.
				if (entityData.ImporteRetencion == value) return;
			
				OnColumnChanging(FacturasColumn.ImporteRetencion, entityData.ImporteRetencion);
				entityData.ImporteRetencion = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.ImporteRetencion, entityData.ImporteRetencion);
				OnPropertyChanged("ImporteRetencion");
			}
		}
		#endregion
		
		#region ImporteRetencionEuro
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Decimal ImporteRetencionEuro
		{
			get { return entityData.ImporteRetencionEuro; }
			
			set
			{
				// Set separately from ImporteRetencion; the default is 0.
				if (entityData.ImporteRetencionEuro == value) return;
			
				OnColumnChanging(FacturasColumn.ImporteRetencionEuro, entityData.ImporteRetencionEuro);
				entityData.ImporteRetencionEuro = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.ImporteRetencionEuro, entityData.ImporteRetencionEuro);
				OnPropertyChanged("ImporteRetencionEuro");
			}
		}
		#endregion
		
		#region IdSysStamp
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Byte[] IdSysStamp
		{
			get { return entityData.IdSysStamp; }
			
			set
			{
				// For byte[], == compares references. A new array with identical bytes counts as a
				// change and raises events, while changes made inside the stored array pass no
				// setter. IsPropertyChanged, HasDataChanged and ValueEquals likewise compare the
				// array by reference through Object.Equals. The default is an empty array, and
				// validation requires non-null.
				if (entityData.IdSysStamp == value) return;
			
				OnColumnChanging(FacturasColumn.IdSysStamp, entityData.IdSysStamp);
				entityData.IdSysStamp = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdSysStamp, entityData.IdSysStamp);
				OnPropertyChanged("IdSysStamp");
			}
		}
		#endregion
		
		#region IdSysFacturaAbona
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64? IdSysFacturaAbona
		{
			get { return entityData.IdSysFacturaAbona; }
			
			set
			{
				// Nullable long; null and 0 are distinct. It hashes through its ToString text.
				if (entityData.IdSysFacturaAbona == value) return;
			
				OnColumnChanging(FacturasColumn.IdSysFacturaAbona, entityData.IdSysFacturaAbona);
				entityData.IdSysFacturaAbona = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdSysFacturaAbona, entityData.IdSysFacturaAbona);
				OnPropertyChanged("IdSysFacturaAbona");
			}
		}
		#endregion
		
		#region IdSysFacturaOriginal
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int64? IdSysFacturaOriginal
		{
			get { return entityData.IdSysFacturaOriginal; }
			
			set
			{
				// A tracked column with events and dirty checks, unlike the similarly named
				// OriginalIdSysFactura, which is a plain pass-through.
				if (entityData.IdSysFacturaOriginal == value) return;
			
				OnColumnChanging(FacturasColumn.IdSysFacturaOriginal, entityData.IdSysFacturaOriginal);
				entityData.IdSysFacturaOriginal = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdSysFacturaOriginal, entityData.IdSysFacturaOriginal);
				OnPropertyChanged("IdSysFacturaOriginal");
			}
		}
		#endregion
		
		#region ClaseAbonoRectificativa
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 ClaseAbonoRectificativa
		{
			get { return entityData.ClaseAbonoRectificativa; }
			
			set
			{
				// Any int is stored; no allowed values are checked here.
				if (entityData.ClaseAbonoRectificativa == value) return;
			
				OnColumnChanging(FacturasColumn.ClaseAbonoRectificativa, entityData.ClaseAbonoRectificativa);
				entityData.ClaseAbonoRectificativa = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.ClaseAbonoRectificativa, entityData.ClaseAbonoRectificativa);
				OnPropertyChanged("ClaseAbonoRectificativa");
			}
		}
		#endregion
		
		#region TipoRectificativa
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32 TipoRectificativa
		{
			get { return entityData.TipoRectificativa; }
			
			set
			{
				// Any int is stored, independently of ClaseAbonoRectificativa.
				if (entityData.TipoRectificativa == value) return;
			
				OnColumnChanging(FacturasColumn.TipoRectificativa, entityData.TipoRectificativa);
				entityData.TipoRectificativa = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.TipoRectificativa, entityData.TipoRectificativa);
				OnPropertyChanged("TipoRectificativa");
			}
		}
		#endregion
		
		#region IdSysCentroProductivo
		[Description("")]
		[Bindable(BindableSupport.Yes)]
		public virtual System.Int32? IdSysCentroProductivo
		{
			get { return entityData.IdSysCentroProductivo; }
			
			set
			{
				// Nullable int. IdSysCentroProductivoSource is not refreshed when it changes.
				if (entityData.IdSysCentroProductivo == value) return;
			
				OnColumnChanging(FacturasColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				entityData.IdSysCentroProductivo = value;
				if (EntityState == EntityState.Unchanged)
				{
					EntityState = EntityState.Changed;
				}
				OnColumnChanged(FacturasColumn.IdSysCentroProductivo, entityData.IdSysCentroProductivo);
				OnPropertyChanged("IdSysCentroProductivo");
			}
		}
		#endregion
		
		#region IdBancoSource
		/// <summary>
		/// The related-object properties skip the setter path: no events, no state change, no dirty
		/// tracking. Being XmlIgnore, they are dropped by XML serialization. Copy and the container
		/// Clone methods carry them, but GetOriginalEntity does not.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Bancos IdBancoSource
		{
			// Reads the container, so CancelEdit and CancelChanges also restore or drop this
			// reference along with the column values.
			get { return entityData.IdBancoSource; }
			set { entityData.IdBancoSource = value; }
		}
		#endregion
		
		#region IdSysCentroProductivoSource
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual CentrosProductivos IdSysCentroProductivoSource
		{
			get { return entityData.IdSysCentroProductivoSource; }
			set { entityData.IdSysCentroProductivoSource = value; }
		}
		#endregion
		
		#region IdClienteSource
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Clientes IdClienteSource
		{
			get { return entityData.IdClienteSource; }
			set { entityData.IdClienteSource = value; }
		}
		#endregion
		
		#region IdCuentaBancariaSource
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual CuentasBancarias IdCuentaBancariaSource
		{
			get { return entityData.IdCuentaBancariaSource; }
			set { entityData.IdCuentaBancariaSource = value; }
		}
		#endregion
		
		#region IdFormaPagoSource
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual FormaPagos IdFormaPagoSource
		{
			get { return entityData.IdFormaPagoSource; }
			set { entityData.IdFormaPagoSource = value; }
		}
		#endregion
		
		#region IdMonedaSource
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Monedas IdMonedaSource
		{
			get { return entityData.IdMonedaSource; }
			set { entityData.IdMonedaSource = value; }
		}
		#endregion
		
		#region IdPaisFacturaSource
		/// <summary>
		/// A separate reference from IdPaisSource, even though both hold Paises. Clone() without a
		/// map makes two separate clones even when both point to the same object.
		/// </summary>
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Paises IdPaisFacturaSource
		{
			get { return entityData.IdPaisFacturaSource; }
			set { entityData.IdPaisFacturaSource = value; }
		}
		#endregion
		
		#region IdPaisSource
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Paises IdPaisSource
		{
			get { return entityData.IdPaisSource; }
			set { entityData.IdPaisSource = value; }
		}
		#endregion
		
		#region IdProyectoSource
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Proyecto IdProyectoSource
		{
			get { return entityData.IdProyectoSource; }
			set { entityData.IdProyectoSource = value; }
		}
		#endregion
		
		#region IdSerieFacturacionSource
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual Series IdSerieFacturacionSource
		{
			get { return entityData.IdSerieFacturacionSource; }
			set { entityData.IdSerieFacturacionSource = value; }
		}
		#endregion
		
		#region IdTipoTransaccionSource
		[XmlIgnore()]
		[Browsable(false), Bindable(BindableSupport.No)]
		public virtual TipoTransaccion IdTipoTransaccionSource
		{
			get { return entityData.IdTipoTransaccionSource; }
			set { entityData.IdTipoTransaccionSource = value; }
		}
		#endregion
		
		#region AlbaranesCollection	
		/// <summary>
		/// The container getter creates an empty TList on first read, so this never returns null.
		/// Assigning null only clears the field, and the next read makes a new empty list. No
		/// events or state change accompany assignment.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Albaranes> AlbaranesCollection
		{
			get { return entityData.AlbaranesCollection; }
			set { entityData.AlbaranesCollection = value; }
		}
		#endregion
		#region FacturacionContratoCollection	
		/// <summary>
		/// Same lazy creation as AlbaranesCollection. Copy reads it, so copying also creates the
		/// list on this instance.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<FacturacionContrato> FacturacionContratoCollection
		{
			get { return entityData.FacturacionContratoCollection; }
			set { entityData.FacturacionContratoCollection = value; }
		}
		#endregion
		#region VencimientoCollection	
		/// <summary>
		/// Lazily created in the container. Items added to it do not change this entity's
		/// EntityState.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Vencimiento> VencimientoCollection
		{
			get { return entityData.VencimientoCollection; }
			set { entityData.VencimientoCollection = value; }
		}
		#endregion
		#region FacturacionOfertaCollection	
		/// <summary>
		/// Lazily created, and independent of FacturacionContratoCollection.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<FacturacionOferta> FacturacionOfertaCollection
		{
			get { return entityData.FacturacionOfertaCollection; }
			set { entityData.FacturacionOfertaCollection = value; }
		}
		#endregion
		#region CobroCollection	
		/// <summary>
		/// Lazily created. It is not part of ValueEquals or GetHashCode, so its contents do not
		/// affect equality.
		/// </summary>
		[Bindable(BindableSupport.No)]
		public virtual TList<Cobro> CobroCollection
		{
			get { return entityData.CobroCollection; }
			set { entityData.CobroCollection = value; }
		}
		#endregion
				
		#endregion
		
		#region Methods
		
		/// <summary>
		/// Registers rules on the base ValidationRules but does not evaluate them. NotNull covers
		/// IdFactura, IdCliente, IdMoneda, IdSerieFacturacion and IdSysStamp, whose container
		/// defaults are string.Empty or an empty array rather than null. Every other string column
		/// gets only a length limit, and no rule is added for numeric, date or bool columns.
		/// </summary>
		protected override void AddValidationRules()
		{
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdFactura", "Id Factura"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdFactura", "Id Factura", 15));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdCliente", "Id Cliente"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCliente", "Id Cliente", 20));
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
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdCuentaBancaria", "Id Cuenta Bancaria", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdBanco", "Id Banco", 4));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdOficinaBanco", "Id Oficina Banco", 4));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("DC", "DC", 2));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CCC", "CCC", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IBAN", "IBAN", 25));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CIFDNI", "CIFDNI", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdProyecto", "Id Proyecto", 15));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Direccion", "Direccion", 200));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("CodigoPostal", "Codigo Postal", 10));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Provincia", "Provincia", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("Municipio", "Municipio", 75));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdPais", "Id Pais", 3));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RazonSocialFactura", "Razon Social Factura", 150));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("RazonSocial", "Razon Social", 100));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSerieFacturacion", "Id Serie Facturacion"));
			ValidationRules.AddRule(CommonRules.StringMaxLength, new CommonRules.MaxLengthRuleArgs("IdSerieFacturacion", "Id Serie Facturacion", 25));
			ValidationRules.AddRule(CommonRules.NotNull, new ValidationRuleArgs("IdSysStamp", "Id Sys Stamp"));
			// Raised last, after every built-in rule, with this instance as sender and argument.
			// The null check skips the call when no handler is attached.
			if (AfterAddValidationRules != null) AfterAddValidationRules(this, new EntityEventArgs(this));
			
		}

		/// <summary>
		/// Gets the name of the corresponding data table.
		/// </summary>
		/// <value>A <see cref="string"/> representing the name of the corresponding data table.</value>
		[Browsable(false)]
		[XmlIgnore()]
		public override string TableName
		{
			// A constant name, independent of the runtime subclass.
			get { return "Facturas";	}
		}

		/// <summary>
		/// Gets all the columns for this instance.
		/// </summary>
		/// <value>A zero-indexed array of <see cref="string"/> indicating all of the columns in this object.</value>
		[Browsable(false)]
		[XmlIgnore()]
		public override string[] TableColumns
		{
			get
			{
				// A new array is built on every read, so callers may change the returned array
				// without affecting later reads. The order matches ToString placeholders {0} to
				// {64}: 65 names, including IdSysStamp but not OriginalIdSysFactura.
				string[] tableColumns = 
				{
					"EjercicioFactura",
					"IdFactura",
					"IdSysFactura",
					"FechaFactura",
					"EstadoFactura",
					"IdCliente",
					"ObservacionesFactura",
					"BaseImponible",
					"ImporteTotal",
					"ImporteIVA",
					"ImporteDtoProntoPago",
					"IdMoneda",
					"FactorCambioDivisas",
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
					"IdCuentaBancaria",
					"IdBanco",
					"IdOficinaBanco",
					"DC",
					"CCC",
					"IBAN",
					"ImporteBruto",
					"CIFDNI",
					"BaseImponibleEuro",
					"ImporteIVAEuro",
					"ImporteTotalEuro",
					"IdProyecto",
					"SujetoAtradius",
					"ContarPago",
					"Direccion",
					"CodigoPostal",
					"Provincia",
					"Municipio",
					"IdPais",
					"RazonSocialFactura",
					"RazonSocial",
					"IdTipoTransaccion",
					"IdSerieFacturacion",
					"PorcentajeRetencion",
					"BaseRetencion",
					"BaseRetencionEuro",
					"ImporteRetencion",
					"ImporteRetencionEuro",
					"IdSysStamp",
					"IdSysFacturaAbona",
					"IdSysFacturaOriginal",
					"ClaseAbonoRectificativa",
					"TipoRectificativa",
					"IdSysCentroProductivo"				};
				return tableColumns;			
			}
		}

		#region CancelAddNewEventHandler
		///<summary>
		/// A delegate used to control the event handlers attached to the <see ref="Facturas.CancelAddNew"/> event.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);

		///<summary>
		/// This event is fired if the AddNew operation is rejected.
		/// </summary>
		[field:NonSerialized]
		public event Obvobex.Altrix.Model.FacturasBase.CancelAddNewEventHandler CancelAddNew;
		
		///<summary>
		/// Method called to execute the code that indicates that this <see ref="Facturas"/> object
		/// has been rejected.
		/// </summary>
		public void OnCancelAddNew()
		{
			// Silenced together with the other entity events. The handler is copied to a local so
			// an unsubscribe between the null check and the call cannot leave a null delegate to
			// invoke.
			if (!SuppressEntityEvents)
			{
				CancelAddNewEventHandler handler = CancelAddNew;
				if (handler != null)
				{
					handler(this, EventArgs.Empty);
				}
			}
		}
		#endregion
				
		#region IEditableObject Members

		void System.ComponentModel.IEditableObject.BeginEdit()
		{
			// Only the first call takes the backup. Nested BeginEdit calls from binding code keep
			// the earliest copy, so CancelEdit rolls back to the values before the outer edit.
			// Clone also clones related entities and any child lists already created.
			if (!inTxn)
			{
				backupData = entityData.Clone() as FacturasEntityData;
				inTxn = true;
			}
		}

		void System.ComponentModel.IEditableObject.CancelEdit()
		{
			if (inTxn)
			{
				// The whole container is replaced, so column values, EntityState, related entities
				// and child lists return to the BeginEdit copy. No ColumnChanging, ColumnChanged
				// or PropertyChanged events are raised for the restored values.
				entityData = backupData;
				backupData = null;
				inTxn = false;
				
				// This object is in AddNew Transaction
				if ( bindingIsNew )
				{
					// bindingIsNew is held by the base class. When the cancelled edit belonged to
					// an AddNew, the row is taken out of its owning list. The hard cast requires
					// the runtime type to be Facturas.
					if ( parentCollection != null )
					{
						parentCollection.Remove( (Facturas) this);
					}
				}
			}
		}

		void System.ComponentModel.IEditableObject.EndEdit()
		{
			if (inTxn)
			{
				// The backup is dropped first. With inTxn cleared below, a later CancelEdit finds
				// no transaction and does nothing.
				backupData = null;
				// IsDirty comes from the base class. A dirty new binding row becomes Added, and a
				// dirty loaded row still Unchanged becomes Changed. A row that is not dirty keeps
				// its state, although any real setter change has already moved Unchanged to
				// Changed.
				if (IsDirty)
				{
					if (bindingIsNew)
					{
						EntityState = EntityState.Added;
						bindingIsNew = false;
					}
					else if (EntityState == EntityState.Unchanged)
					{
						EntityState = EntityState.Changed;
					}
				}
				
				// Cleared even when nothing was dirty, so a later CancelEdit can no longer remove
				// this row from its list.
				bindingIsNew = false;
				inTxn = false;
			}
		}
		
		#endregion
		
		#region ParentCollection Property
		
		[XmlIgnore()]
		[Browsable(false)]
		public override object ParentCollection
		{
			get
			{
				// Returns the typed field as object; null when no list is set or after
				// deserialization or Dispose.
				return this.parentCollection;
			}
			set
			{
				// The as-cast stores null for a value of any other type, including a TList of
				// another entity, without raising an error.
				this.parentCollection = value as TList<Facturas>;
			}
		}
		
		private void OnEntityChanged()
		{
			// Nothing is reported while an edit transaction is open, and EndEdit does not send a
			// catch-up notification. The list therefore hears of column changes only when they
			// happen outside BeginEdit/EndEdit.
			if (!SuppressEntityEvents && !inTxn && parentCollection != null)
			{
				parentCollection.EntityChanged(this as Facturas);
			}
		}
		#endregion
		
		#region Copy Methods
		
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		protected virtual Facturas Copy(IDictionary existingCopies)
		{
			// A null map starts a fresh Hashtable. The nested copies of related entities and child
			// lists receive the same map, so an object already in it can be reused instead of
			// copied again.
			if (existingCopies == null)
			{
				existingCopies = new Hashtable(); // track references
			}

			Facturas copy = new Facturas();
			// This instance is registered before any related object is copied, so a reference that
			// leads back here can be resolved to copy through the map. Hashtable lookups use the
			// overridden Equals and GetHashCode, so matching is by column values: if an invoice
			// with equal values is already a key, this one is not added.
			if (!existingCopies.Contains(this))
				existingCopies.Add(this, copy);
			// With events suppressed, the setter calls below change values without raising
			// ColumnChanging, ColumnChanged or list notifications. The copy has no parent list in
			// any case.
			copy.SuppressEntityEvents = true;
			copy.EjercicioFactura = this.EjercicioFactura;
			copy.IdFactura = this.IdFactura;
			copy.IdSysFactura = this.IdSysFactura;
			// Carried here, although the long constructor and CreateFacturas leave it at 0.
			copy.OriginalIdSysFactura = this.OriginalIdSysFactura;
			copy.FechaFactura = this.FechaFactura;
			copy.EstadoFactura = this.EstadoFactura;
			copy.IdCliente = this.IdCliente;
			copy.ObservacionesFactura = this.ObservacionesFactura;
			copy.BaseImponible = this.BaseImponible;
			copy.ImporteTotal = this.ImporteTotal;
			copy.ImporteIVA = this.ImporteIVA;
			copy.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
			copy.IdMoneda = this.IdMoneda;
			copy.FactorCambioDivisas = this.FactorCambioDivisas;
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
			copy.IdCuentaBancaria = this.IdCuentaBancaria;
			copy.IdBanco = this.IdBanco;
			copy.IdOficinaBanco = this.IdOficinaBanco;
			copy.DC = this.DC;
			copy.CCC = this.CCC;
			copy.IBAN = this.IBAN;
			copy.ImporteBruto = this.ImporteBruto;
			copy.CIFDNI = this.CIFDNI;
			copy.BaseImponibleEuro = this.BaseImponibleEuro;
			copy.ImporteIVAEuro = this.ImporteIVAEuro;
			copy.ImporteTotalEuro = this.ImporteTotalEuro;
			copy.IdProyecto = this.IdProyecto;
			copy.SujetoAtradius = this.SujetoAtradius;
			copy.ContarPago = this.ContarPago;
			copy.Direccion = this.Direccion;
			copy.CodigoPostal = this.CodigoPostal;
			copy.Provincia = this.Provincia;
			copy.Municipio = this.Municipio;
			copy.IdPais = this.IdPais;
			copy.RazonSocialFactura = this.RazonSocialFactura;
			copy.RazonSocial = this.RazonSocial;
			copy.IdTipoTransaccion = this.IdTipoTransaccion;
			copy.IdSerieFacturacion = this.IdSerieFacturacion;
			copy.PorcentajeRetencion = this.PorcentajeRetencion;
			copy.BaseRetencion = this.BaseRetencion;
			copy.BaseRetencionEuro = this.BaseRetencionEuro;
			copy.ImporteRetencion = this.ImporteRetencion;
			copy.ImporteRetencionEuro = this.ImporteRetencionEuro;
			copy.IdSysStamp = this.IdSysStamp;
			copy.IdSysFacturaAbona = this.IdSysFacturaAbona;
			copy.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
			copy.ClaseAbonoRectificativa = this.ClaseAbonoRectificativa;
			copy.TipoRectificativa = this.TipoRectificativa;
			copy.IdSysCentroProductivo = this.IdSysCentroProductivo;
			// For each related entity, an existing copy in the map is reused; otherwise MakeCopyOf
			// clones it. For a null source MakeCopyOf returns null, so the copy's reference is
			// also null.
			copy.IdBancoSource = (this.IdBancoSource != null && existingCopies.Contains(this.IdBancoSource))
					? existingCopies[this.IdBancoSource] as Bancos
					: MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos;
			copy.IdSysCentroProductivoSource = (this.IdSysCentroProductivoSource != null && existingCopies.Contains(this.IdSysCentroProductivoSource))
					? existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos
					: MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos;
			copy.IdClienteSource = (this.IdClienteSource != null && existingCopies.Contains(this.IdClienteSource))
					? existingCopies[this.IdClienteSource] as Clientes
					: MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes;
			copy.IdCuentaBancariaSource = (this.IdCuentaBancariaSource != null && existingCopies.Contains(this.IdCuentaBancariaSource))
					? existingCopies[this.IdCuentaBancariaSource] as CuentasBancarias
					: MakeCopyOf(this.IdCuentaBancariaSource, existingCopies) as CuentasBancarias;
			copy.IdFormaPagoSource = (this.IdFormaPagoSource != null && existingCopies.Contains(this.IdFormaPagoSource))
					? existingCopies[this.IdFormaPagoSource] as FormaPagos
					: MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos;
			copy.IdMonedaSource = (this.IdMonedaSource != null && existingCopies.Contains(this.IdMonedaSource))
					? existingCopies[this.IdMonedaSource] as Monedas
					: MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas;
			copy.IdPaisFacturaSource = (this.IdPaisFacturaSource != null && existingCopies.Contains(this.IdPaisFacturaSource))
					? existingCopies[this.IdPaisFacturaSource] as Paises
					: MakeCopyOf(this.IdPaisFacturaSource, existingCopies) as Paises;
			copy.IdPaisSource = (this.IdPaisSource != null && existingCopies.Contains(this.IdPaisSource))
					? existingCopies[this.IdPaisSource] as Paises
					: MakeCopyOf(this.IdPaisSource, existingCopies) as Paises;
			copy.IdProyectoSource = (this.IdProyectoSource != null && existingCopies.Contains(this.IdProyectoSource))
					? existingCopies[this.IdProyectoSource] as Proyecto
					: MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto;
			copy.IdSerieFacturacionSource = (this.IdSerieFacturacionSource != null && existingCopies.Contains(this.IdSerieFacturacionSource))
					? existingCopies[this.IdSerieFacturacionSource] as Series
					: MakeCopyOf(this.IdSerieFacturacionSource, existingCopies) as Series;
			copy.IdTipoTransaccionSource = (this.IdTipoTransaccionSource != null && existingCopies.Contains(this.IdTipoTransaccionSource))
					? existingCopies[this.IdTipoTransaccionSource] as TipoTransaccion
					: MakeCopyOf(this.IdTipoTransaccionSource, existingCopies) as TipoTransaccion;
			// Custom fields held by the base class are replayed by name through SetPropertyValue.
			// Their values are assigned as they are, not cloned.
			foreach(DictionaryEntry field in this.CustomFields)
				copy.SetPropertyValue(field.Key.ToString(), field.Value);
			// Reading the collection properties creates an empty list on this instance if none
			// existed, because the container getter never returns null. The copy then receives a
			// copied list rather than null.
			copy.AlbaranesCollection =
					(TList<Albaranes>) MakeCopyOf(this.AlbaranesCollection, existingCopies);
			copy.FacturacionContratoCollection =
					(TList<FacturacionContrato>) MakeCopyOf(this.FacturacionContratoCollection, existingCopies);
			copy.VencimientoCollection =
					(TList<Vencimiento>) MakeCopyOf(this.VencimientoCollection, existingCopies);
			copy.FacturacionOfertaCollection =
					(TList<FacturacionOferta>) MakeCopyOf(this.FacturacionOfertaCollection, existingCopies);
			copy.CobroCollection =
					(TList<Cobro>) MakeCopyOf(this.CobroCollection, existingCopies);
			// State is assigned after all setters, so the copy ends in exactly this instance's
			// state. _originalData is not copied, so IsPropertyChanged and HasDataChanged on the
			// copy report changes until it is accepted.
			copy.EntityState = this.EntityState;
			// Events are turned back on before returning. The copy has no parent list, backup or
			// cached tracking key of its own yet.
			copy.SuppressEntityEvents = false;
			return copy;
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public virtual Facturas Copy()
		{
			// Starts a fresh map, so nothing from an earlier copy operation is reused.
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>
		public object Clone()
		{
			// The same result as Copy(), typed as object for ICloneable.
			return Copy(null);
		}
		
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>A new object that is a copy of this instance.</returns>		
		public object Clone(IDictionary existingCopies)
		{
			// Passes the caller's map through, so this invoice joins a larger copy operation and
			// can reuse copies already made there.
			return Copy(existingCopies);
		}
		
		///<summary>
		/// Helper function for the ICloneable copy constructors
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			// Null returns null. Any object that is not ICloneable raises NotSupportedException,
			// so a related type without Clone stops the whole copy.
			if (x == null)
				return null;
			else if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
			}
		}
		
		///<summary>
		/// Helper function for the ICloneableEx copy constructors
		/// </summary>		
		public static object MakeCopyOf(object x, IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (x is ICloneableEx)
			{
				// ICloneableEx is tried first so the map is passed on. An object with only
				// ICloneable is cloned without the map, so references inside it are not matched
				// against copies already made.
				return ((ICloneableEx) x).Clone(existingCopies);
			}
			if (x is ICloneable)
			{
				return ((ICloneable) x).Clone();
			}
			else
			{
				// Reached only for a non-null object that implements neither interface; the copy
				// in progress is abandoned.
				throw new NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
			}				
		}		
		/// <summary>
		/// Creates a new object that is a deep copy of the current instance using the most appropriate
		/// input object Clone or Copy method for any contents
		/// </summary>
		public virtual Facturas DeepCopy()
		{
			// Delegates to EntityHelper.Clone instead of the Copy path in this class, so the
			// copying rules are those of that helper.
			return EntityHelper.Clone<Facturas>(this as Facturas);
		}
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Cancels the current changes to this <see cref="Facturas"/> instance.
		/// </summary>
		public override void CancelChanges()
		{
			// CancelEdit runs first, which closes an open edit transaction and, for an uncommitted
			// AddNew row, removes the row from its list. The container it restores is then
			// replaced below.
			IEditableObject obj = this;
			obj.CancelEdit();
			
			entityData = null;
			// With a snapshot, a clone of it replaces the live data, restoring the accepted values
			// and EntityState, and the snapshot is kept for later cancels. Without one, the entity
			// is reset to a fresh container with defaults and Added state. No change events are
			// raised in either case.
			if (this._originalData != null)
			{
				entityData = this._originalData.Clone() as FacturasEntityData;
			}
			else
			{
				entityData = new FacturasEntityData();
			}
		}
		
		/// <summary>
		/// Accepts all changes made to this <see cref="Facturas"/> instance.
		/// </summary>
		public override void AcceptChanges()
		{
			// base.AcceptChanges runs before the snapshot is taken, so whatever it leaves in
			// entityData, including EntityState, is what the snapshot captures and what
			// CancelChanges later restores.
			base.AcceptChanges();
			
			this._originalData = null;
			// A clone rather than a shared reference, so later setter writes to entityData cannot
			// reach the snapshot.
			this._originalData = entityData.Clone() as FacturasEntityData;
		}
		
		#region Convenience IsDirty methods

		/// <summary>
		/// Determines if the specified column has been modified since this object was last loaded.
		/// </summary>
		/// <param name="column">THe column to check.</param>
		/// <returns>True if the column has been changed, otherwise false</returns>
		public bool IsPropertyChanged(FacturasColumn column)
		{
			// _originalData exists only once AcceptChanges has run, so an entity that has never
			// been accepted counts as changed.
			if (_originalData == null) return true;
			// Object.Equals boxes both values and compares numbers, dates and strings by value.
			// For example, a FechaFactura with equal ticks but a different Kind counts as
			// unchanged, while IdSysStamp is compared by array reference. A column value not
			// listed falls to the default case and returns false.
			switch ( column )
			{
				case FacturasColumn.EjercicioFactura:
					return !Object.Equals(entityData.EjercicioFactura, _originalData.EjercicioFactura);
				case FacturasColumn.IdFactura:
					return !Object.Equals(entityData.IdFactura, _originalData.IdFactura);
				case FacturasColumn.IdSysFactura:
					return !Object.Equals(entityData.IdSysFactura, _originalData.IdSysFactura);
				case FacturasColumn.FechaFactura:
					return !Object.Equals(entityData.FechaFactura, _originalData.FechaFactura);
				case FacturasColumn.EstadoFactura:
					return !Object.Equals(entityData.EstadoFactura, _originalData.EstadoFactura);
				case FacturasColumn.IdCliente:
					return !Object.Equals(entityData.IdCliente, _originalData.IdCliente);
				case FacturasColumn.ObservacionesFactura:
					return !Object.Equals(entityData.ObservacionesFactura, _originalData.ObservacionesFactura);
				case FacturasColumn.BaseImponible:
					return !Object.Equals(entityData.BaseImponible, _originalData.BaseImponible);
				case FacturasColumn.ImporteTotal:
					return !Object.Equals(entityData.ImporteTotal, _originalData.ImporteTotal);
				case FacturasColumn.ImporteIVA:
					return !Object.Equals(entityData.ImporteIVA, _originalData.ImporteIVA);
				case FacturasColumn.ImporteDtoProntoPago:
					return !Object.Equals(entityData.ImporteDtoProntoPago, _originalData.ImporteDtoProntoPago);
				case FacturasColumn.IdMoneda:
					return !Object.Equals(entityData.IdMoneda, _originalData.IdMoneda);
				case FacturasColumn.FactorCambioDivisas:
					return !Object.Equals(entityData.FactorCambioDivisas, _originalData.FactorCambioDivisas);
				case FacturasColumn.TratamientoIVA:
					return !Object.Equals(entityData.TratamientoIVA, _originalData.TratamientoIVA);
				case FacturasColumn.DtoProntoPago:
					return !Object.Equals(entityData.DtoProntoPago, _originalData.DtoProntoPago);
				case FacturasColumn.DireccionFactura:
					return !Object.Equals(entityData.DireccionFactura, _originalData.DireccionFactura);
				case FacturasColumn.CodigoPostalFactura:
					return !Object.Equals(entityData.CodigoPostalFactura, _originalData.CodigoPostalFactura);
				case FacturasColumn.ProvinciaFactura:
					return !Object.Equals(entityData.ProvinciaFactura, _originalData.ProvinciaFactura);
				case FacturasColumn.MunicipioFactura:
					return !Object.Equals(entityData.MunicipioFactura, _originalData.MunicipioFactura);
				case FacturasColumn.IdPaisFactura:
					return !Object.Equals(entityData.IdPaisFactura, _originalData.IdPaisFactura);
				case FacturasColumn.IdFormaPago:
					return !Object.Equals(entityData.IdFormaPago, _originalData.IdFormaPago);
				case FacturasColumn.FormaPago:
					return !Object.Equals(entityData.FormaPago, _originalData.FormaPago);
				case FacturasColumn.NumeroPagos:
					return !Object.Equals(entityData.NumeroPagos, _originalData.NumeroPagos);
				case FacturasColumn.DiasPrimerPago:
					return !Object.Equals(entityData.DiasPrimerPago, _originalData.DiasPrimerPago);
				case FacturasColumn.DiasSiguientesPagos:
					return !Object.Equals(entityData.DiasSiguientesPagos, _originalData.DiasSiguientesPagos);
				case FacturasColumn.DiaPago1:
					return !Object.Equals(entityData.DiaPago1, _originalData.DiaPago1);
				case FacturasColumn.DiaPago2:
					return !Object.Equals(entityData.DiaPago2, _originalData.DiaPago2);
				case FacturasColumn.InicioNoPago:
					return !Object.Equals(entityData.InicioNoPago, _originalData.InicioNoPago);
				case FacturasColumn.FinNoPago:
					return !Object.Equals(entityData.FinNoPago, _originalData.FinNoPago);
				case FacturasColumn.VencimientoNatural:
					return !Object.Equals(entityData.VencimientoNatural, _originalData.VencimientoNatural);
				case FacturasColumn.ImporteTransporte:
					return !Object.Equals(entityData.ImporteTransporte, _originalData.ImporteTransporte);
				case FacturasColumn.IdCuentaBancaria:
					return !Object.Equals(entityData.IdCuentaBancaria, _originalData.IdCuentaBancaria);
				case FacturasColumn.IdBanco:
					return !Object.Equals(entityData.IdBanco, _originalData.IdBanco);
				case FacturasColumn.IdOficinaBanco:
					return !Object.Equals(entityData.IdOficinaBanco, _originalData.IdOficinaBanco);
				case FacturasColumn.DC:
					return !Object.Equals(entityData.DC, _originalData.DC);
				case FacturasColumn.CCC:
					return !Object.Equals(entityData.CCC, _originalData.CCC);
				case FacturasColumn.IBAN:
					return !Object.Equals(entityData.IBAN, _originalData.IBAN);
				case FacturasColumn.ImporteBruto:
					return !Object.Equals(entityData.ImporteBruto, _originalData.ImporteBruto);
				case FacturasColumn.CIFDNI:
					return !Object.Equals(entityData.CIFDNI, _originalData.CIFDNI);
				case FacturasColumn.BaseImponibleEuro:
					return !Object.Equals(entityData.BaseImponibleEuro, _originalData.BaseImponibleEuro);
				case FacturasColumn.ImporteIVAEuro:
					return !Object.Equals(entityData.ImporteIVAEuro, _originalData.ImporteIVAEuro);
				case FacturasColumn.ImporteTotalEuro:
					return !Object.Equals(entityData.ImporteTotalEuro, _originalData.ImporteTotalEuro);
				case FacturasColumn.IdProyecto:
					return !Object.Equals(entityData.IdProyecto, _originalData.IdProyecto);
				case FacturasColumn.SujetoAtradius:
					return !Object.Equals(entityData.SujetoAtradius, _originalData.SujetoAtradius);
				case FacturasColumn.ContarPago:
					return !Object.Equals(entityData.ContarPago, _originalData.ContarPago);
				case FacturasColumn.Direccion:
					return !Object.Equals(entityData.Direccion, _originalData.Direccion);
				case FacturasColumn.CodigoPostal:
					return !Object.Equals(entityData.CodigoPostal, _originalData.CodigoPostal);
				case FacturasColumn.Provincia:
					return !Object.Equals(entityData.Provincia, _originalData.Provincia);
				case FacturasColumn.Municipio:
					return !Object.Equals(entityData.Municipio, _originalData.Municipio);
				case FacturasColumn.IdPais:
					return !Object.Equals(entityData.IdPais, _originalData.IdPais);
				case FacturasColumn.RazonSocialFactura:
					return !Object.Equals(entityData.RazonSocialFactura, _originalData.RazonSocialFactura);
				case FacturasColumn.RazonSocial:
					return !Object.Equals(entityData.RazonSocial, _originalData.RazonSocial);
				case FacturasColumn.IdTipoTransaccion:
					return !Object.Equals(entityData.IdTipoTransaccion, _originalData.IdTipoTransaccion);
				case FacturasColumn.IdSerieFacturacion:
					return !Object.Equals(entityData.IdSerieFacturacion, _originalData.IdSerieFacturacion);
				case FacturasColumn.PorcentajeRetencion:
					return !Object.Equals(entityData.PorcentajeRetencion, _originalData.PorcentajeRetencion);
				case FacturasColumn.BaseRetencion:
					return !Object.Equals(entityData.BaseRetencion, _originalData.BaseRetencion);
				case FacturasColumn.BaseRetencionEuro:
					return !Object.Equals(entityData.BaseRetencionEuro, _originalData.BaseRetencionEuro);
				case FacturasColumn.ImporteRetencion:
					return !Object.Equals(entityData.ImporteRetencion, _originalData.ImporteRetencion);
				case FacturasColumn.ImporteRetencionEuro:
					return !Object.Equals(entityData.ImporteRetencionEuro, _originalData.ImporteRetencionEuro);
				case FacturasColumn.IdSysStamp:
					return !Object.Equals(entityData.IdSysStamp, _originalData.IdSysStamp);
				case FacturasColumn.IdSysFacturaAbona:
					return !Object.Equals(entityData.IdSysFacturaAbona, _originalData.IdSysFacturaAbona);
				case FacturasColumn.IdSysFacturaOriginal:
					return !Object.Equals(entityData.IdSysFacturaOriginal, _originalData.IdSysFacturaOriginal);
				case FacturasColumn.ClaseAbonoRectificativa:
					return !Object.Equals(entityData.ClaseAbonoRectificativa, _originalData.ClaseAbonoRectificativa);
				case FacturasColumn.TipoRectificativa:
					return !Object.Equals(entityData.TipoRectificativa, _originalData.TipoRectificativa);
				case FacturasColumn.IdSysCentroProductivo:
					return !Object.Equals(entityData.IdSysCentroProductivo, _originalData.IdSysCentroProductivo);
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines if any column data has been modified since this object was last loaded.
		/// </summary>
		/// <returns>True if any column has been changed, otherwise false.</returns>
		/// <remarks>This method does not factor in all of the contained list item's dirty properties in the 
		/// collections or dependent types section in the entity definition.</remarks>
		/// <seealso cref="EntityBase.IsDirty"/>
		public bool HasDataChanged()
		{
			// The || short-circuits, so once one column differs the remaining comparisons are not
			// evaluated. As in IsPropertyChanged, with no _originalData the entity counts as
			// changed.
			bool hasbeenModified = false;
			if (_originalData == null) return true;
			// Columns are checked in TableColumns order; the first difference decides the result.
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.EjercicioFactura, _originalData.EjercicioFactura);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdFactura, _originalData.IdFactura);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdSysFactura, _originalData.IdSysFactura);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.FechaFactura, _originalData.FechaFactura);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.EstadoFactura, _originalData.EstadoFactura);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdCliente, _originalData.IdCliente);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.ObservacionesFactura, _originalData.ObservacionesFactura);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.BaseImponible, _originalData.BaseImponible);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.ImporteTotal, _originalData.ImporteTotal);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.ImporteIVA, _originalData.ImporteIVA);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.ImporteDtoProntoPago, _originalData.ImporteDtoProntoPago);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdMoneda, _originalData.IdMoneda);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.FactorCambioDivisas, _originalData.FactorCambioDivisas);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.TratamientoIVA, _originalData.TratamientoIVA);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.DtoProntoPago, _originalData.DtoProntoPago);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.DireccionFactura, _originalData.DireccionFactura);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.CodigoPostalFactura, _originalData.CodigoPostalFactura);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.ProvinciaFactura, _originalData.ProvinciaFactura);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.MunicipioFactura, _originalData.MunicipioFactura);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdPaisFactura, _originalData.IdPaisFactura);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdFormaPago, _originalData.IdFormaPago);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.FormaPago, _originalData.FormaPago);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.NumeroPagos, _originalData.NumeroPagos);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.DiasPrimerPago, _originalData.DiasPrimerPago);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.DiasSiguientesPagos, _originalData.DiasSiguientesPagos);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.DiaPago1, _originalData.DiaPago1);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.DiaPago2, _originalData.DiaPago2);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.InicioNoPago, _originalData.InicioNoPago);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.FinNoPago, _originalData.FinNoPago);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.VencimientoNatural, _originalData.VencimientoNatural);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.ImporteTransporte, _originalData.ImporteTransporte);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdCuentaBancaria, _originalData.IdCuentaBancaria);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdBanco, _originalData.IdBanco);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdOficinaBanco, _originalData.IdOficinaBanco);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.DC, _originalData.DC);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.CCC, _originalData.CCC);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IBAN, _originalData.IBAN);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.ImporteBruto, _originalData.ImporteBruto);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.CIFDNI, _originalData.CIFDNI);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.BaseImponibleEuro, _originalData.BaseImponibleEuro);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.ImporteIVAEuro, _originalData.ImporteIVAEuro);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.ImporteTotalEuro, _originalData.ImporteTotalEuro);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdProyecto, _originalData.IdProyecto);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.SujetoAtradius, _originalData.SujetoAtradius);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.ContarPago, _originalData.ContarPago);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.Direccion, _originalData.Direccion);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.CodigoPostal, _originalData.CodigoPostal);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.Provincia, _originalData.Provincia);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.Municipio, _originalData.Municipio);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdPais, _originalData.IdPais);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.RazonSocialFactura, _originalData.RazonSocialFactura);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.RazonSocial, _originalData.RazonSocial);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdTipoTransaccion, _originalData.IdTipoTransaccion);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdSerieFacturacion, _originalData.IdSerieFacturacion);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.PorcentajeRetencion, _originalData.PorcentajeRetencion);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.BaseRetencion, _originalData.BaseRetencion);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.BaseRetencionEuro, _originalData.BaseRetencionEuro);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.ImporteRetencion, _originalData.ImporteRetencion);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.ImporteRetencionEuro, _originalData.ImporteRetencionEuro);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdSysStamp, _originalData.IdSysStamp);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdSysFacturaAbona, _originalData.IdSysFacturaAbona);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdSysFacturaOriginal, _originalData.IdSysFacturaOriginal);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.ClaseAbonoRectificativa, _originalData.ClaseAbonoRectificativa);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.TipoRectificativa, _originalData.TipoRectificativa);
			hasbeenModified = hasbeenModified || !Object.Equals(entityData.IdSysCentroProductivo, _originalData.IdSysCentroProductivo);
			// Only the 65 columns count. Changes to related entities, child lists, custom fields
			// and OriginalIdSysFactura do not affect the result.
			return hasbeenModified;
		}
		#endregion
		
		#endregion
		
		#region Object Clone and Compare
		/// <summary>
		/// Gets an instance built from the original data, or a copy of this instance when there is no original data.
		/// </summary>
		/// <returns>An instance holding the original values.</returns>
		public Facturas GetOriginalEntity()
		{
			// With a snapshot, the result is rebuilt through CreateFacturas. It holds the accepted
			// column values but is in Added state, with a default IdSysStamp, OriginalIdSysFactura
			// of 0, no related entities and empty child lists. Without a snapshot it is a full
			// Copy of the current instance, state included.
			return (_originalData != null) ? FacturasBase.CreateFacturas(_originalData.EjercicioFactura, _originalData.IdFactura, _originalData.IdSysFactura, _originalData.FechaFactura, _originalData.EstadoFactura, _originalData.IdCliente, _originalData.ObservacionesFactura, _originalData.BaseImponible, _originalData.ImporteTotal, _originalData.ImporteIVA, _originalData.ImporteDtoProntoPago, _originalData.IdMoneda, _originalData.FactorCambioDivisas, _originalData.TratamientoIVA, _originalData.DtoProntoPago, _originalData.DireccionFactura, _originalData.CodigoPostalFactura, _originalData.ProvinciaFactura, _originalData.MunicipioFactura, _originalData.IdPaisFactura, _originalData.IdFormaPago, _originalData.FormaPago, _originalData.NumeroPagos, _originalData.DiasPrimerPago, _originalData.DiasSiguientesPagos, _originalData.DiaPago1, _originalData.DiaPago2, _originalData.InicioNoPago, _originalData.FinNoPago, _originalData.VencimientoNatural, _originalData.ImporteTransporte, _originalData.IdCuentaBancaria, _originalData.IdBanco, _originalData.IdOficinaBanco, _originalData.DC, _originalData.CCC, _originalData.IBAN, _originalData.ImporteBruto, _originalData.CIFDNI, _originalData.BaseImponibleEuro, _originalData.ImporteIVAEuro, _originalData.ImporteTotalEuro, _originalData.IdProyecto, _originalData.SujetoAtradius, _originalData.ContarPago, _originalData.Direccion, _originalData.CodigoPostal, _originalData.Provincia, _originalData.Municipio, _originalData.IdPais, _originalData.RazonSocialFactura, _originalData.RazonSocial, _originalData.IdTipoTransaccion, _originalData.IdSerieFacturacion, _originalData.PorcentajeRetencion, _originalData.BaseRetencion, _originalData.BaseRetencionEuro, _originalData.ImporteRetencion, _originalData.ImporteRetencionEuro, _originalData.IdSysFacturaAbona, _originalData.IdSysFacturaOriginal, _originalData.ClaseAbonoRectificativa, _originalData.TipoRectificativa, _originalData.IdSysCentroProductivo) : (Facturas)this.Clone();
		}
		
		#region GetHashCode

		/// <summary>
		/// Determines if the two instances are equal.
		/// </summary>
		/// <param name="Object1">The object to compare.</param>
		/// <returns>True if values are the same, false otherwise.</returns>
		public override bool Equals(object Object1)
		{
			// DBNull is rejected along with null and other types. Any FacturasBase with the same
			// column values is equal, whatever its EntityState, related entities, child lists or
			// runtime subclass.
			if (Object1 != null && Object1 != DBNull.Value && Object1 is FacturasBase)
				return ValueEquals(this, (FacturasBase)Object1);
			return false;
		}
		
		/// <summary>
		/// Serves as a hash function for a particular type. GetHashCode is suitable for
		/// use in hashing algorithms and data structures such as a hash table.
		/// </summary>
		/// <returns>A hash code for the current Object.</returns>
		public override int GetHashCode()
		{
			// XOR of each column's hash. A null string hashes as string.Empty, so null and empty
			// contribute the same; nullable numbers and dates hash through their ToString text;
			// IdSysStamp uses the array's reference hash. Equal contributions cancel:
			// EjercicioFactura 5 and EstadoFactura 5 give 5 ^ 5 = 0. The hash changes whenever a
			// column changes, so an instance used as a hash key must not be edited while stored.
			return EjercicioFactura.GetHashCode() ^
				((IdFactura == null) ? string.Empty : IdFactura.ToString()).GetHashCode() ^
				IdSysFactura.GetHashCode() ^
				FechaFactura.GetHashCode() ^
				EstadoFactura.GetHashCode() ^
				((IdCliente == null) ? string.Empty : IdCliente.ToString()).GetHashCode() ^
				((ObservacionesFactura == null) ? string.Empty : ObservacionesFactura.ToString()).GetHashCode() ^
				BaseImponible.GetHashCode() ^
				ImporteTotal.GetHashCode() ^
				ImporteIVA.GetHashCode() ^
				ImporteDtoProntoPago.GetHashCode() ^
				((IdMoneda == null) ? string.Empty : IdMoneda.ToString()).GetHashCode() ^
				FactorCambioDivisas.GetHashCode() ^
				TratamientoIVA.GetHashCode() ^
				DtoProntoPago.GetHashCode() ^
				((DireccionFactura == null) ? string.Empty : DireccionFactura.ToString()).GetHashCode() ^
				((CodigoPostalFactura == null) ? string.Empty : CodigoPostalFactura.ToString()).GetHashCode() ^
				((ProvinciaFactura == null) ? string.Empty : ProvinciaFactura.ToString()).GetHashCode() ^
				((MunicipioFactura == null) ? string.Empty : MunicipioFactura.ToString()).GetHashCode() ^
				((IdPaisFactura == null) ? string.Empty : IdPaisFactura.ToString()).GetHashCode() ^
				((IdFormaPago == null) ? string.Empty : IdFormaPago.ToString()).GetHashCode() ^
				((FormaPago == null) ? string.Empty : FormaPago.ToString()).GetHashCode() ^
				((NumeroPagos == null) ? string.Empty : NumeroPagos.ToString()).GetHashCode() ^
				((DiasPrimerPago == null) ? string.Empty : DiasPrimerPago.ToString()).GetHashCode() ^
				((DiasSiguientesPagos == null) ? string.Empty : DiasSiguientesPagos.ToString()).GetHashCode() ^
				((DiaPago1 == null) ? string.Empty : DiaPago1.ToString()).GetHashCode() ^
				((DiaPago2 == null) ? string.Empty : DiaPago2.ToString()).GetHashCode() ^
				((InicioNoPago == null) ? string.Empty : InicioNoPago.ToString()).GetHashCode() ^
				((FinNoPago == null) ? string.Empty : FinNoPago.ToString()).GetHashCode() ^
				VencimientoNatural.GetHashCode() ^
				ImporteTransporte.GetHashCode() ^
				((IdCuentaBancaria == null) ? string.Empty : IdCuentaBancaria.ToString()).GetHashCode() ^
				((IdBanco == null) ? string.Empty : IdBanco.ToString()).GetHashCode() ^
				((IdOficinaBanco == null) ? string.Empty : IdOficinaBanco.ToString()).GetHashCode() ^
				((DC == null) ? string.Empty : DC.ToString()).GetHashCode() ^
				((CCC == null) ? string.Empty : CCC.ToString()).GetHashCode() ^
				((IBAN == null) ? string.Empty : IBAN.ToString()).GetHashCode() ^
				ImporteBruto.GetHashCode() ^
				((CIFDNI == null) ? string.Empty : CIFDNI.ToString()).GetHashCode() ^
				BaseImponibleEuro.GetHashCode() ^
				ImporteIVAEuro.GetHashCode() ^
				ImporteTotalEuro.GetHashCode() ^
				((IdProyecto == null) ? string.Empty : IdProyecto.ToString()).GetHashCode() ^
				SujetoAtradius.GetHashCode() ^
				ContarPago.GetHashCode() ^
				((Direccion == null) ? string.Empty : Direccion.ToString()).GetHashCode() ^
				((CodigoPostal == null) ? string.Empty : CodigoPostal.ToString()).GetHashCode() ^
				((Provincia == null) ? string.Empty : Provincia.ToString()).GetHashCode() ^
				((Municipio == null) ? string.Empty : Municipio.ToString()).GetHashCode() ^
				((IdPais == null) ? string.Empty : IdPais.ToString()).GetHashCode() ^
				((RazonSocialFactura == null) ? string.Empty : RazonSocialFactura.ToString()).GetHashCode() ^
				((RazonSocial == null) ? string.Empty : RazonSocial.ToString()).GetHashCode() ^
				((IdTipoTransaccion == null) ? string.Empty : IdTipoTransaccion.ToString()).GetHashCode() ^
				((IdSerieFacturacion == null) ? string.Empty : IdSerieFacturacion.ToString()).GetHashCode() ^
				PorcentajeRetencion.GetHashCode() ^
				BaseRetencion.GetHashCode() ^
				BaseRetencionEuro.GetHashCode() ^
				ImporteRetencion.GetHashCode() ^
				ImporteRetencionEuro.GetHashCode() ^
				((IdSysStamp == null) ? 0 : IdSysStamp.GetHashCode()) ^
				((IdSysFacturaAbona == null) ? string.Empty : IdSysFacturaAbona.ToString()).GetHashCode() ^
				((IdSysFacturaOriginal == null) ? string.Empty : IdSysFacturaOriginal.ToString()).GetHashCode() ^
				ClaseAbonoRectificativa.GetHashCode() ^
				TipoRectificativa.GetHashCode() ^
				((IdSysCentroProductivo == null) ? string.Empty : IdSysCentroProductivo.ToString()).GetHashCode();
		}
		#endregion  GetHashCode
		#region CompareTo

		/// <summary>
		/// Determines if the specified business object is equal.
		/// </summary>
		/// <returns>true if they are equal, otherwise false.</returns>
		public virtual bool Equals(FacturasBase toObject)
		{
			// Null returns false. Unlike Equals(object), there is no DBNull check because the
			// parameter type already excludes it.
			if (toObject == null) return false;
			return Facturas.ValueEquals(this, toObject);
		}
		
		/// <summary>
		/// Does a depth comparison of the two specified instances.
		/// </summary>
		/// <param name="Object1">The first instance to compare.</param>
		/// <param name="Object2">The second instance to compare.</param>
		/// <returns>True if the values are the same, false otherwise.</returns>
		public static bool ValueEquals(FacturasBase Object1, FacturasBase Object2)
		{
			// XOR of the two null tests: exactly one null gives false, both null gives true, and
			// only two non-null instances reach the column checks.
			if (Object1 == null ^ Object2 == null)
				return false;
			else if (Object1 == null)
				return true;
			
			// Every column is compared even after a difference is found; the result is the AND of
			// all 65 comparisons. Object.Equals on boxed values treats 1.0m and 1.00m as equal and
			// compares IdSysStamp by array reference.
			bool equalValues = true;
			if (!Object.Equals(Object1.EjercicioFactura, Object2.EjercicioFactura)) equalValues = false;
			if (!Object.Equals(Object1.IdFactura, Object2.IdFactura)) equalValues = false;
			if (!Object.Equals(Object1.IdSysFactura, Object2.IdSysFactura)) equalValues = false;
			if (!Object.Equals(Object1.FechaFactura, Object2.FechaFactura)) equalValues = false;
			if (!Object.Equals(Object1.EstadoFactura, Object2.EstadoFactura)) equalValues = false;
			if (!Object.Equals(Object1.IdCliente, Object2.IdCliente)) equalValues = false;
			if (!Object.Equals(Object1.ObservacionesFactura, Object2.ObservacionesFactura)) equalValues = false;
			if (!Object.Equals(Object1.BaseImponible, Object2.BaseImponible)) equalValues = false;
			if (!Object.Equals(Object1.ImporteTotal, Object2.ImporteTotal)) equalValues = false;
			if (!Object.Equals(Object1.ImporteIVA, Object2.ImporteIVA)) equalValues = false;
			if (!Object.Equals(Object1.ImporteDtoProntoPago, Object2.ImporteDtoProntoPago)) equalValues = false;
			if (!Object.Equals(Object1.IdMoneda, Object2.IdMoneda)) equalValues = false;
			if (!Object.Equals(Object1.FactorCambioDivisas, Object2.FactorCambioDivisas)) equalValues = false;
			if (!Object.Equals(Object1.TratamientoIVA, Object2.TratamientoIVA)) equalValues = false;
			if (!Object.Equals(Object1.DtoProntoPago, Object2.DtoProntoPago)) equalValues = false;
			if (!Object.Equals(Object1.DireccionFactura, Object2.DireccionFactura)) equalValues = false;
			if (!Object.Equals(Object1.CodigoPostalFactura, Object2.CodigoPostalFactura)) equalValues = false;
			if (!Object.Equals(Object1.ProvinciaFactura, Object2.ProvinciaFactura)) equalValues = false;
			if (!Object.Equals(Object1.MunicipioFactura, Object2.MunicipioFactura)) equalValues = false;
			if (!Object.Equals(Object1.IdPaisFactura, Object2.IdPaisFactura)) equalValues = false;
			if (!Object.Equals(Object1.IdFormaPago, Object2.IdFormaPago)) equalValues = false;
			if (!Object.Equals(Object1.FormaPago, Object2.FormaPago)) equalValues = false;
			if (!Object.Equals(Object1.NumeroPagos, Object2.NumeroPagos)) equalValues = false;
			if (!Object.Equals(Object1.DiasPrimerPago, Object2.DiasPrimerPago)) equalValues = false;
			if (!Object.Equals(Object1.DiasSiguientesPagos, Object2.DiasSiguientesPagos)) equalValues = false;
			if (!Object.Equals(Object1.DiaPago1, Object2.DiaPago1)) equalValues = false;
			if (!Object.Equals(Object1.DiaPago2, Object2.DiaPago2)) equalValues = false;
			if (!Object.Equals(Object1.InicioNoPago, Object2.InicioNoPago)) equalValues = false;
			if (!Object.Equals(Object1.FinNoPago, Object2.FinNoPago)) equalValues = false;
			if (!Object.Equals(Object1.VencimientoNatural, Object2.VencimientoNatural)) equalValues = false;
			if (!Object.Equals(Object1.ImporteTransporte, Object2.ImporteTransporte)) equalValues = false;
			if (!Object.Equals(Object1.IdCuentaBancaria, Object2.IdCuentaBancaria)) equalValues = false;
			if (!Object.Equals(Object1.IdBanco, Object2.IdBanco)) equalValues = false;
			if (!Object.Equals(Object1.IdOficinaBanco, Object2.IdOficinaBanco)) equalValues = false;
			if (!Object.Equals(Object1.DC, Object2.DC)) equalValues = false;
			if (!Object.Equals(Object1.CCC, Object2.CCC)) equalValues = false;
			if (!Object.Equals(Object1.IBAN, Object2.IBAN)) equalValues = false;
			if (!Object.Equals(Object1.ImporteBruto, Object2.ImporteBruto)) equalValues = false;
			if (!Object.Equals(Object1.CIFDNI, Object2.CIFDNI)) equalValues = false;
			if (!Object.Equals(Object1.BaseImponibleEuro, Object2.BaseImponibleEuro)) equalValues = false;
			if (!Object.Equals(Object1.ImporteIVAEuro, Object2.ImporteIVAEuro)) equalValues = false;
			if (!Object.Equals(Object1.ImporteTotalEuro, Object2.ImporteTotalEuro)) equalValues = false;
			if (!Object.Equals(Object1.IdProyecto, Object2.IdProyecto)) equalValues = false;
			if (!Object.Equals(Object1.SujetoAtradius, Object2.SujetoAtradius)) equalValues = false;
			if (!Object.Equals(Object1.ContarPago, Object2.ContarPago)) equalValues = false;
			if (!Object.Equals(Object1.Direccion, Object2.Direccion)) equalValues = false;
			if (!Object.Equals(Object1.CodigoPostal, Object2.CodigoPostal)) equalValues = false;
			if (!Object.Equals(Object1.Provincia, Object2.Provincia)) equalValues = false;
			if (!Object.Equals(Object1.Municipio, Object2.Municipio)) equalValues = false;
			if (!Object.Equals(Object1.IdPais, Object2.IdPais)) equalValues = false;
			if (!Object.Equals(Object1.RazonSocialFactura, Object2.RazonSocialFactura)) equalValues = false;
			if (!Object.Equals(Object1.RazonSocial, Object2.RazonSocial)) equalValues = false;
			if (!Object.Equals(Object1.IdTipoTransaccion, Object2.IdTipoTransaccion)) equalValues = false;
			if (!Object.Equals(Object1.IdSerieFacturacion, Object2.IdSerieFacturacion)) equalValues = false;
			if (!Object.Equals(Object1.PorcentajeRetencion, Object2.PorcentajeRetencion)) equalValues = false;
			if (!Object.Equals(Object1.BaseRetencion, Object2.BaseRetencion)) equalValues = false;
			if (!Object.Equals(Object1.BaseRetencionEuro, Object2.BaseRetencionEuro)) equalValues = false;
			if (!Object.Equals(Object1.ImporteRetencion, Object2.ImporteRetencion)) equalValues = false;
			if (!Object.Equals(Object1.ImporteRetencionEuro, Object2.ImporteRetencionEuro)) equalValues = false;
			if (!Object.Equals(Object1.IdSysStamp, Object2.IdSysStamp)) equalValues = false;
			if (!Object.Equals(Object1.IdSysFacturaAbona, Object2.IdSysFacturaAbona)) equalValues = false;
			if (!Object.Equals(Object1.IdSysFacturaOriginal, Object2.IdSysFacturaOriginal)) equalValues = false;
			if (!Object.Equals(Object1.ClaseAbonoRectificativa, Object2.ClaseAbonoRectificativa)) equalValues = false;
			if (!Object.Equals(Object1.TipoRectificativa, Object2.TipoRectificativa)) equalValues = false;
			if (!Object.Equals(Object1.IdSysCentroProductivo, Object2.IdSysCentroProductivo)) equalValues = false;
			return equalValues;
		}
		#endregion CompareTo
		#region CompareTo :Object

		/// <summary>
		/// <see cref="IComparable.CompareTo(Object)"/>
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			// Always throws, so sorting through IComparable, for example List.Sort without a
			// comparer, fails with NotSupportedException. Callers need an explicit comparer.
			throw new NotSupportedException();
		}
		#endregion CompareTo
		#endregion Equals Methods
		#endregion

		#region IComponent Members

		/// <summary>
		/// Implements the IComponent interface.
		/// </summary>
		[Browsable(false)]
		[XmlIgnore]
		[SoapIgnore]
		public System.ComponentModel.ISite Site
		{
			get
			{ 
				// Only stored to satisfy IComponent; no other member of this class reads it.
				return _site;
			}
			set
			{ 
				_site = value;
			}
		}
		
		/// <summary>
		/// Null until a designer or container assigns a site.
		/// </summary>
		private System.ComponentModel.ISite _site = null;
		
		#endregion IComponent Members

		#region IComponent Event definitions

		/// <summary>
		/// Event triggered when Component is disposed
		/// </summary>
		[field:NonSerialized]
		public event EventHandler Disposed;
		
		/// <summary>
		/// Cleans up all resources for this instance.
		/// </summary>
		public virtual void Dispose()
		{
			// The parent list reference is dropped before Disposed fires, so handlers see an
			// entity that is no longer attached. No disposed flag is kept, so each call raises
			// Disposed again.
			this.parentCollection = null;
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}
		
		/// <summary>
		/// Cleans up all resources for this instance.
		/// </summary>
		protected virtual void Dispose( bool disposing )
		{
			// Disposed is raised only on the explicit path, when disposing is true. Entity data,
			// event subscriptions and the key are left in place.
			if( disposing )
				{
					if ( this.Disposed != null )
						this.Disposed( this, EventArgs.Empty );
				}
		}
		
		#endregion IComponent Event definitions

		#region EntityId

		[XmlIgnore()]
		public virtual FacturasKey EntityId
		{
			get
			{
				// Created lazily with a back reference to this entity. The IdSysFactura setter
				// reads this property, so the key exists after the first real change of that
				// column.
				if ( _entityId == null )
				{
					_entityId = new FacturasKey(this);
				}

				return _entityId;
			}
			set
			{
				// Assigning a key points it back at this entity. Null is accepted, and the next
				// read then creates a fresh key.
				if ( value != null )
				{
					value.Entity = this;
				}
				_entityId = value;
			}
		}
		#endregion EntityId
				
		#region IFacturas implementation

		#region EntityState
		///<summary>
		/// Gets/Sets the state this entity is currently in.
		///</summary>
		[Browsable(false)]
		[XmlIgnore()]
		public override EntityState EntityState
		{
			// The state lives in the container, not in a field of this class. Replacing entityData
			// in CancelEdit or CancelChanges therefore replaces the state too, and the backup and
			// snapshot each keep their own state.
			get {return entityData.EntityState;}
			set { entityData.EntityState = value; }
		}
		#endregion
		
		#region  EntityTrackingKey

		/// <summary>
		/// Gets/Sets a Tracking ID for this entity.
		/// </summary>
		[XmlIgnore()]
		public override string EntityTrackingKey
		{
			get
			{
				// Built from the type name and IdSysFactura on first read and then cached; for
				// IdSysFactura 42 it is "Facturas|42". It is built even while IdSysFactura is
				// still 0, and later changes to IdSysFactura do not update it.
				if (entityTrackingKey == null)
					entityTrackingKey = new StringBuilder("Facturas").Append("|").Append( IdSysFactura.ToString()).ToString();
				return entityTrackingKey;
			}
			set
			{
				// Null assignments are ignored, so a key can be replaced but never cleared back to
				// the computed form.
				if (value != null)
					entityTrackingKey = value;
			}
		}
		#endregion  EntityTrackingKey

		#region ToString Method
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Placeholder {65} is Environment.NewLine and {66} is the runtime type, so the text
			// starts with the type name and each column follows on its own line after "- ".
			// InvariantCulture governs the values formatted here, but the nullable columns are
			// turned into text first with their own ToString, using the current culture.
			// IdSysStamp prints as the array type name, not its bytes.
			return string.Format(CultureInfo.InvariantCulture,
				"{66}" +  // line break
				"{65}- EjercicioFactura: {0}{65}- IdFactura: {1}{65}- IdSysFactura: {2}{65}- FechaFactura: {3}{65}- EstadoFactura: {4}{65}- IdCliente: {5}{65}- ObservacionesFactura: {6}{65}- BaseImponible: {7}{65}- ImporteTotal: {8}{65}- ImporteIVA: {9}{65}- ImporteDtoProntoPago: {10}{65}- IdMoneda: {11}{65}- FactorCambioDivisas: {12}{65}- TratamientoIVA: {13}{65}- DtoProntoPago: {14}{65}- DireccionFactura: {15}{65}- CodigoPostalFactura: {16}{65}- ProvinciaFactura: {17}{65}- MunicipioFactura: {18}{65}- IdPaisFactura: {19}{65}- IdFormaPago: {20}{65}- FormaPago: {21}{65}- NumeroPagos: {22}{65}- DiasPrimerPago: {23}{65}- DiasSiguientesPagos: {24}{65}- DiaPago1: {25}{65}- DiaPago2: {26}{65}- InicioNoPago: {27}{65}- FinNoPago: {28}{65}- VencimientoNatural: {29}{65}- ImporteTransporte: {30}{65}- IdCuentaBancaria: {31}{65}- IdBanco: {32}{65}- IdOficinaBanco: {33}{65}- DC: {34}{65}- CCC: {35}{65}- IBAN: {36}{65}- ImporteBruto: {37}{65}- CIFDNI: {38}{65}- BaseImponibleEuro: {39}{65}- ImporteIVAEuro: {40}{65}- ImporteTotalEuro: {41}{65}- IdProyecto: {42}{65}- SujetoAtradius: {43}{65}- ContarPago: {44}{65}- Direccion: {45}{65}- CodigoPostal: {46}{65}- Provincia: {47}{65}- Municipio: {48}{65}- IdPais: {49}{65}- RazonSocialFactura: {50}{65}- RazonSocial: {51}{65}- IdTipoTransaccion: {52}{65}- IdSerieFacturacion: {53}{65}- PorcentajeRetencion: {54}{65}- BaseRetencion: {55}{65}- BaseRetencionEuro: {56}{65}- ImporteRetencion: {57}{65}- ImporteRetencionEuro: {58}{65}- IdSysStamp: {59}{65}- IdSysFacturaAbona: {60}{65}- IdSysFacturaOriginal: {61}{65}- ClaseAbonoRectificativa: {62}{65}- TipoRectificativa: {63}{65}- IdSysCentroProductivo: {64}{65}", 
						this.EjercicioFactura,
						this.IdFactura,
						this.IdSysFactura,
						this.FechaFactura,
						this.EstadoFactura,
						this.IdCliente,
						(this.ObservacionesFactura == null) ? string.Empty : this.ObservacionesFactura.ToString(),
						this.BaseImponible,
						this.ImporteTotal,
						this.ImporteIVA,
						this.ImporteDtoProntoPago,
						this.IdMoneda,
						this.FactorCambioDivisas,
						this.TratamientoIVA,
						this.DtoProntoPago,
						(this.DireccionFactura == null) ? string.Empty : this.DireccionFactura.ToString(),
						(this.CodigoPostalFactura == null) ? string.Empty : this.CodigoPostalFactura.ToString(),
						(this.ProvinciaFactura == null) ? string.Empty : this.ProvinciaFactura.ToString(),
						(this.MunicipioFactura == null) ? string.Empty : this.MunicipioFactura.ToString(),
						(this.IdPaisFactura == null) ? string.Empty : this.IdPaisFactura.ToString(),
						(this.IdFormaPago == null) ? string.Empty : this.IdFormaPago.ToString(),
						(this.FormaPago == null) ? string.Empty : this.FormaPago.ToString(),
						(this.NumeroPagos== null) ? string.Empty : this.NumeroPagos.ToString(),
						(this.DiasPrimerPago== null) ? string.Empty : this.DiasPrimerPago.ToString(),
						(this.DiasSiguientesPagos== null) ? string.Empty : this.DiasSiguientesPagos.ToString(),
						(this.DiaPago1== null) ? string.Empty : this.DiaPago1.ToString(),
						(this.DiaPago2== null) ? string.Empty : this.DiaPago2.ToString(),
						(this.InicioNoPago== null) ? string.Empty : this.InicioNoPago.ToString(),
						(this.FinNoPago== null) ? string.Empty : this.FinNoPago.ToString(),
						this.VencimientoNatural,
						this.ImporteTransporte,
						(this.IdCuentaBancaria == null) ? string.Empty : this.IdCuentaBancaria.ToString(),
						(this.IdBanco == null) ? string.Empty : this.IdBanco.ToString(),
						(this.IdOficinaBanco == null) ? string.Empty : this.IdOficinaBanco.ToString(),
						(this.DC == null) ? string.Empty : this.DC.ToString(),
						(this.CCC == null) ? string.Empty : this.CCC.ToString(),
						(this.IBAN == null) ? string.Empty : this.IBAN.ToString(),
						this.ImporteBruto,
						(this.CIFDNI == null) ? string.Empty : this.CIFDNI.ToString(),
						this.BaseImponibleEuro,
						this.ImporteIVAEuro,
						this.ImporteTotalEuro,
						(this.IdProyecto == null) ? string.Empty : this.IdProyecto.ToString(),
						this.SujetoAtradius,
						this.ContarPago,
						(this.Direccion == null) ? string.Empty : this.Direccion.ToString(),
						(this.CodigoPostal == null) ? string.Empty : this.CodigoPostal.ToString(),
						(this.Provincia == null) ? string.Empty : this.Provincia.ToString(),
						(this.Municipio == null) ? string.Empty : this.Municipio.ToString(),
						(this.IdPais == null) ? string.Empty : this.IdPais.ToString(),
						(this.RazonSocialFactura == null) ? string.Empty : this.RazonSocialFactura.ToString(),
						(this.RazonSocial == null) ? string.Empty : this.RazonSocial.ToString(),
						(this.IdTipoTransaccion== null) ? string.Empty : this.IdTipoTransaccion.ToString(),
						this.IdSerieFacturacion,
						this.PorcentajeRetencion,
						this.BaseRetencion,
						this.BaseRetencionEuro,
						this.ImporteRetencion,
						this.ImporteRetencionEuro,
						this.IdSysStamp,
						(this.IdSysFacturaAbona== null) ? string.Empty : this.IdSysFacturaAbona.ToString(),
						(this.IdSysFacturaOriginal== null) ? string.Empty : this.IdSysFacturaOriginal.ToString(),
						this.ClaseAbonoRectificativa,
						this.TipoRectificativa,
						(this.IdSysCentroProductivo== null) ? string.Empty : this.IdSysCentroProductivo.ToString(),
						Environment.NewLine, this.GetType());
		}
		#endregion ToString Method

		#region Column Changed Methods
		
		///<summary>
		/// Method called to notify listeners this object that a specified field has been changing with a 
		/// NULL value.
		///</summary>
		///<remarks>
		/// This method will cause the <see cref="ColumnChanging"/> event to be raised.  
		/// A client that needs notification of the change, except before the property has changed
		/// should register for the <see cref="ColumnChanged"/> event.
		///</remarks>
		public virtual void OnColumnChanging(FacturasColumn column)
		{
			// Passes null as the value, so ColumnChanging listeners get no value from this
			// overload.
			this.OnColumnChanging(column, null);
		}
		
		///<summary>
		/// Method called to notify listeners this object that a specified field has been changed with a 
		/// NULL value.
		///</summary>
		///<remarks>
		/// This method will cause the <see cref="ColumnChanged"/> event to be raised.
		/// A client that needs notification before the property has changed
		/// should register for the <see cref="ColumnChanging"/> event.
		///</remarks>
		public virtual void OnColumnChanged(FacturasColumn column)
		{
			// Passes null as the value. It still calls OnEntityChanged through the two-argument
			// overload, so the parent list is notified.
			this.OnColumnChanged(column, null);
		}
		
		///<summary>
		/// Method called to notify listeners this object that a specified field has been changing,
		/// passing the changing value.
		///</summary>
		///<param name="column">The column that is changing.</param>
		///<param name="value">The new value for the specified column.</param>
		///<remarks>
		/// This method will cause the <see cref="ColumnChanging"/> event to be raised.  
		/// A client that needs notification of the change, except before the property has changed
		/// should register for the <see cref="ColumnChanged"/> event.
		///</remarks>
		public virtual void OnColumnChanging(FacturasColumn column, object value)
		{
			// SuppressEntityEvents, held by the base class, silences this event. Unlike
			// OnColumnChanged, nothing else is notified here.
			if (!SuppressEntityEvents)
			{
				FacturasEventHandler handler = columnChanging;
				if (null != handler)
				{
					handler(this, new FacturasEventArgs( column, value));
				}
			}
		}
		
		///<summary>
		/// Method called to notify listeners this object that a specified field has been changed,
		/// passing the changing value.
		///</summary>
		///<param name="column">The column that changed.</param>
		///<param name="value">The column's new value.</param>
		///<remarks>
		/// This method will cause the <see cref="ColumnChanged"/> event to be raised.
		/// A client that needs notification before the property has changed
		/// should register for the <see cref="ColumnChanging"/> event.
		///</remarks>
		public virtual void OnColumnChanged(FacturasColumn column, object value)
		{
			// The same suppression flag guards both the ColumnChanged handlers and the list
			// notification, so Copy's suppressed setters reach neither.
			if (!SuppressEntityEvents)
			{
				FacturasEventHandler handler = columnChanged;
				if (null != handler)
				{
					handler(this, new FacturasEventArgs( column, value));
				}
				
				// Called whether or not anyone handles ColumnChanged, so the owning list hears of
				// every unsuppressed change, after the local column listeners.
				OnEntityChanged();
			}
		}
		#endregion
		#endregion

		#region Original Data Property
		/// <summary>
		/// Provides access to the originally retreived values for this object.
		/// </summary>
		/// <remarks>These values are read-only.</remarks>
		[Browsable(false)]
		public FacturasEntityData OriginalData
		{
			// Returns the live snapshot object, not a copy, and null before the first
			// AcceptChanges. Its fields are public, so writing to them changes what
			// IsPropertyChanged, HasDataChanged and CancelChanges compare against or restore.
			get {return this._originalData; }
		}
		#endregion

		#region IsInternal Property
		///<summary>
		/// Indicates if this instance was created internally by the generated library or through
		/// an external source for this individual instance.
		///</summary>
		/// <remarks>This property always returns false for this entity class.</remarks>
		[Browsable(false)]
		public override bool IsInternal
		{
			// A constant false for this class.
			get { return false; }
		}
		#endregion
		
		#region Container No-Access Properties
		
		#region FacturasEntityData class
		
		/// <summary>
		/// This class is a container for the properties of the <see cref="FacturasBase">Facturas</see> 
		/// class.
		/// </summary>
		[Serializable()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public class FacturasEntityData : ICloneable, ICloneableEx
		{
			/// <summary>
			/// A new container starts Added, so a freshly built entity, or one reset by
			/// CancelChanges without a snapshot, reports Added.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;
		
	
			#region Local Collection Member Variables
			/// <summary>
			/// Backing fields for the child lists. They stay null until their property is first
			/// read; Clone() tests these fields directly so that it does not create lists.
			/// </summary>
			private TList<Albaranes> _albaranesIdSysFactura;
			private TList<FacturacionContrato> _facturacionContratoIdSysFactura;
			private TList<Vencimiento> _vencimientoIdSysFactura;
			private TList<FacturacionOferta> _facturacionOfertaIdSysFactura;
			private TList<Cobro> _cobroIdSysFactura;
			#endregion
			
			#region Local fields
			/// <summary>
			/// Required string columns (IdFactura, IdCliente, IdMoneda, IdSerieFacturacion) start
			/// as string.Empty and optional ones as null. The entity setters compare against these
			/// defaults, so an assignment equal to a default raises nothing.
			/// </summary>
			public int EjercicioFactura = 0;
			public string IdFactura = string.Empty;
			/// <summary>
			/// No initializer, so both start at 0, and EntityTrackingKey built before a real id is
			/// set ends in "|0".
			/// </summary>
			public long IdSysFactura;
			public long OriginalIdSysFactura;
			/// <summary>
			/// DateTime.MinValue stands for an unset date here; it is not null, and ToString prints
			/// it.
			/// </summary>
			public DateTime FechaFactura = DateTime.MinValue;
			public int EstadoFactura = 0;
			public string IdCliente = string.Empty;
			public string ObservacionesFactura = null;
			public decimal BaseImponible = 0;
			public decimal ImporteTotal = 0;
			public decimal ImporteIVA = 0;
			public decimal ImporteDtoProntoPago = 0;
			public string IdMoneda = string.Empty;
			public decimal FactorCambioDivisas = 0.0m;
			public int TratamientoIVA = 0;
			public decimal DtoProntoPago = 0.0m;
			public string DireccionFactura = null;
			public string CodigoPostalFactura = null;
			public string ProvinciaFactura = null;
			public string MunicipioFactura = null;
			public string IdPaisFactura = null;
			public string IdFormaPago = null;
			public string FormaPago = null;
			public int? NumeroPagos = null;
			public int? DiasPrimerPago = null;
			public int? DiasSiguientesPagos = null;
			public int? DiaPago1 = null;
			public int? DiaPago2 = null;
			public DateTime? InicioNoPago = null;
			public DateTime? FinNoPago = null;
			public bool VencimientoNatural = false;
			public decimal ImporteTransporte = 0;
			public string IdCuentaBancaria = null;
			public string IdBanco = null;
			public string IdOficinaBanco = null;
			public string DC = null;
			public string CCC = null;
			public string IBAN = null;
			public decimal ImporteBruto = 0;
			public string CIFDNI = null;
			public decimal BaseImponibleEuro = 0;
			public decimal ImporteIVAEuro = 0;
			public decimal ImporteTotalEuro = 0;
			public string IdProyecto = null;
			public bool SujetoAtradius = false;
			public int ContarPago = 0;
			public string Direccion = null;
			public string CodigoPostal = null;
			public string Provincia = null;
			public string Municipio = null;
			public string IdPais = null;
			public string RazonSocialFactura = null;
			public string RazonSocial = null;
			public int? IdTipoTransaccion = null;
			public string IdSerieFacturacion = string.Empty;
			public decimal PorcentajeRetencion = 0.0m;
			public decimal BaseRetencion = 0;
			public decimal BaseRetencionEuro = 0;
			public decimal ImporteRetencion = 0;
			public decimal ImporteRetencionEuro = 0;
			/// <summary>
			/// Starts as an empty array rather than null, so the NotNull rule passes until null is
			/// assigned. Both Clone methods copy this reference, so a clone shares the same array.
			/// </summary>
			public byte[] IdSysStamp = new byte[0];
			public long? IdSysFacturaAbona = null;
			public long? IdSysFacturaOriginal = null;
			public int ClaseAbonoRectificativa = 0;
			public int TipoRectificativa = 0;
			public int? IdSysCentroProductivo = null;
			#endregion
			
			#region Collection Properties

		
			public TList<Albaranes> AlbaranesCollection
			{
				get
				{
					// Lazy creation: the first read makes an empty list, and that list is then
					// kept and returned on later reads.
					if( this._albaranesIdSysFactura == null )
					{
						this._albaranesIdSysFactura = new TList<Albaranes>();
					}
					return this._albaranesIdSysFactura;
				}
				// Null is accepted; the getter replaces it with a new empty list on the next read.
				set { this._albaranesIdSysFactura	= value; }
			}
			public TList<FacturacionContrato> FacturacionContratoCollection
			{
				get
				{
					if( this._facturacionContratoIdSysFactura == null )
					{
						this._facturacionContratoIdSysFactura = new TList<FacturacionContrato>();
					}
					return this._facturacionContratoIdSysFactura;
				}
				set { this._facturacionContratoIdSysFactura	= value; }
			}
			public TList<Vencimiento> VencimientoCollection
			{
				get
				{
					if( this._vencimientoIdSysFactura == null )
					{
						this._vencimientoIdSysFactura = new TList<Vencimiento>();
					}
					return this._vencimientoIdSysFactura;
				}
				set { this._vencimientoIdSysFactura	= value; }
			}
			public TList<FacturacionOferta> FacturacionOfertaCollection
			{
				get
				{
					if( this._facturacionOfertaIdSysFactura == null )
					{
						this._facturacionOfertaIdSysFactura = new TList<FacturacionOferta>();
					}
					return this._facturacionOfertaIdSysFactura;
				}
				set { this._facturacionOfertaIdSysFactura	= value; }
			}
			public TList<Cobro> CobroCollection
			{
				get
				{
					if( this._cobroIdSysFactura == null )
					{
						this._cobroIdSysFactura = new TList<Cobro>();
					}
					return this._cobroIdSysFactura;
				}
				set { this._cobroIdSysFactura	= value; }
			}

			#endregion
						
			#region ICloneable Members
			
			/// <summary>
			/// Column values are copied shallowly: value types are copied, while strings and the
			/// IdSysStamp array are shared references. Related entities are cloned through
			/// MakeCopyOf without a map, so two sources pointing at the same object get two
			/// separate clones.
			/// </summary>
			public object Clone()
			{
				FacturasEntityData copy;
				
				copy = new FacturasEntityData();
				#region Clone Properties
				copy.IdSysFactura = this.IdSysFactura;
				copy.OriginalIdSysFactura = this.OriginalIdSysFactura;
				copy.EjercicioFactura = this.EjercicioFactura;
				copy.IdFactura = this.IdFactura;
				copy.FechaFactura = this.FechaFactura;
				copy.EstadoFactura = this.EstadoFactura;
				copy.IdCliente = this.IdCliente;
				copy.ObservacionesFactura = this.ObservacionesFactura;
				copy.BaseImponible = this.BaseImponible;
				copy.ImporteTotal = this.ImporteTotal;
				copy.ImporteIVA = this.ImporteIVA;
				copy.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
				copy.IdMoneda = this.IdMoneda;
				copy.FactorCambioDivisas = this.FactorCambioDivisas;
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
				copy.IdCuentaBancaria = this.IdCuentaBancaria;
				copy.IdBanco = this.IdBanco;
				copy.IdOficinaBanco = this.IdOficinaBanco;
				copy.DC = this.DC;
				copy.CCC = this.CCC;
				copy.IBAN = this.IBAN;
				copy.ImporteBruto = this.ImporteBruto;
				copy.CIFDNI = this.CIFDNI;
				copy.BaseImponibleEuro = this.BaseImponibleEuro;
				copy.ImporteIVAEuro = this.ImporteIVAEuro;
				copy.ImporteTotalEuro = this.ImporteTotalEuro;
				copy.IdProyecto = this.IdProyecto;
				copy.SujetoAtradius = this.SujetoAtradius;
				copy.ContarPago = this.ContarPago;
				copy.Direccion = this.Direccion;
				copy.CodigoPostal = this.CodigoPostal;
				copy.Provincia = this.Provincia;
				copy.Municipio = this.Municipio;
				copy.IdPais = this.IdPais;
				copy.RazonSocialFactura = this.RazonSocialFactura;
				copy.RazonSocial = this.RazonSocial;
				copy.IdTipoTransaccion = this.IdTipoTransaccion;
				copy.IdSerieFacturacion = this.IdSerieFacturacion;
				copy.PorcentajeRetencion = this.PorcentajeRetencion;
				copy.BaseRetencion = this.BaseRetencion;
				copy.BaseRetencionEuro = this.BaseRetencionEuro;
				copy.ImporteRetencion = this.ImporteRetencion;
				copy.ImporteRetencionEuro = this.ImporteRetencionEuro;
				copy.IdSysStamp = this.IdSysStamp;
				copy.IdSysFacturaAbona = this.IdSysFacturaAbona;
				copy.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
				copy.ClaseAbonoRectificativa = this.ClaseAbonoRectificativa;
				copy.TipoRectificativa = this.TipoRectificativa;
				copy.IdSysCentroProductivo = this.IdSysCentroProductivo;

				#endregion

				#region Entity Clone Properties
				// A null source is skipped, leaving the copy's reference at its null default.
				if (this.IdBancoSource != null)
					copy.IdBancoSource = FacturasBase.MakeCopyOf(this.IdBancoSource) as Bancos;
				if (this.IdSysCentroProductivoSource != null)
					copy.IdSysCentroProductivoSource = FacturasBase.MakeCopyOf(this.IdSysCentroProductivoSource) as CentrosProductivos;
				if (this.IdClienteSource != null)
					copy.IdClienteSource = FacturasBase.MakeCopyOf(this.IdClienteSource) as Clientes;
				if (this.IdCuentaBancariaSource != null)
					copy.IdCuentaBancariaSource = FacturasBase.MakeCopyOf(this.IdCuentaBancariaSource) as CuentasBancarias;
				if (this.IdFormaPagoSource != null)
					copy.IdFormaPagoSource = FacturasBase.MakeCopyOf(this.IdFormaPagoSource) as FormaPagos;
				if (this.IdMonedaSource != null)
					copy.IdMonedaSource = FacturasBase.MakeCopyOf(this.IdMonedaSource) as Monedas;
				if (this.IdPaisFacturaSource != null)
					copy.IdPaisFacturaSource = FacturasBase.MakeCopyOf(this.IdPaisFacturaSource) as Paises;
				if (this.IdPaisSource != null)
					copy.IdPaisSource = FacturasBase.MakeCopyOf(this.IdPaisSource) as Paises;
				if (this.IdProyectoSource != null)
					copy.IdProyectoSource = FacturasBase.MakeCopyOf(this.IdProyectoSource) as Proyecto;
				if (this.IdSerieFacturacionSource != null)
					copy.IdSerieFacturacionSource = FacturasBase.MakeCopyOf(this.IdSerieFacturacionSource) as Series;
				if (this.IdTipoTransaccionSource != null)
					copy.IdTipoTransaccionSource = FacturasBase.MakeCopyOf(this.IdTipoTransaccionSource) as TipoTransaccion;

				#endregion

				#region Collection Clone Method
 
				// The private fields are tested instead of the properties, so a list that was
				// never read is not created here and stays null in the copy until its first read.
				if (this._albaranesIdSysFactura != null)
					copy.AlbaranesCollection = (TList<Albaranes>) FacturasBase.MakeCopyOf(this.AlbaranesCollection);
				if (this._facturacionContratoIdSysFactura != null)
					copy.FacturacionContratoCollection = (TList<FacturacionContrato>) FacturasBase.MakeCopyOf(this.FacturacionContratoCollection);
				if (this._vencimientoIdSysFactura != null)
					copy.VencimientoCollection = (TList<Vencimiento>) FacturasBase.MakeCopyOf(this.VencimientoCollection);
				if (this._facturacionOfertaIdSysFactura != null)
					copy.FacturacionOfertaCollection = (TList<FacturacionOferta>) FacturasBase.MakeCopyOf(this.FacturacionOfertaCollection);
				if (this._cobroIdSysFactura != null)
					copy.CobroCollection = (TList<Cobro>) FacturasBase.MakeCopyOf(this.CobroCollection);

				#endregion
				// State is copied last, so a backup or snapshot made through Clone restores the
				// entity's state along with its values.
				copy.EntityState = this.EntityState;
				return copy;
			}
			
			/// <summary>
			/// Unlike Clone(), this overload passes the map on, reuses copies already made of
			/// related entities, and does not add itself to the map.
			/// </summary>
			public object Clone(IDictionary existingCopies)
			{
				if (existingCopies == null)
					existingCopies = new Hashtable();
				FacturasEntityData copy;
					
				copy = new FacturasEntityData();
				
				#region Clone Properties
				copy.IdSysFactura = this.IdSysFactura;
				copy.OriginalIdSysFactura = this.OriginalIdSysFactura;
				copy.EjercicioFactura = this.EjercicioFactura;
				copy.IdFactura = this.IdFactura;
				copy.FechaFactura = this.FechaFactura;
				copy.EstadoFactura = this.EstadoFactura;
				copy.IdCliente = this.IdCliente;
				copy.ObservacionesFactura = this.ObservacionesFactura;
				copy.BaseImponible = this.BaseImponible;
				copy.ImporteTotal = this.ImporteTotal;
				copy.ImporteIVA = this.ImporteIVA;
				copy.ImporteDtoProntoPago = this.ImporteDtoProntoPago;
				copy.IdMoneda = this.IdMoneda;
				copy.FactorCambioDivisas = this.FactorCambioDivisas;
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
				copy.IdCuentaBancaria = this.IdCuentaBancaria;
				copy.IdBanco = this.IdBanco;
				copy.IdOficinaBanco = this.IdOficinaBanco;
				copy.DC = this.DC;
				copy.CCC = this.CCC;
				copy.IBAN = this.IBAN;
				copy.ImporteBruto = this.ImporteBruto;
				copy.CIFDNI = this.CIFDNI;
				copy.BaseImponibleEuro = this.BaseImponibleEuro;
				copy.ImporteIVAEuro = this.ImporteIVAEuro;
				copy.ImporteTotalEuro = this.ImporteTotalEuro;
				copy.IdProyecto = this.IdProyecto;
				copy.SujetoAtradius = this.SujetoAtradius;
				copy.ContarPago = this.ContarPago;
				copy.Direccion = this.Direccion;
				copy.CodigoPostal = this.CodigoPostal;
				copy.Provincia = this.Provincia;
				copy.Municipio = this.Municipio;
				copy.IdPais = this.IdPais;
				copy.RazonSocialFactura = this.RazonSocialFactura;
				copy.RazonSocial = this.RazonSocial;
				copy.IdTipoTransaccion = this.IdTipoTransaccion;
				copy.IdSerieFacturacion = this.IdSerieFacturacion;
				copy.PorcentajeRetencion = this.PorcentajeRetencion;
				copy.BaseRetencion = this.BaseRetencion;
				copy.BaseRetencionEuro = this.BaseRetencionEuro;
				copy.ImporteRetencion = this.ImporteRetencion;
				copy.ImporteRetencionEuro = this.ImporteRetencionEuro;
				copy.IdSysStamp = this.IdSysStamp;
				copy.IdSysFacturaAbona = this.IdSysFacturaAbona;
				copy.IdSysFacturaOriginal = this.IdSysFacturaOriginal;
				copy.ClaseAbonoRectificativa = this.ClaseAbonoRectificativa;
				copy.TipoRectificativa = this.TipoRectificativa;
				copy.IdSysCentroProductivo = this.IdSysCentroProductivo;

				#endregion

				#region Entity Clone Properties
				// A null source stays null; otherwise a copy already in the map is reused, or
				// MakeCopyOf makes one with the map.
				copy.IdBancoSource = (this.IdBancoSource != null)
						? existingCopies.Contains(this.IdBancoSource)
							? existingCopies[this.IdBancoSource] as Bancos
							: FacturasBase.MakeCopyOf(this.IdBancoSource, existingCopies) as Bancos
						: this.IdBancoSource;
				copy.IdSysCentroProductivoSource = (this.IdSysCentroProductivoSource != null)
						? existingCopies.Contains(this.IdSysCentroProductivoSource)
							? existingCopies[this.IdSysCentroProductivoSource] as CentrosProductivos
							: FacturasBase.MakeCopyOf(this.IdSysCentroProductivoSource, existingCopies) as CentrosProductivos
						: this.IdSysCentroProductivoSource;
				copy.IdClienteSource = (this.IdClienteSource != null)
						? existingCopies.Contains(this.IdClienteSource)
							? existingCopies[this.IdClienteSource] as Clientes
							: FacturasBase.MakeCopyOf(this.IdClienteSource, existingCopies) as Clientes
						: this.IdClienteSource;
				copy.IdCuentaBancariaSource = (this.IdCuentaBancariaSource != null)
						? existingCopies.Contains(this.IdCuentaBancariaSource)
							? existingCopies[this.IdCuentaBancariaSource] as CuentasBancarias
							: FacturasBase.MakeCopyOf(this.IdCuentaBancariaSource, existingCopies) as CuentasBancarias
						: this.IdCuentaBancariaSource;
				copy.IdFormaPagoSource = (this.IdFormaPagoSource != null)
						? existingCopies.Contains(this.IdFormaPagoSource)
							? existingCopies[this.IdFormaPagoSource] as FormaPagos
							: FacturasBase.MakeCopyOf(this.IdFormaPagoSource, existingCopies) as FormaPagos
						: this.IdFormaPagoSource;
				copy.IdMonedaSource = (this.IdMonedaSource != null)
						? existingCopies.Contains(this.IdMonedaSource)
							? existingCopies[this.IdMonedaSource] as Monedas
							: FacturasBase.MakeCopyOf(this.IdMonedaSource, existingCopies) as Monedas
						: this.IdMonedaSource;
				copy.IdPaisFacturaSource = (this.IdPaisFacturaSource != null)
						? existingCopies.Contains(this.IdPaisFacturaSource)
							? existingCopies[this.IdPaisFacturaSource] as Paises
							: FacturasBase.MakeCopyOf(this.IdPaisFacturaSource, existingCopies) as Paises
						: this.IdPaisFacturaSource;
				copy.IdPaisSource = (this.IdPaisSource != null)
						? existingCopies.Contains(this.IdPaisSource)
							? existingCopies[this.IdPaisSource] as Paises
							: FacturasBase.MakeCopyOf(this.IdPaisSource, existingCopies) as Paises
						: this.IdPaisSource;
				copy.IdProyectoSource = (this.IdProyectoSource != null)
						? existingCopies.Contains(this.IdProyectoSource)
							? existingCopies[this.IdProyectoSource] as Proyecto
							: FacturasBase.MakeCopyOf(this.IdProyectoSource, existingCopies) as Proyecto
						: this.IdProyectoSource;
				copy.IdSerieFacturacionSource = (this.IdSerieFacturacionSource != null)
						? existingCopies.Contains(this.IdSerieFacturacionSource)
							? existingCopies[this.IdSerieFacturacionSource] as Series
							: FacturasBase.MakeCopyOf(this.IdSerieFacturacionSource, existingCopies) as Series
						: this.IdSerieFacturacionSource;
				copy.IdTipoTransaccionSource = (this.IdTipoTransaccionSource != null)
						? existingCopies.Contains(this.IdTipoTransaccionSource)
							? existingCopies[this.IdTipoTransaccionSource] as TipoTransaccion
							: FacturasBase.MakeCopyOf(this.IdTipoTransaccionSource, existingCopies) as TipoTransaccion
						: this.IdTipoTransaccionSource;

				#endregion

				#region Collection Clone

				// Lists are read through their getters, so missing lists are created empty on this
				// container and then copied; Clone() instead skips lists that were never created.
				copy.AlbaranesCollection = (TList<Albaranes>) FacturasBase.MakeCopyOf(this.AlbaranesCollection, existingCopies);
				copy.FacturacionContratoCollection = (TList<FacturacionContrato>) FacturasBase.MakeCopyOf(this.FacturacionContratoCollection, existingCopies);
				copy.VencimientoCollection = (TList<Vencimiento>) FacturasBase.MakeCopyOf(this.VencimientoCollection, existingCopies);
				copy.FacturacionOfertaCollection = (TList<FacturacionOferta>) FacturasBase.MakeCopyOf(this.FacturacionOfertaCollection, existingCopies);
				copy.CobroCollection = (TList<Cobro>) FacturasBase.MakeCopyOf(this.CobroCollection, existingCopies);
				
				#endregion
				// Copied after all other work, so the copy ends in the source's state.
				copy.EntityState = this.EntityState;

				return copy;
			}
			
			#endregion
			
			#region Properties

			#region EntityState
			///<summary>
			/// Gets/Sets the state this entity is currently in.
			///</summary>
			[Browsable(false)]
			[XmlIgnore()]
			public EntityState EntityState
			{
				// Plain storage with no checks; any EntityState value is accepted.
				get {return currentEntityState;}
				set { currentEntityState = value; }
			}
			#endregion
						
			#region IdBancoSource
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Bancos IdBancoSource
			{
				// Plain storage behind the entity's IdBancoSource; nothing here loads the object
				// or checks it against IdBanco.
				get { return _idBancoSource; }
				set { _idBancoSource = value; }
			}
			
			#endregion
			#region IdSysCentroProductivoSource
			[XmlIgnore()]
			[Browsable(false)]
			public virtual CentrosProductivos IdSysCentroProductivoSource
			{
				get { return _idSysCentroProductivoSource; }
				set { _idSysCentroProductivoSource = value; }
			}
			
			#endregion
			#region IdClienteSource
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Clientes IdClienteSource
			{
				get { return _idClienteSource; }
				set { _idClienteSource = value; }
			}
			
			#endregion
			#region IdCuentaBancariaSource
			[XmlIgnore()]
			[Browsable(false)]
			public virtual CuentasBancarias IdCuentaBancariaSource
			{
				get { return _idCuentaBancariaSource; }
				set { _idCuentaBancariaSource = value; }
			}
			
			#endregion
			#region IdFormaPagoSource
			[XmlIgnore()]
			[Browsable(false)]
			public virtual FormaPagos IdFormaPagoSource
			{
				get { return _idFormaPagoSource; }
				set { _idFormaPagoSource = value; }
			}
			
			#endregion
			#region IdMonedaSource
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Monedas IdMonedaSource
			{
				get { return _idMonedaSource; }
				set { _idMonedaSource = value; }
			}
			
			#endregion
			#region IdPaisFacturaSource
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Paises IdPaisFacturaSource
			{
				get { return _idPaisFacturaSource; }
				set { _idPaisFacturaSource = value; }
			}
			
			#endregion
			#region IdPaisSource
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Paises IdPaisSource
			{
				get { return _idPaisSource; }
				set { _idPaisSource = value; }
			}
			
			#endregion
			#region IdProyectoSource
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Proyecto IdProyectoSource
			{
				get { return _idProyectoSource; }
				set { _idProyectoSource = value; }
			}
			
			#endregion
			#region IdSerieFacturacionSource
			[XmlIgnore()]
			[Browsable(false)]
			public virtual Series IdSerieFacturacionSource
			{
				get { return _idSerieFacturacionSource; }
				set { _idSerieFacturacionSource = value; }
			}
			
			#endregion
			#region IdTipoTransaccionSource
			[XmlIgnore()]
			[Browsable(false)]
			public virtual TipoTransaccion IdTipoTransaccionSource
			{
				get { return _idTipoTransaccionSource; }
				set { _idTipoTransaccionSource = value; }
			}
			
			#endregion
			/// <summary>
			/// Related-object references start null, and Clone() leaves them null in the copy when
			/// they are null here.
			/// </summary>
			private Bancos _idBancoSource = null; 
			private CentrosProductivos _idSysCentroProductivoSource = null; 
			private Clientes _idClienteSource = null; 
			private CuentasBancarias _idCuentaBancariaSource = null; 
			private FormaPagos _idFormaPagoSource = null; 
			private Monedas _idMonedaSource = null; 
			private Paises _idPaisFacturaSource = null; 
			private Paises _idPaisSource = null; 
			private Proyecto _idProyectoSource = null; 
			private Series _idSerieFacturacionSource = null; 
			private TipoTransaccion _idTipoTransaccionSource = null; 
			#endregion
		}
		#endregion

		#endregion
	}
}
