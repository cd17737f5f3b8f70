/*
 * Declares what a record with a long key and an Original counterpart must expose: year-plus-code
 * and long references to related documents, plus address, payment, transport, tax, currency,
 * expense and retention values, a byte-array stamp and six related lists. Every member except
 * Clone is a read/write property. So totals, euro amounts and the two forms of each reference are
 * neither computed nor kept in step here; the implementer or its callers must do that.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// IAlbaranCompra interface.
	/// </summary>
	public interface IAlbaranCompra
	{ 
					
		#region Interface Property
		/// <summary>
		/// OriginalIdSysAlbaran is a separate settable long, so setting one of the two does not
		/// change the other.
		/// </summary>
		long IdSysAlbaran
		{
			get;
			set;
		}
		
		long OriginalIdSysAlbaran
		{
			get;
			set;		
		}

		int EjercicioAlbaran
		{
			get;
			set;
		}
		
		string IdAlbaran
		{
			get;
			set;
		}
		
		/// <summary>
		/// EjercicioContrato is int? and IdContrato is a string, so this reference can be absent.
		/// IdSysContrato further down is a separate long? field with no enforced agreement.
		/// </summary>
		int? EjercicioContrato
		{
			get;
			set;
		}
		
		string IdContrato
		{
			get;
			set;
		}
		
		int? EjercicioPedido
		{
			get;
			set;
		}
		
		string IdPedido
		{
			get;
			set;
		}
		
		int? EjercicioFactura
		{
			get;
			set;
		}
		
		string IdFactura
		{
			get;
			set;
		}
		
		DateTime FechaAlbaran
		{
			get;
			set;
		}
		
		/// <summary>
		/// EstadoAlbaranCompra is a plain int, and the interface defines no allowed values for it.
		/// </summary>
		int EstadoAlbaranCompra
		{
			get;
			set;
		}
		
		string IdProveedor
		{
			get;
			set;
		}
		
		string IdAlbaranDelProveedor
		{
			get;
			set;
		}
		
		int NumLineas
		{
			get;
			set;
		}
		
		string ObservacionesAlbaran
		{
			get;
			set;
		}
		
		/// <summary>
		/// The amount fields are non-nullable decimals, so an amount never holds null. ImporteTotal
		/// is not derived from BaseImponible and ImporteIVA by this contract.
		/// </summary>
		decimal BaseImponible
		{
			get;
			set;
		}
		
		decimal ImporteTotal
		{
			get;
			set;
		}
		
		decimal ImporteIVA
		{
			get;
			set;
		}
		
		decimal ImporteDtoProntoPago
		{
			get;
			set;
		}
		
		string IdMoneda
		{
			get;
			set;
		}
		
		int TratamientoIVA
		{
			get;
			set;
		}
		
		decimal DtoProntoPago
		{
			get;
			set;
		}
		
		string Direccion
		{
			get;
			set;
		}
		
		string CodigoPostal
		{
			get;
			set;
		}
		
		string Provincia
		{
			get;
			set;
		}
		
		string Municipio
		{
			get;
			set;
		}
		
		string IdPais
		{
			get;
			set;
		}
		
		string IdFormaPago
		{
			get;
			set;
		}
		
		string FormaPago
		{
			get;
			set;
		}
		
		/// <summary>
		/// The payment schedule values are all nullable ints, so each can be missing independently
		/// of IdFormaPago.
		/// </summary>
		int? NumeroPagos
		{
			get;
			set;
		}
		
		int? DiasPrimerPago
		{
			get;
			set;
		}
		
		int? DiasSiguientesPagos
		{
			get;
			set;
		}
		
		int? DiaPago1
		{
			get;
			set;
		}
		
		int? DiaPago2
		{
			get;
			set;
		}
		
		/// <summary>
		/// InicioNoPago and FinNoPago are nullable dates, and nothing here checks that the start
		/// comes before the end.
		/// </summary>
		DateTime? InicioNoPago
		{
			get;
			set;
		}
		
		DateTime? FinNoPago
		{
			get;
			set;
		}
		
		string TipoPortes
		{
			get;
			set;
		}
		
		string IdIncoterm
		{
			get;
			set;
		}
		
		string MunicipioIncoterm
		{
			get;
			set;
		}
		
		bool VencimientoNatural
		{
			get;
			set;
		}
		
		string ObservacionesFactura
		{
			get;
			set;
		}
		
		string IdTransportista
		{
			get;
			set;
		}
		
		decimal ImporteTransporte
		{
			get;
			set;
		}
		
		string IdBanco
		{
			get;
			set;
		}
		
		string IdOficinaBanco
		{
			get;
			set;
		}
		
		string DC
		{
			get;
			set;
		}
		
		string CCC
		{
			get;
			set;
		}
		
		string IBAN
		{
			get;
			set;
		}
		
		string TipoExpedicion
		{
			get;
			set;
		}
		
		DateTime? FechaHoraDescarga
		{
			get;
			set;
		}
		
		string ObservacionesExpedicion
		{
			get;
			set;
		}
		
		string MatriculaVehiculo
		{
			get;
			set;
		}
		
		DateTime? HoraLlegadaVehiculo
		{
			get;
			set;
		}
		
		DateTime? HoraSalidaVehiculo
		{
			get;
			set;
		}
		
		/// <summary>
		/// FactorCambioDivisas is a plain decimal. The Euro amounts further down are separate
		/// properties, so the factor is not applied to them here.
		/// </summary>
		decimal FactorCambioDivisas
		{
			get;
			set;
		}
		
		bool MantenerCambioDivisa
		{
			get;
			set;
		}
		
		string DireccionEnvio
		{
			get;
			set;
		}
		
		string CodigoPostalEnvio
		{
			get;
			set;
		}
		
		string ProvinciaEnvio
		{
			get;
			set;
		}
		
		string MunicipioEnvio
		{
			get;
			set;
		}
		
		string IdPaisEnvio
		{
			get;
			set;
		}
		
		long? IdCheckList
		{
			get;
			set;
		}
		
		int? IdDomicilioEnvio
		{
			get;
			set;
		}
		
		string IdResponsableDescarga
		{
			get;
			set;
		}
		
		decimal DtoCompras
		{
			get;
			set;
		}
		
		decimal ImporteDtoComprasLinea
		{
			get;
			set;
		}
		
		decimal ImporteDtoCompras
		{
			get;
			set;
		}
		
		string IdDepartamento
		{
			get;
			set;
		}
		
		string IdUsuarioSolicita
		{
			get;
			set;
		}
		
		string IdProyecto
		{
			get;
			set;
		}
		
		bool Bloqueado
		{
			get;
			set;
		}
		
		/// <summary>
		/// IdSysContrato, IdSysPedido and IdSysFactura are long? and sit beside the year-and-code
		/// references above. The two forms are set independently.
		/// </summary>
		long? IdSysContrato
		{
			get;
			set;
		}
		
		long? IdSysPedido
		{
			get;
			set;
		}
		
		long? IdSysFactura
		{
			get;
			set;
		}
		
		string IdRepresentante
		{
			get;
			set;
		}
		
		int TipoComision
		{
			get;
			set;
		}
		
		decimal ImporteComision
		{
			get;
			set;
		}
		
		decimal FactorComision
		{
			get;
			set;
		}
		
		long? IdSysImportacion
		{
			get;
			set;
		}
		
		long? IdIncidencia
		{
			get;
			set;
		}
		
		/// <summary>
		/// Separate from BaseImponible, ImporteTotal and ImporteIVA. Nothing here keeps them in
		/// step through FactorCambioDivisas.
		/// </summary>
		decimal BaseImponibleEuro
		{
			get;
			set;
		}
		
		decimal ImporteTotalEuro
		{
			get;
			set;
		}
		
		decimal ImporteIVAEuro
		{
			get;
			set;
		}
		
		string MuelleDescarga
		{
			get;
			set;
		}
		
		decimal GastosTransporte
		{
			get;
			set;
		}
		
		decimal GastosSeguros
		{
			get;
			set;
		}
		
		decimal GastosFletes
		{
			get;
			set;
		}
		
		decimal PorcentajeGastosSeguros
		{
			get;
			set;
		}
		
		decimal GastosAranceles
		{
			get;
			set;
		}
		
		decimal PorcentajeGastosAranceles
		{
			get;
			set;
		}
		
		bool SujetoAranceles
		{
			get;
			set;
		}
		
		string IdPaisProcedencia
		{
			get;
			set;
		}
		
		int? IdTipoTratamiento
		{
			get;
			set;
		}
		
		string IdMonedaComision
		{
			get;
			set;
		}
		
		int? IdTipoTransaccion
		{
			get;
			set;
		}
		
		int SujetoRPAImport
		{
			get;
			set;
		}
		
		bool SeguroTransporte
		{
			get;
			set;
		}
		
		long? IdSysAlbaranTransporte
		{
			get;
			set;
		}
		
		int? IdPlan
		{
			get;
			set;
		}
		
		long? IdTarifa
		{
			get;
			set;
		}
		
		/// <summary>
		/// BaseRetencion is non-nullable while ImporteRetencion is decimal?, so the retention
		/// amount can be null even when a base is set.
		/// </summary>
		decimal BaseRetencion
		{
			get;
			set;
		}
		
		decimal BaseRetencionEuro
		{
			get;
			set;
		}
		
		string IdSerieAlbaranCompra
		{
			get;
			set;
		}
		
		/// <summary>
		/// IdSysStamp is the only array member, and as a reference type it can be null.
		/// </summary>
		byte[] IdSysStamp
		{
			get;
			set;
		}
		
		string Conductor
		{
			get;
			set;
		}
		
		long? IdSysFacturaOriginal
		{
			get;
			set;
		}
		
		int TipoRectificativa
		{
			get;
			set;
		}
		
		int? IdDomicilioProcedencia
		{
			get;
			set;
		}
		
		string DireccionProcedencia
		{
			get;
			set;
		}
		
		string CodigoPostalProcedencia
		{
			get;
			set;
		}
		
		string ProvinciaProcedencia
		{
			get;
			set;
		}
		
		string MunicipioProcedencia
		{
			get;
			set;
		}
		
		/// <summary>
		/// IdPaisProcedencia2 is a distinct property from IdPaisProcedencia, so the two can hold
		/// different values.
		/// </summary>
		string IdPaisProcedencia2
		{
			get;
			set;
		}
		
		decimal GastosVarios
		{
			get;
			set;
		}
		
		string CodigoPrecintoContainer
		{
			get;
			set;
		}
		
		string Procedencia
		{
			get;
			set;
		}
		
		long? IdSysConductor
		{
			get;
			set;
		}
		
		string MatriculaRemolque
		{
			get;
			set;
		}
		
		string CIFDNI
		{
			get;
			set;
		}
		
		string Transportista
		{
			get;
			set;
		}
		
		/// <summary>
		/// ValidarCentroProductivo is the only bool? flag here, so null is a third state besides
		/// true and false.
		/// </summary>
		bool? ValidarCentroProductivo
		{
			get;
			set;
		}
		
		decimal? ImporteRetencion
		{
			get;
			set;
		}
		
		decimal? ImporteRetencionEuro
		{
			get;
			set;
		}
		
		int? IdSysCentroProductivo
		{
			get;
			set;
		}

		#endregion
		
		#region Interface Method
		
		/// <summary>
		/// Clone returns Object, so callers must cast the copy back to the type they need.
		/// </summary>
		Object Clone();
		
		#endregion

		#region Interface Collection
		
		TList<GPPesadaEntrada> GPPesadaEntradaCollection
		{
			get;
			set;
		}

		/// <summary>
		/// A list whose element type is AlbaranCompra, kept alongside five lists of other types.
		/// </summary>
		TList<AlbaranCompra> AlbaranCompraCollection
		{
			get;
			set;
		}

		TList<LineaAlbaranCompraInspeccion> LineaAlbaranCompraInspeccionCollection
		{
			get;
			set;
		}

		TList<RelacionCompraVenta> RelacionCompraVentaCollection
		{
			get;
			set;
		}

		TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
		{
			get;
			set;
		}

		TList<ParteOTM> ParteOTMCollection
		{
			get;
			set;
		}

		#endregion
	} // IAlbaranCompra
}
