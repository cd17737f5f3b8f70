/*
 * Holds the mutable settings for an invoice-generation run. These cover a client range from
 * IdCliente to IdClienteHasta, an optional date window, an invoice date, a date mode, output
 * flags, a CIFDNI filter and an optional delivery-note list. No property validates its input, so
 * consumers must check ranges and combinations themselves.
 */
using System;


namespace Obvobex.Altrix.Model
{
    public class GenerateInvoiceInfo
    {
        private string idCliente;
        private DateTime fechaFactura;
        private bool imprimirFacturas;
        private bool exportarContabilidad;
        /// <summary>
        /// No range is enforced on tipoFecha. An unset instance holds 0.
        /// </summary>
        private int tipoFecha;
        private bool clientesAutomatico;
        private string cifDNI;
        
        /// <summary>
        /// Albaranes stays null until assigned.
        /// </summary>
        private TList<Albaranes> albaranes;
        private string idClienteHasta;
        /// <summary>
        /// The default series is read from AltrixContext.Current.Config when each instance is
        /// created, so a current context must exist by then. Later configuration changes do not
        /// reach instances that already exist.
        /// </summary>
        private string idSerieFacturacion = AltrixContext.Current.Config.IdSerieFacturacion;
        /// <summary>
        /// Both bounds stay null until assigned, because the fields are nullable.
        /// </summary>
        private Nullable<DateTime> fechaDesde;
        private Nullable<DateTime> fechaHasta;

        public Nullable<DateTime> FechaHasta
        {
            get { return fechaHasta; }
            set { fechaHasta = value; }
        }

        public Nullable<DateTime> FechaDesde
        {
            get { return fechaDesde; }
            set { fechaDesde = value; }
        }

        public TList<Albaranes> Albaranes
        {
            get { return albaranes; }
            set { albaranes = value; }
        }

        public string CIFDNI
        {
            get { return cifDNI; }
            set { cifDNI = value; }
        }
        public bool ClientesAutomatico
        {
            get { return clientesAutomatico; }
            set { clientesAutomatico = value; }
        }
        public int TipoFecha
        {
            get { return tipoFecha; }
            set { tipoFecha = value; }
        }
        public bool ExportarContabiliad
        {
            get { return exportarContabilidad; }
            set { exportarContabilidad = value; }
        }
        public bool ImprimirFacturas
        {
            get { return imprimirFacturas; }
            set { imprimirFacturas = value; }
        }
        /// <summary>
        /// FechaFactura is not nullable, so an unset instance returns DateTime.MinValue.
        /// </summary>
        public DateTime FechaFactura
        {
            get { return fechaFactura; }
            set { fechaFactura = value; }
        }
        public string IdCliente
        {
            get { return idCliente; }
            set { idCliente = value; }
        }
        public string IdClienteHasta
        {
            get { return idClienteHasta; }
            set { idClienteHasta = value; }
        }
       
        public string IdSerieFacturacion
        {
            get { return idSerieFacturacion; }
            set { idSerieFacturacion = value; }
        }
    }
}
