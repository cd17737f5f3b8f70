/*
 * Carries the inputs and outcome of a purchase-invoice generation run: the target series and
 * supplier, dates, print and accounting-export flags, the delivery notes to invoice and the
 * supplier's own invoice numbering, plus error and warning text for the result. Every member is a
 * plain get/set with no validation or cross-checking. Only the series gets a non-default starting
 * value, and it comes from the shared context's configuration.
 */
using System;

namespace Obvobex.Altrix.Model
{
    public class PurchaseGenerateInvoiceInfo
    {
        /// <summary>
        /// This initializer runs on every construction, so the instance can only be created when
        /// AltrixContext.Current and its Config are reachable; if either is null, construction
        /// throws NullReferenceException.
        /// </summary>
        private string idSerie = AltrixContext.Current.Config.IdSerieFacturacionCompra;
        private string idProveedor;
        private DateTime fechaFactura;
        private bool imprimirFacturas;
        private bool exportarContabilidad;
        private int tipoFecha;
        /// <summary>
        /// Nullable, unlike FechaFactura, so null can mean no reception date was given.
        /// </summary>
        private DateTime? fechaRecepcion;
        private string numEntrada;
        /// <summary>
        /// Stays null until assigned, so readers must handle a missing list.
        /// </summary>
        private TList<AlbaranCompra> albaranes;
        private string idFacturaProveedor;

        public string IdSerie
        {
            get
            {
                return this.idSerie;
            }
            set
            {
                this.idSerie = value;
            }
        }

        public string IdFacturaProveedor
        {
            get
            {
                return this.idFacturaProveedor;
            }
            set
            {
                this.idFacturaProveedor = value;
            }
        }

        public string SerieProveedor { get; set; }

        /// <summary>
        /// Both message properties start as null.
        /// </summary>
        public string ErrorMessage { get; set; }

        public string WarningMessage { get; set; }

        public TList<AlbaranCompra> Albaranes
        {
            get
            {
                return this.albaranes;
            }
            set
            {
                this.albaranes = value;
            }
        }

        /// <summary>
        /// This is a raw int; the values it takes are not defined or range-checked here.
        /// </summary>
        public int TipoFecha
        {
            get
            {
                return this.tipoFecha;
            }
            set
            {
                this.tipoFecha = value;
            }
        }

        public bool ExportarContabiliad
        {
            get
            {
                return this.exportarContabilidad;
            }
            set
            {
                this.exportarContabilidad = value;
            }
        }

        public bool ImprimirFacturas
        {
            get
            {
                return this.imprimirFacturas;
            }
            set
            {
                this.imprimirFacturas = value;
            }
        }

        /// <summary>
        /// Reads as DateTime.MinValue if it is never set.
        /// </summary>
        public DateTime FechaFactura
        {
            get
            {
                return fechaFactura;
            }
            set
            {
                fechaFactura = value;
            }
        }

        public DateTime? FechaRecepcion
        {
            get
            {
                return this.fechaRecepcion;
            }
            set
            {
                this.fechaRecepcion = value;
            }
        }

        public string NumEntrada
        {
            get
            {
                return this.numEntrada;
            }
            set
            {
                this.numEntrada = value;
            }
        }

        public string IdProveedor
        {
            get
            {
                return this.idProveedor;
            }
            set
            {
                this.idProveedor = value;
            }
        }
    }

}
