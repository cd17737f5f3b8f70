#region Using Directives
using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface start
	/// </summary>
	#region IFacturas Interface
	public interface IFacturas
	{
		#region Properties

				/// <summary>
		/// Get or set the IdSysFactura property.
		/// </summary>
		long IdSysFactura {get; set; }
				/// <summary>
		/// Get or set the original value of the IdSysFactura property.
		/// </summary>
		long OriginalIdSysFactura {get; set; }
				/// <summary>
		/// Get or set the EjercicioFactura property.
		/// </summary>
		int EjercicioFactura {get; set; }
				/// <summary>
		/// Get or set the IdFactura property.
		/// </summary>
		string IdFactura {get; set; }
				/// <summary>
		/// Get or set the FechaFactura property.
		/// </summary>
		DateTime FechaFactura {get; set; }
				/// <summary>
		/// Get or set the EstadoFactura property.
		/// </summary>
		int EstadoFactura {get; set; }
				/// <summary>
		/// Get or set the IdCliente property.
		/// </summary>
		string IdCliente {get; set; }
				/// <summary>
		/// Get or set the ObservacionesFactura property.
		/// </summary>
		string ObservacionesFactura {get; set; }
				/// <summary>
		/// Get or set the BaseImponible property.
		/// </summary>
		decimal BaseImponible {get; set; }
				/// <summary>
		/// Get or set the ImporteTotal property.
		/// </summary>
		decimal ImporteTotal {get; set; }
				/// <summary>
		/// Get or set the ImporteIVA property.
		/// </summary>
		decimal ImporteIVA {get; set; }
				/// <summary>
		/// Get or set the ImporteDtoProntoPago property.
		/// </summary>
		decimal ImporteDtoProntoPago {get; set; }
				/// <summary>
		/// Get or set the IdMoneda property.
		/// </summary>
		string IdMoneda {get; set; }
				/// <summary>
		/// Get or set the FactorCambioDivisas property.
		/// </summary>
		decimal FactorCambioDivisas {get; set; }
				/// <summary>
		/// Get or set the TratamientoIVA property.
		/// </summary>
		int TratamientoIVA {get; set; }
				/// <summary>
		/// Get or set the DtoProntoPago property.
		/// </summary>
		decimal DtoProntoPago {get; set; }
				/// <summary>
		/// Get or set the DireccionFactura property.
		/// </summary>
		string DireccionFactura {get; set; }
				/// <summary>
		/// Get or set the CodigoPostalFactura property.
		/// </summary>
		string CodigoPostalFactura {get; set; }
				/// <summary>
		/// Get or set the ProvinciaFactura property.
		/// </summary>
		string ProvinciaFactura {get; set; }
				/// <summary>
		/// Get or set the MunicipioFactura property.
		/// </summary>
		string MunicipioFactura {get; set; }
				/// <summary>
		/// Get or set the IdPaisFactura property.
		/// </summary>
		string IdPaisFactura {get; set; }
				/// <summary>
		/// Get or set the IdFormaPago property.
		/// </summary>
		string IdFormaPago {get; set; }
				/// <summary>
		/// Get or set the FormaPago property.
		/// </summary>
		string FormaPago {get; set; }
				/// <summary>
		/// Get or set the NumeroPagos property.
		/// </summary>
		int? NumeroPagos {get; set; }
				/// <summary>
		/// Get or set the DiasPrimerPago property.
		/// </summary>
		int? DiasPrimerPago {get; set; }
				/// <summary>
		/// Get or set the DiasSiguientesPagos property.
		/// </summary>
		int? DiasSiguientesPagos {get; set; }
				/// <summary>
		/// Get or set the DiaPago1 property.
		/// </summary>
		int? DiaPago1 {get; set; }
				/// <summary>
		/// Get or set the DiaPago2 property.
		/// </summary>
		int? DiaPago2 {get; set; }
				/// <summary>
		/// Get or set the InicioNoPago property.
		/// </summary>
		DateTime? InicioNoPago {get; set; }
				/// <summary>
		/// Get or set the FinNoPago property.
		/// </summary>
		DateTime? FinNoPago {get; set; }
				/// <summary>
		/// Get or set the VencimientoNatural property.
		/// </summary>
		bool VencimientoNatural {get; set; }
				/// <summary>
		/// Get or set the ImporteTransporte property.
		/// </summary>
		decimal ImporteTransporte {get; set; }
				/// <summary>
		/// Get or set the IdCuentaBancaria property.
		/// </summary>
		string IdCuentaBancaria {get; set; }
				/// <summary>
		/// Get or set the IdBanco property.
		/// </summary>
		string IdBanco {get; set; }
				/// <summary>
		/// Get or set the IdOficinaBanco property.
		/// </summary>
		string IdOficinaBanco {get; set; }
				/// <summary>
		/// Get or set the DC property.
		/// </summary>
		string DC {get; set; }
				/// <summary>
		/// Get or set the CCC property.
		/// </summary>
		string CCC {get; set; }
				/// <summary>
		/// Get or set the IBAN property.
		/// </summary>
		string IBAN {get; set; }
				/// <summary>
		/// Get or set the ImporteBruto property.
		/// </summary>
		decimal ImporteBruto {get; set; }
				/// <summary>
		/// Get or set the CIFDNI property.
		/// </summary>
		string CIFDNI {get; set; }
				/// <summary>
		/// Get or set the BaseImponibleEuro property.
		/// </summary>
		decimal BaseImponibleEuro {get; set; }
				/// <summary>
		/// Get or set the ImporteIVAEuro property.
		/// </summary>
		decimal ImporteIVAEuro {get; set; }
				/// <summary>
		/// Get or set the ImporteTotalEuro property.
		/// </summary>
		decimal ImporteTotalEuro {get; set; }
				/// <summary>
		/// Get or set the IdProyecto property.
		/// </summary>
		string IdProyecto {get; set; }
				/// <summary>
		/// Get or set the SujetoAtradius property.
		/// </summary>
		bool SujetoAtradius {get; set; }
				/// <summary>
		/// Get or set the ContarPago property.
		/// </summary>
		int ContarPago {get; set; }
				/// <summary>
		/// Get or set the Direccion property.
		/// </summary>
		string Direccion {get; set; }
				/// <summary>
		/// Get or set the CodigoPostal property.
		/// </summary>
		string CodigoPostal {get; set; }
				/// <summary>
		/// Get or set the Provincia property.
		/// </summary>
		string Provincia {get; set; }
				/// <summary>
		/// Get or set the Municipio property.
		/// </summary>
		string Municipio {get; set; }
				/// <summary>
		/// Get or set the IdPais property.
		/// </summary>
		string IdPais {get; set; }
				/// <summary>
		/// Get or set the RazonSocialFactura property.
		/// </summary>
		string RazonSocialFactura {get; set; }
				/// <summary>
		/// Get or set the RazonSocial property.
		/// </summary>
		string RazonSocial {get; set; }
				/// <summary>
		/// Get or set the IdTipoTransaccion property.
		/// </summary>
		int? IdTipoTransaccion {get; set; }
				/// <summary>
		/// Get or set the IdSerieFacturacion property.
		/// </summary>
		string IdSerieFacturacion {get; set; }
				/// <summary>
		/// Get or set the PorcentajeRetencion property.
		/// </summary>
		decimal PorcentajeRetencion {get; set; }
				/// <summary>
		/// Get or set the BaseRetencion property.
		/// </summary>
		decimal BaseRetencion {get; set; }
				/// <summary>
		/// Get or set the BaseRetencionEuro property.
		/// </summary>
		decimal BaseRetencionEuro {get; set; }
				/// <summary>
		/// Get or set the ImporteRetencion property.
		/// </summary>
		decimal ImporteRetencion {get; set; }
				/// <summary>
		/// Get or set the ImporteRetencionEuro property.
		/// </summary>
		decimal ImporteRetencionEuro {get; set; }
				/// <summary>
		/// Get or set the IdSysStamp property.
		/// </summary>
		byte[] IdSysStamp {get; set; }
				/// <summary>
		/// Get or set the IdSysFacturaAbona property.
		/// </summary>
		long? IdSysFacturaAbona {get; set; }
				/// <summary>
		/// Get or set the IdSysFacturaOriginal property.
		/// </summary>
		long? IdSysFacturaOriginal {get; set; }
				/// <summary>
		/// Get or set the ClaseAbonoRectificativa property.
		/// </summary>
		int ClaseAbonoRectificativa {get; set; }
				/// <summary>
		/// Get or set the TipoRectificativa property.
		/// </summary>
		int TipoRectificativa {get; set; }
				/// <summary>
		/// Get or set the IdSysCentroProductivo property.
		/// </summary>
		int? IdSysCentroProductivo {get; set; }
		#endregion

		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		object Clone();

		#region Collections

		/// <summary>
		/// Each collection below holds child rows whose foreign key points back at this invoice's
		/// IdSysFactura; changing IdSysFactura without updating them leaves the children pointing
		/// at the old key.
		/// </summary>
		TList<Albaranes> AlbaranesCollection {get; set;}
		/// <summary>
		/// Contract billing rows tied to this invoice; the same FacturacionContrato type is also
		/// reachable from IFormaPagos, so one row can appear under a payment term and under an
		/// invoice.
		/// </summary>
		TList<FacturacionContrato> FacturacionContratoCollection {get; set;}
		/// <summary>
		/// Due-date rows for this invoice, one per payment instalment; the payment-term fields
		/// above (NumeroPagos, DiasPrimerPago, DiasSiguientesPagos, DiaPago1, DiaPago2) are copied
		/// onto the invoice, so later edits to the payment term do not reach invoices already
		/// issued.
		/// </summary>
		TList<Vencimiento> VencimientoCollection {get; set;}
		/// <summary>
		/// Offer billing rows linked to this invoice.
		/// </summary>
		TList<FacturacionOferta> FacturacionOfertaCollection {get; set;}
		/// <summary>
		/// Collections received against this invoice; the list may be empty even when
		/// VencimientoCollection is not.
		/// </summary>
		TList<Cobro> CobroCollection {get; set;}

		#endregion
	} // end interface
	#endregion
} // end namespace
