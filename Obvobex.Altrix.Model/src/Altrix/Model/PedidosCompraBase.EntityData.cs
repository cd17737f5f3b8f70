/*
 * Holds the state of a purchase-order entity as a nested data class inside the abstract
 * `PedidosCompraBase`. Each public field carries one stored value, starting from a default that
 * marks "no value yet". A private block of `...Source` fields sits beside the values and can hold
 * the related entity objects that their id fields point to. The class declares `System.ICloneable`
 * and `ICloneableEx`, and tracks its own entity state.
 */
using System;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This type supports the Obvobex Data Access Components infrastructure and is not intended to be used directly from your code.
	/// </summary>
	public abstract partial class PedidosCompraBase : EntityBase, IPedidosCompra, IEntityId<PedidosCompraKey>
	{


		public partial class PedidosCompraEntityData : System.ICloneable, ICloneableEx
		{

			/// <summary>
			/// A new data object starts in the Added state, so it counts as a new record until some
			/// other code changes its state.
			/// </summary>
			private EntityState currentEntityState = EntityState.Added;

			/// <summary>
			/// Value fields that cannot be null start at zero, `false`, `string.Empty` or
			/// `DateTime.MinValue`. Nullable ones start at `null`, so an unset optional value stays
			/// apart from a real zero.
			/// </summary>
			public int EjercicioPedido = 0;
			/// <summary>
			/// `IdPedido`, `IdProveedor`, `IdPedidoDelProveedor`, `IdMoneda` and
			/// `IdSeriePedidosCompra` start as empty strings, not null. Checks for "unset" on these
			/// must test for empty rather than null.
			/// </summary>
			public string IdPedido = string.Empty;
			public int? EjercicioContrato = null;
			public string IdContrato = null;
			/// <summary>
			/// `DateTime.MinValue` stands for an order date not yet set. Comparisons against real
			/// dates will treat it as earlier than any of them.
			/// </summary>
			public DateTime FechaPedido = DateTime.MinValue;
			public string IdProveedor = string.Empty;
			public string IdPedidoDelProveedor = string.Empty;
			public int NumLineas = 0;
			public string ObservacionesPedido = null;
			public decimal BaseImponible = (decimal)0;
			public decimal ImporteTotal = (decimal)0;
			public decimal ImporteIVA = (decimal)0;
			public decimal ImporteDtoProntoPago = (decimal)0;
			public string IdMoneda = string.Empty;
			public int TratamientoIVA = 0;
			/// <summary>
			/// `new decimal(0, 0, 0, false, 1)` equals zero but keeps a scale of one decimal place,
			/// so it formats as "0.0" rather than "0". The same initializer is used for the
			/// percentage and rate fields `DtoProntoPago`, `FactorCambioDivisas`, `DtoCompras`,
			/// `PorcentajeGastosSeguros` and `PorcentajeGastosAranceles`.
			/// </summary>
			public decimal DtoProntoPago = new decimal(0, 0, 0, false, 1);
			public string Direccion = null;
			public string CodigoPostal = null;
			public string Provincia = null;
			public string Municipio = null;
			public string IdPais = null;
			public string IdFormaPago = null;
			public string FormaPago = null;
			public int? NumeroPagos = null;
			public int? DiasPrimerPago = null;
			public int? DiasSiguientesPagos = null;
			public int? DiaPago1 = null;
			public int? DiaPago2 = null;
			public DateTime? InicioNoPago = null;
			public DateTime? FinNoPago = null;
			public string TipoPortes = null;
			public string IdIncoterm = null;
			public string MunicipioIncoterm = null;
			public bool VencimientoNatural = false;
			public string ObservacionesFactura = null;
			public int EstadoPedido = 0;
			public string IdTransportista = null;
			public DateTime? FechaEntrega = null;
			public decimal ImporteTransporte = (decimal)0;
			public string IdBanco = null;
			public string IdOficinaBanco = null;
			public string DC = null;
			public string CCC = null;
			public string IBAN = null;
			public string ObservacionesAlbaran = null;
			public string TipoExpedicion = null;
			public decimal FactorCambioDivisas = new decimal(0, 0, 0, false, 1);
			public int ContarPago = 0;
			public string ObservacionesExpedicion = null;
			public string DireccionEnvio = null;
			public string CodigoPostalEnvio = null;
			public string ProvinciaEnvio = null;
			public string MunicipioEnvio = null;
			public string IdPaisEnvio = null;
			public long? IdContacto = null;
			public long? IdCheckList = null;
			public int? IdDomicilioEnvio = null;
			public decimal DtoCompras = new decimal(0, 0, 0, false, 1);
			public decimal ImporteDtoComprasLinea = (decimal)0;
			public decimal ImporteDtoCompras = (decimal)0;
			public string IdDepartamento = null;
			public string IdUsuarioSolicita = null;
			public string IdProyecto = null;
			public bool Bloqueado = false;
			public long? IdSysContrato = null;
			public string IdRepresentante = null;
			public int TipoComision = 0;
			public decimal ImporteComision = (decimal)0;
			public decimal FactorComision = (decimal)0;
			public long? IdSysImportacion = null;
			public decimal GastosTransporte = (decimal)0;
			public decimal GastosFletes = (decimal)0;
			public decimal GastosSeguros = (decimal)0;
			public decimal PorcentajeGastosSeguros = new decimal(0, 0, 0, false, 1);
			public decimal GastosAranceles = (decimal)0;
			public decimal PorcentajeGastosAranceles = new decimal(0, 0, 0, false, 1);
			public bool SujetoAranceles = false;
			public string IdContratoDelProveedor = null;
			public string MatriculaVehiculo = null;
			public long? IdIncidencia = null;
			public string IdPaisProcedencia = null;
			public int? IdTipoTratamiento = null;
			public string IdResponsableAprobacion = null;
			public DateTime? FechaAprobacion = null;
			public string IdOfertaDelProveedor = null;
			public int EstadoAutorizacion = 0;
			public string IdResponsableAutorizacion = null;
			public DateTime? FechaAutorizacion = null;
			/// <summary>
			/// Starts as an empty byte array rather than null. Code that reads the stamp gets a
			/// zero-length array, not a null reference.
			/// </summary>
			public byte[] IdSysStamp = new byte[0] {};
			public string IdMonedaComision = null;
			public int? IdTipoTransaccion = null;
			public int SujetoRPAImport = 0;
			public bool SeguroTransporte = false;
			public int? IdPlan = null;
			public long? IdTarifa = null;
			public string IdSeriePedidosCompra = string.Empty;
			public long? IdSysFacturaOriginal = null;
			public int TipoRectificativa = 0;
			public int? IdDomicilioProcedencia = null;
			public string DireccionProcedencia = null;
			public string CodigoPostalProcedencia = null;
			public string ProvinciaProcedencia = null;
			public string MunicipioProcedencia = null;
			/// <summary>
			/// `IdPaisProcedencia` and `IdPaisProcedencia2` are separate fields, and each has its
			/// own `Paises` source reference below.
			/// </summary>
			public string IdPaisProcedencia2 = null;
			public decimal GastosVarios = (decimal)0;
			public bool? ValidarCentroProductivo = null;
			public string DdsImp = null;
			public string CodigoVerificacion = null;
			public int? IdSysCentroProductivo = null;
			public bool ConformeEUDR = false;

			/// <summary>
			/// Each source field holds the related entity object for the id field it is named
			/// after, and all start at null. Where two ids point to the same entity type, each
			/// keeps its own reference. For example, `IdDomicilioEnvio` and
			/// `IdDomicilioProcedencia` both refer to `Domicilios`, yet they never share a field.
			/// </summary>
			Bancos _idBancoSource = null;
			CentrosProductivos _idSysCentroProductivoSource = null;
			CheckList _idCheckListSource = null;
			Contactos _idContactoSource = null;
			ContratosCompra _idSysContratoSource = null;
			Departamentos _idDepartamentoSource = null;
			Domicilios _idDomicilioEnvioSource = null;
			Domicilios _idDomicilioProcedenciaSource = null;
			Empleados _idResponsableAprobacionSource = null;
			Empleados _idResponsableAutorizacionSource = null;
			FormaPagos _idFormaPagoSource = null;
			Importacion _idSysImportacionSource = null;
			Incidencia _idIncidenciaSource = null;
			Incoterm _idIncotermSource = null;
			Monedas _idMonedaSource = null;
			Monedas _idMonedaComisionSource = null;
			Paises _idPaisSource = null;
			Paises _idPaisEnvioSource = null;
			Paises _idPaisProcedenciaSource = null;
			Paises _idPaisProcedencia2Source = null;
			Plan _idPlanSource = null;
			Proveedor _idProveedorSource = null;
			Proyecto _idProyectoSource = null;
			Representantes _idRepresentanteSource = null;
			Series _idSeriePedidosCompraSource = null;
			Tarifa _idTarifaSource = null;
			/// <summary>
			/// Paired with the integer `TipoComision` field rather than with an `Id...` field.
			/// </summary>
			TipoComision _tipoComisionSource = null;
			TipoTransaccion _idTipoTransaccionSource = null;
			TipoTratamiento _idTipoTratamientoSource = null;
			Transportistas _idTransportistaSource = null;
			Usuarios _idUsuarioSolicitaSource = null;
  
		}

		/// <summary>
		/// Handler shape for cancelling an add-new operation. It takes the sender and plain
		/// `System.EventArgs`.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, System.EventArgs e);


	}

}
