/*
 * Declares the settable fields of a sales contract record, a Clone method and four TList
 * collections of related Albaranes, FacturacionContrato, Pedidos and LineasContratos records.
 * Keys, dates, amounts, payment terms, addresses, shipping data and commission settings are all
 * plain get/set properties. Any check or derivation between them therefore belongs to the
 * implementing class. Nullable<T> members mark the values that may be absent, while the rest
 * always hold a value of their type.
 */
using System;
namespace Obvobex.Altrix.Model
{
    public interface IContratos
    {
        /// <summary>
        /// IdSysContrato is a long key and IdContrato is a separate string; they are independent
        /// settable properties, and nothing declared here keeps them in step.
        /// </summary>
        long IdSysContrato { get; set; }

        /// <summary>
        /// OriginalIdSysContrato has the same type as IdSysContrato but is a distinct property, so
        /// setting one leaves the other unchanged and code comparing them must read both.
        /// </summary>
        long OriginalIdSysContrato { get; set; }

        int EjercicioContrato { get; set; }

        string IdContrato { get; set; }

        /// <summary>
        /// Unlike EjercicioContrato, EjercicioOferta and IdSysOferta may be null, so readers must
        /// check HasValue before using .Value, which throws InvalidOperationException when there is
        /// no value.
        /// </summary>
        Nullable<int> EjercicioOferta { get; set; }

        string IdOferta { get; set; }

        System.DateTime FechaContrato { get; set; }

        string IdCliente { get; set; }

        string IdContratoDelCliente { get; set; }

        bool Bloqueado { get; set; }

        /// <summary>
        /// Both contract dates are nullable and set independently; the interface does not require
        /// FechaInicioContrato to fall before FechaFinContrato.
        /// </summary>
        Nullable<System.DateTime> FechaInicioContrato { get; set; }

        Nullable<System.DateTime> FechaFinContrato { get; set; }

        int AcuerdoEntrega { get; set; }

        int NumLineas { get; set; }

        Nullable<int> NumEntregasEstimadas { get; set; }

        string TextoIntroductorioContrato { get; set; }

        string TextoCierreContrato { get; set; }

        string ObservacionesContrato { get; set; }

        string IdMoneda { get; set; }

        int EstadoContrato { get; set; }

        /// <summary>
        /// BaseImponible, ImporteIVA and ImporteTotal are each set on their own, and the interface
        /// itself derives none of them from the others.
        /// </summary>
        decimal BaseImponible { get; set; }

        decimal ImporteIVA { get; set; }

        decimal ImporteTotal { get; set; }

        decimal ImporteDtoProntoPago { get; set; }

        decimal DtoProntoPago { get; set; }

        int TratamientoIVA { get; set; }

        string TipoPortes { get; set; }

        string IdIncoterm { get; set; }

        string MunicipioIncoterm { get; set; }

        string IdRepresentante { get; set; }

        string IdRepresentante2 { get; set; }

        string Direccion { get; set; }

        string CodigoPostal { get; set; }

        string Municipio { get; set; }

        string Provincia { get; set; }

        string IdPais { get; set; }

        string IdFormaPago { get; set; }

        string FormaPago { get; set; }

        Nullable<int> NumeroPagos { get; set; }

        Nullable<int> DiasPrimerPago { get; set; }

        Nullable<int> DiasSiguientesPagos { get; set; }

        Nullable<int> DiaPago1 { get; set; }

        Nullable<int> DiaPago2 { get; set; }

        Nullable<System.DateTime> InicioNoPago { get; set; }

        Nullable<System.DateTime> FinNoPago { get; set; }

        bool VencimientoNatural { get; set; }

        string IdClienteDestino { get; set; }

        string IdCuentaBancaria { get; set; }

        string IdBanco { get; set; }

        string IdOficinaBanco { get; set; }

        string DC { get; set; }

        string CCC { get; set; }

        string IBAN { get; set; }

        string IdTransportista { get; set; }

        Nullable<long> IdContacto { get; set; }

        string AtencionDe { get; set; }

        string ConCopia { get; set; }

        decimal ImporteComision { get; set; }

        int TipoComision { get; set; }

        decimal FactorComision { get; set; }

        bool EntregaUnica { get; set; }

        decimal FactorCambioDivisas { get; set; }

        int ContarPago { get; set; }

        int NumPedidos { get; set; }

        int NumAlbaranes { get; set; }

        string TipoExpedicion { get; set; }

        decimal GastosFletes { get; set; }

        decimal GastosSeguros { get; set; }

        decimal ImporteTransporte { get; set; }

        int DocumentoPara { get; set; }

        Nullable<int> IdDomicilioEnvio { get; set; }

        string DireccionEnvio { get; set; }

        string CodigoPostalEnvio { get; set; }

        string ProvinciaEnvio { get; set; }

        string MunicipioEnvio { get; set; }

        string IdPaisEnvio { get; set; }

        /// <summary>
        /// IdSysStamp is a byte array, so two stamps with equal bytes are still different objects;
        /// comparing them needs a byte-by-byte check such as SequenceEqual rather than == or
        /// Equals.
        /// </summary>
        byte[] IdSysStamp { get; set; }

        bool SujetoAtradius { get; set; }

        Nullable<long> IdSysOferta { get; set; }

        string IdProyecto { get; set; }

        decimal GastosTransporte { get; set; }

        decimal PorcentajeGastosSeguros { get; set; }

        bool SeguroTransporte { get; set; }

        bool SujetoRPA { get; set; }

        Nullable<int> IdDomicilioConsignado { get; set; }

        int EstadoEstimacion { get; set; }

        Nullable<long> IdSysSeguroDivisa { get; set; }

        Nullable<decimal> ImporteAsignado { get; set; }

        string IdMonedaComision { get; set; }

        Nullable<int> IdTipoTransaccion { get; set; }

        int SujetoRPAExport { get; set; }

        string Nombre { get; set; }

        /// <summary>
        /// The second commission set (TipoComision2, FactorComision2, ImporteComision2) is
        /// nullable, whereas TipoComision, FactorComision and ImporteComision are not, so the first
        /// set always holds a value and the second can be left empty.
        /// </summary>
        Nullable<int> TipoComision2 { get; set; }

        Nullable<decimal> FactorComision2 { get; set; }

        Nullable<decimal> ImporteComision2 { get; set; }

        string IdMonedaComision2 { get; set; }

        Nullable<decimal> PorcentajePropiedad { get; set; }

        Nullable<decimal> PorcentajePropiedad2 { get; set; }

        decimal DtoVentas { get; set; }

        decimal ImporteDtoVentas { get; set; }

        Nullable<int> IdSysAlmacen { get; set; }

        Nullable<int> IdSysAlmacenDestino { get; set; }

        Nullable<long> IdTarifa { get; set; }

        Nullable<decimal> PorcentajeGastosFinanciacion { get; set; }

        decimal GastosFinanciacion { get; set; }

        decimal GastosVarios { get; set; }

        bool EsRatio { get; set; }

        Nullable<int> TipoFijacion { get; set; }

        Nullable<int> Mercado { get; set; }

        Nullable<bool> ValidarCentroProductivo { get; set; }

        Nullable<int> IdSysCentroProductivo { get; set; }

        Nullable<decimal> CantidadMinimaPedido { get; set; }

        int IdTipoPrecio { get; set; }

        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();

        /// <summary>
        /// Each collection property has a setter, so assigning it replaces the whole list; code
        /// that still holds the previous TList reference will not see the new one.
        /// </summary>
        TList<Albaranes> AlbaranesCollection { get; set; }

        TList<FacturacionContrato> FacturacionContratoCollection { get; set; }

        TList<Pedidos> PedidosCollection { get; set; }

        TList<LineasContratos> LineasContratosCollection { get; set; }
    }
}
