/*
 * Get/set contract for a purchase invoice: header, amounts, billing address, payment terms, bank
 * details, withholding and credit-note links, then Clone and TList collections of related
 * payments, due dates, delivery notes and contract billings. Every amount is decimal, so a sum
 * such as 100.10 plus 21.02 stays exactly 121.12. The interface stores each amount as its own
 * settable value and computes none, so any rule tying base, tax and total together lives in the
 * implementing class.
 */
using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Estructura base para el objeto negocio FacturaCompra
    /// Propiedades de la tabla 'FacturaCompra'
    /// </summary>
    public interface IFacturaCompra
    {
        #region Properties

        long IdSysFactura
        {
            get;
            set;
        }

        /// <summary>
        /// Same type as IdSysFactura and separately settable; the interface keeps no link between
        /// the two.
        /// </summary>
        long OriginalIdSysFactura
        {
            get;
            set;
        }

        int EjercicioFactura
        {
            get;
            set;
        }

        /// <summary>
        /// The invoice number is a string, held apart from the numeric IdSysFactura key and from
        /// IdSerie further down.
        /// </summary>
        string IdFactura
        {
            get;
            set;
        }

        DateTime FechaFactura
        {
            get;
            set;
        }

        int EstadoFactura
        {
            get;
            set;
        }

        string IdProveedor
        {
            get;
            set;
        }

        string ObservacionesFactura
        {
            get;
            set;
        }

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

        string DireccionFactura
        {
            get;
            set;
        }

        string CodigoPostalFactura
        {
            get;
            set;
        }

        string ProvinciaFactura
        {
            get;
            set;
        }

        string MunicipioFactura
        {
            get;
            set;
        }

        string IdPaisFactura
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
        /// A non-nullable int while the day counts and fixed pay days below are nullable, so a
        /// payment count is always present but each schedule detail may be missing.
        /// </summary>
        int NumeroPagos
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
        /// InicioNoPago and FinNoPago are nullable and set independently, so one can hold a date
        /// while the other is null.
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

        bool VencimientoNatural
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

        decimal ImporteBruto
        {
            get;
            set;
        }

        string IdFacturaProveedor
        {
            get;
            set;
        }

        string IdProyecto
        {
            get;
            set;
        }

        /// <summary>
        /// The Euro amounts sit beside BaseImponible, ImporteIVA and ImporteTotal, with
        /// FactorCambioDivisas below; the interface declares no conversion between them.
        /// </summary>
        decimal BaseImponibleEuro
        {
            get;
            set;
        }

        decimal ImporteIVAEuro
        {
            get;
            set;
        }

        decimal ImporteTotalEuro
        {
            get;
            set;
        }

        decimal FactorCambioDivisas
        {
            get;
            set;
        }

        string NumEntrada
        {
            get;
            set;
        }

        DateTime? FechaRecepcion
        {
            get;
            set;
        }

        /// <summary>
        /// Withholding is spread over a percentage, a base and an amount, with Euro forms of the
        /// base and amount, each a separate settable decimal.
        /// </summary>
        decimal PorcentajeRetencion
        {
            get;
            set;
        }

        int? IdTipoTransaccion
        {
            get;
            set;
        }
    
        decimal ImporteRetencion
        {
            get;
            set;
        }

        decimal ImporteRetencionEuro
        {
            get;
            set;
        }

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

        string IdSerie
        {
            get;
            set;
        }

        /// <summary>
        /// Raw byte array; the interface declares no format for it.
        /// </summary>
        byte[] IdSysStamp
        {
            get;
            set;
        }

        string SerieProveedor
        {
            get;
            set;
        }

        /// <summary>
        /// Two nullable links of the same long type as IdSysFactura; null means that field names no
        /// invoice.
        /// </summary>
        long? IdSysFacturaAbona
        {
            get;
            set;
        }

        long? IdSysFacturaOriginal
        {
            get;
            set;
        }

        /// <summary>
        /// Both are plain int codes with no range stated here.
        /// </summary>
        int ClaseAbonoRectificativa
        {
            get;
            set;
        }

        int TipoRectificativa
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

        /// <summary>
        /// Crea una copia del objeto
        /// </summary>
        object Clone();

        #region Navigation Properties

        /// <summary>
        /// Each collection is a TList of a related entity; FacturacionContratoCompraCollection
        /// holds items of the type whose interface IFacturacionContratoCompra is declared in this
        /// namespace.
        /// </summary>
        TList<Pago> PagoCollection {get; set;}
		TList<VencimientoCompra> VencimientoCompraCollection {get; set;}
		TList<AlbaranCompra> AlbaranCompraCollection {get; set;}
		TList<FacturacionContratoCompra> FacturacionContratoCompraCollection {get; set;}
		#endregion
	}
}
