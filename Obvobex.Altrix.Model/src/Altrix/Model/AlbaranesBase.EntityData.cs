/*
 * Holds the per-instance storage of an Albaranes entity. Each column is a public field set to a
 * default: zero, false or an empty value for non-nullable columns, and null for nullable ones.
 * Private fields hold related entity objects, and an entity state starts as Added. The nested data
 * class is declared ICloneable and ICloneableEx, so the whole row state can be copied as one
 * object. AlbaranesBase also declares the delegate type used for its cancel-add-new notification.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the base class for the <see cref="Albaranes"/> class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public abstract partial class AlbaranesBase : EntityBase, IAlbaranes, IEntityId<AlbaranesKey>
	{
		#region AlbaranesEntityData class

		/// <summary>
		/// Stores Albaranes data.
		/// </summary>
		[Serializable]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public partial class AlbaranesEntityData : System.ICloneable, Obvobex.Altrix.Model.ICloneableEx
		{
			/// <summary>
			/// Non-nullable int columns start at 0, so a new record reads 0 here until a value is
			/// assigned, which looks the same as a real 0.
			/// </summary>
			public int EjercicioAlbaran = (int) 0;
			/// <summary>
			/// Convert.ToString(string.Empty) yields an empty string, so text columns set up this
			/// way start as "" rather than null, unlike the text fields cast from null.
			/// </summary>
			public System.String IdAlbaran = (System.Convert.ToString(string.Empty));
			/// <summary>
			/// Nullable value-type columns use int?, long?, bool? or DateTime? and start as null,
			/// meaning no value has been set.
			/// </summary>
			public int? EjercicioContrato = null;
			/// <summary>
			/// (System.String) null is plain null, so this column starts with no value.
			/// </summary>
			public System.String IdContrato = (System.String) null;
			public int? EjercicioPedido = null;
			public System.String IdPedido = (System.String) null;
			public int? EjercicioFactura = null;
			public System.String IdFactura = (System.String) null;
			public System.DateTime? FechaDocumento = null;
			/// <summary>
			/// new DateTime(0) is zero ticks, which equals DateTime.MinValue; this non-nullable
			/// date starts there, while FechaDocumento above starts as null.
			/// </summary>
			public System.DateTime FechaAlbaran = new System.DateTime(0);
			public int EstadoAlbaran = (int) 0;
			public System.String IdCliente = (System.Convert.ToString(string.Empty));
			public System.String IdPedidoDelCliente = (System.String) null;
			public int NumLineas = (int) 0;
			public System.String ObservacionesAlbaran = (System.String) null;
			/// <summary>
			/// Money amounts are decimal and start at 0.
			/// </summary>
			public decimal BaseImponible = (decimal) 0;
			public decimal ImporteTotal = (decimal) 0;
			public decimal ImporteIVA = (decimal) 0;
			public decimal ImporteDtoProntoPago = (decimal) 0;
			public System.String IdMoneda = (System.Convert.ToString(string.Empty));
			public int TratamientoIVA = (int) 0;
			/// <summary>
			/// 0.0m equals 0m in comparisons but keeps one decimal place, so ToString gives "0.0"
			/// instead of "0"; the same holds for DtoVentas, FactorCambioDivisas and
			/// PorcentajeGastosSeguros.
			/// </summary>
			public decimal DtoProntoPago = 0.0m;
			public System.String IdRepresentante = (System.String) null;
			public System.String IdRepresentante2 = (System.String) null;
			public System.String Direccion = (System.String) null;
			public System.String CodigoPostal = (System.String) null;
			public System.String Provincia = (System.String) null;
			public System.String Municipio = (System.String) null;
			public System.String IdPais = (System.String) null;
			public System.String IdFormaPago = (System.String) null;
			public System.String FormaPago = (System.String) null;
			public int? NumeroPagos = null;
			public int? DiasPrimerPago = null;
			public int? DiasSiguientesPagos = null;
			public int? DiaPago1 = null;
			public int? DiaPago2 = null;
			public System.DateTime? InicioNoPago = null;
			public System.DateTime? FinNoPago = null;
			public System.String TipoPortes = (System.String) null;
			public System.String IdIncoterm = (System.String) null;
			public System.String MunicipioIncoterm = (System.String) null;
			/// <summary>
			/// Non-nullable bool columns start as false.
			/// </summary>
			public bool VencimientoNatural = (bool) false;
			public System.String IdClienteDestino = (System.String) null;
			public System.String ObservacionesFactura = (System.String) null;
			public System.String IdTransportista = (System.String) null;
			public System.DateTime? FechaEntrega = null;
			public decimal ImporteTransporte = (decimal) 0;
			public System.String IdCuentaBancaria = (System.String) null;
			public System.String IdBanco = (System.String) null;
			public System.String IdOficinaBanco = (System.String) null;
			public System.String DC = (System.String) null;
			public System.String CCC = (System.String) null;
			public System.String IBAN = (System.String) null;
			public System.String TipoExpedicion = (System.String) null;
			public int? IdDomicilioEnvio = null;
			public System.String DireccionEnvio = (System.String) null;
			public System.String CodigoPostalEnvio = (System.String) null;
			public System.String ProvinciaEnvio = (System.String) null;
			public System.String MunicipioEnvio = (System.String) null;
			public System.String IdPaisEnvio = (System.String) null;
			public System.DateTime? FechaHoraCarga = null;
			public System.String ObservacionesExpedicion = (System.String) null;
			public System.String MatriculaVehiculo = (System.String) null;
			public System.String CodigoContainer = (System.String) null;
			public System.String CodigoPrecintoContainer = (System.String) null;
			public System.DateTime? HoraLlegadaVehiculo = null;
			public System.DateTime? HoraSalidaVehiculo = null;
			public decimal ImporteComision = (decimal) 0;
			public int TipoComision = (int) 0;
			public decimal FactorComision = (decimal) 0;
			public decimal FactorCambioDivisas = 0.0m;
			public int ContarPago = (int) 0;
			public System.String AgenteAduana = (System.String) null;
			public System.DateTime? FechaBillOfLading = null;
			public System.String BillOfLading = (System.String) null;
			public int AcuerdoEntrega = (int) 0;
			public System.String NombreBarco = (System.String) null;
			public bool Bloqueado = (bool) false;
			public System.String PrecioTransporte = (System.String) null;
			public decimal BaseImponibleEuro = (decimal) 0;
			public decimal ImporteTotalEuro = (decimal) 0;
			public decimal ImporteIVAEuro = (decimal) 0;
			public System.String IdProyecto = (System.String) null;
			public bool SujetoAtradius = (bool) false;
			/// <summary>
			/// The IdSys fields here are nullable 64-bit values, and null means no value is stored.
			/// </summary>
			public long? IdSysContrato = null;
			public long? IdSysPedido = null;
			public long? IdSysFactura = null;
			public decimal GastosFletes = (decimal) 0;
			public decimal GastosSeguros = (decimal) 0;
			public decimal GastosTransporte = (decimal) 0;
			public decimal PorcentajeGastosSeguros = 0.0m;
			public bool SeguroTransporte = (bool) false;
			public long? IdIncidencia = null;
			public int? IdTipoTratamiento = null;
			public System.String IdMonedaComision = (System.String) null;
			public int? IdTipoTransaccion = null;
			public int SujetoRPAExport = (int) 0;
			public long? IdRPA = null;
			public System.String DUA = (System.String) null;
			public System.DateTime? FechaDUA = null;
			public System.String RegistroEstadoLiquidacion = (System.String) null;
			public System.DateTime? FechaRegistroEstadoLiquidacion = null;
			public decimal DtoVentas = 0.0m;
			public decimal ImporteDtoVentas = (decimal) 0;
			public long? IdTarifa = null;
			public System.String IdSerieAlbaranes = (System.Convert.ToString(string.Empty));
			public decimal BaseRetencion = (decimal) 0;
			public decimal BaseRetencionEuro = (decimal) 0;
			/// <summary>
			/// IdSysStamp starts as a zero-length array rather than null, and each new instance
			/// gets its own array, so reading Length works on a fresh instance.
			/// </summary>
			public System.Byte[] IdSysStamp = new byte[0];
			public int EstadoEntrega = (int) 0;
			public System.String Conductor = (System.String) null;
			public long? IdSysFacturaOriginal = null;
			public int TipoRectificativa = (int) 0;
			public decimal GastosVarios = (decimal) 0;
			/// <summary>
			/// bool? gives three states: null when unset, then true or false.
			/// </summary>
			public bool? ValidarCentroProductivo = null;
			public int? IdSysCentroProductivo = null;
			/// <summary>
			/// Private fields for related entity objects, one per field name, each starting null.
			/// There are two fields each for Clientes, Monedas, Paises and Representantes, for
			/// example _idClienteSource and _idClienteDestinoSource.
			/// </summary>
			private Bancos _idBancoSource = null;
			private CentrosProductivos _idSysCentroProductivoSource = null;
			private Clientes _idClienteSource = null;
			private Clientes _idClienteDestinoSource = null;
			private Contratos _idSysContratoSource = null;
			private CuentasBancarias _idCuentaBancariaSource = null;
			private Domicilios _idDomicilioEnvioSource = null;
			private Facturas _idSysFacturaSource = null;
			private FormaPagos _idFormaPagoSource = null;
			private Incidencia _idIncidenciaSource = null;
			private Incoterm _idIncotermSource = null;
			private Monedas _idMonedaSource = null;
			private Monedas _idMonedaComisionSource = null;
			private Paises _idPaisSource = null;
			private Paises _idPaisEnvioSource = null;
			private Pedidos _idSysPedidoSource = null;
			private Proyecto _idProyectoSource = null;
			private Representantes _idRepresentanteSource = null;
			private Representantes _idRepresentante2Source = null;
			private Obvobex.Altrix.Model.RPA _idRPASource = null;
			private Series _idSerieAlbaranesSource = null;
			private Tarifa _idTarifaSource = null;
			private TipoComision _tipoComisionSource = null;
			private TipoTransaccion _idTipoTransaccionSource = null;
			private TipoTratamiento _idTipoTratamientoSource = null;
			private Transportistas _idTransportistaSource = null;
			#region Constructors

			/// <summary>
			/// Initializes a new instance of the <see cref="AlbaranesEntityData"/> class.
			/// </summary>
			public AlbaranesEntityData()
			{
			}
			#endregion

			/// <summary>
			/// Fresh data counts as Added and keeps that state until other code sets a different
			/// one.
			/// </summary>
			EntityState currentEntityState = EntityState.Added;
		} //End of AlbaranesEntityData subclass
		#endregion

		#region CancelAddNew

		/// <summary>
		/// Delegate type for CancelAddNew handlers; it takes the sender and plain EventArgs that
		/// carry no extra data.
		/// </summary>
		public delegate void CancelAddNewEventHandler(object sender, EventArgs e);
		#endregion
	}
}
