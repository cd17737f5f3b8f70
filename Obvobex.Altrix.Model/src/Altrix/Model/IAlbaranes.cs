/*
 * Declares the members every Albaranes implementation exposes: identifiers, dates, amounts,
 * payment terms, shipping and transport data, and four lists of related entities. Every member is
 * a plain get/set pair. Nothing here computes totals or keeps related values consistent with one
 * another; implementations and callers must do that. Clone returns object, so callers cast the
 * copy back to the concrete type.
 */
using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad Albaranes
	/// </summary>
	public interface IAlbaranes
	{
		#region Variables

		/// <summary>
		/// IdSysAlbaran is a 64-bit key. OriginalIdSysAlbaran has the same type but its own setter,
		/// so the two can differ and nothing in the contract syncs them.
		/// </summary>
		Int64 IdSysAlbaran {get; set;}
		Int64 OriginalIdSysAlbaran {get; set;}
		Int32 EjercicioAlbaran {get; set;}
		String IdAlbaran {get; set;}
		/// <summary>
		/// Each contract, order and invoice reference is a nullable Int32 plus a String, so a
		/// missing link shows as null in the number. The Int64 IdSys forms of the same links are
		/// separate properties further down.
		/// </summary>
		Int32? EjercicioContrato {get; set;}
		String IdContrato {get; set;}
		Int32? EjercicioPedido {get; set;}
		String IdPedido {get; set;}
		Int32? EjercicioFactura {get; set;}
		String IdFactura {get; set;}
		/// <summary>
		/// FechaDocumento is nullable but FechaAlbaran is not, so FechaAlbaran always holds some
		/// DateTime.
		/// </summary>
		DateTime? FechaDocumento {get; set;}
		DateTime FechaAlbaran {get; set;}
		/// <summary>
		/// EstadoAlbaran is a raw Int32 rather than an enum, so its type puts no limit on the
		/// values it accepts.
		/// </summary>
		Int32 EstadoAlbaran {get; set;}
		String IdCliente {get; set;}
		String IdPedidoDelCliente {get; set;}
		Int32 NumLineas {get; set;}
		String ObservacionesAlbaran {get; set;}
		/// <summary>
		/// BaseImponible, ImporteTotal and ImporteIVA are independent setters. ImporteTotal is not
		/// derived from the other two here.
		/// </summary>
		Decimal BaseImponible {get; set;}
		Decimal ImporteTotal {get; set;}
		Decimal ImporteIVA {get; set;}
		Decimal ImporteDtoProntoPago {get; set;}
		String IdMoneda {get; set;}
		Int32 TratamientoIVA {get; set;}
		Decimal DtoProntoPago {get; set;}
		String IdRepresentante {get; set;}
		String IdRepresentante2 {get; set;}
		String Direccion {get; set;}
		String CodigoPostal {get; set;}
		String Provincia {get; set;}
		String Municipio {get; set;}
		String IdPais {get; set;}
		String IdFormaPago {get; set;}
		String FormaPago {get; set;}
		/// <summary>
		/// Every payment-schedule value is nullable, so any of them may be left unset independently
		/// of the others.
		/// </summary>
		Int32? NumeroPagos {get; set;}
		Int32? DiasPrimerPago {get; set;}
		Int32? DiasSiguientesPagos {get; set;}
		Int32? DiaPago1 {get; set;}
		Int32? DiaPago2 {get; set;}
		DateTime? InicioNoPago {get; set;}
		DateTime? FinNoPago {get; set;}
		String TipoPortes {get; set;}
		String IdIncoterm {get; set;}
		String MunicipioIncoterm {get; set;}
		Boolean VencimientoNatural {get; set;}
		String IdClienteDestino {get; set;}
		String ObservacionesFactura {get; set;}
		String IdTransportista {get; set;}
		DateTime? FechaEntrega {get; set;}
		Decimal ImporteTransporte {get; set;}
		String IdCuentaBancaria {get; set;}
		String IdBanco {get; set;}
		String IdOficinaBanco {get; set;}
		String DC {get; set;}
		String CCC {get; set;}
		String IBAN {get; set;}
		String TipoExpedicion {get; set;}
		Int32? IdDomicilioEnvio {get; set;}
		String DireccionEnvio {get; set;}
		String CodigoPostalEnvio {get; set;}
		String ProvinciaEnvio {get; set;}
		String MunicipioEnvio {get; set;}
		String IdPaisEnvio {get; set;}
		DateTime? FechaHoraCarga {get; set;}
		String ObservacionesExpedicion {get; set;}
		String MatriculaVehiculo {get; set;}
		String CodigoContainer {get; set;}
		String CodigoPrecintoContainer {get; set;}
		DateTime? HoraLlegadaVehiculo {get; set;}
		DateTime? HoraSalidaVehiculo {get; set;}
		Decimal ImporteComision {get; set;}
		Int32 TipoComision {get; set;}
		Decimal FactorComision {get; set;}
		Decimal FactorCambioDivisas {get; set;}
		Int32 ContarPago {get; set;}
	
		String AgenteAduana {get; set;}
		DateTime? FechaBillOfLading {get; set;}
		String BillOfLading {get; set;}
		Int32 AcuerdoEntrega {get; set;}
		String NombreBarco {get; set;}
		Boolean Bloqueado {get; set;}
		String PrecioTransporte {get; set;}
		/// <summary>
		/// The Euro amounts are separate from BaseImponible, ImporteTotal and ImporteIVA. No
		/// conversion through FactorCambioDivisas happens inside the contract.
		/// </summary>
		Decimal BaseImponibleEuro {get; set;}
		Decimal ImporteTotalEuro {get; set;}
		Decimal ImporteIVAEuro {get; set;}
		String IdProyecto {get; set;}
		Boolean SujetoAtradius {get; set;}	
		Int64? IdSysContrato {get; set;}
		Int64? IdSysPedido {get; set;}
		Int64? IdSysFactura {get; set;}
		/// <summary>
		/// GastosSeguros and PorcentajeGastosSeguros are set separately, so the interface does not
		/// compute one from the other.
		/// </summary>
		Decimal GastosFletes {get; set;}
		Decimal GastosSeguros {get; set;}
		Decimal GastosTransporte {get; set;}
		Decimal PorcentajeGastosSeguros {get; set;}
		Boolean SeguroTransporte {get; set;}	
		Int64? IdIncidencia {get; set;}	
		Int32? IdTipoTratamiento {get; set;}
		String IdMonedaComision {get; set;}
		Int32? IdTipoTransaccion {get; set;}
		Int32 SujetoRPAExport {get; set;}
		Int64? IdRPA {get; set;}
		String DUA {get; set;}
		DateTime? FechaDUA {get; set;}
		String RegistroEstadoLiquidacion {get; set;}
		DateTime? FechaRegistroEstadoLiquidacion {get; set;}
		Decimal DtoVentas {get; set;}
		Decimal ImporteDtoVentas {get; set;}
		Int64? IdTarifa {get; set;}	
		String IdSerieAlbaranes {get; set;}	
		Decimal BaseRetencion {get; set;}
		Decimal BaseRetencionEuro {get; set;}
		/// <summary>
		/// IdSysStamp is a byte array, so == compares array references. Checking two stamps for
		/// equal content needs an element-wise comparison.
		/// </summary>
		Byte[] IdSysStamp {get; set;}
		Int32 EstadoEntrega {get; set;}
		String Conductor {get; set;}
		Int64? IdSysFacturaOriginal {get; set;}
		Int32 TipoRectificativa {get; set;}
		Decimal GastosVarios {get; set;}
		/// <summary>
		/// ValidarCentroProductivo is a nullable Boolean, so it has three states: true, false and
		/// unset.
		/// </summary>
		Boolean? ValidarCentroProductivo {get; set;}
		Int32? IdSysCentroProductivo{ get; set; }
		#endregion

		object Clone();

		#region Entidades Relacionadas
		/// <summary>
		/// Each relation is a settable TList, so a caller can replace the whole list rather than
		/// only editing its items.
		/// </summary>
		TList<RelacionCompraVenta> RelacionCompraVentaCollection{ get; set; }
		TList<GPPesadaSalida> GPPesadaSalidaCollection{ get; set; }
		TList<ParteOTM> ParteOTMCollection{ get; set; }
		TList<LineasAlbaranes> LineasAlbaranesCollection{ get; set; }
		#endregion
	}
}
