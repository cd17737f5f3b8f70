/*
 * Declares the settable fields of a purchase contract record, a Clone method and five TList
 * collections of related LineasContratosCompra, GPPesadaEntrada, AlbaranCompra,
 * FacturacionContratoCompra and PedidosCompra records. Much of it matches IContratos, but it uses
 * IdProveedor where IContratos uses IdCliente. Several members that are plain int or bool in
 * IContratos, such as AcuerdoEntrega, NumLineas and EntregaUnica, are nullable here. Every data
 * member is a plain property, so any rule that links amounts, dates or addresses belongs to the
 * implementing class.
 */
using System;
namespace Obvobex.Altrix.Model
{
    public interface IContratosCompra
    {
        /// <summary>
        /// IdSysContrato and OriginalIdSysContrato are separate long properties; setting one leaves
        /// the other unchanged, so code comparing them must read both.
        /// </summary>
        long IdSysContrato { get; set; }

        long OriginalIdSysContrato { get; set; }

        int EjercicioContrato { get; set; }

        string IdContrato { get; set; }

        System.DateTime FechaContrato { get; set; }

        string IdProveedor { get; set; }

        string IdContratoDelProveedor { get; set; }

        bool Bloqueado { get; set; }

        Nullable<System.DateTime> FechaInicioContrato { get; set; }

        Nullable<System.DateTime> FechaFinContrato { get; set; }

        /// <summary>
        /// AcuerdoEntrega and NumLineas are nullable here, so a null has to be handled before
        /// arithmetic. Lifted operators on int? give null rather than throwing: NumLineas + 1 is
        /// null when NumLineas is null.
        /// </summary>
        Nullable<int> AcuerdoEntrega { get; set; }

        Nullable<int> NumLineas { get; set; }

        string TextoIntroductorioContrato { get; set; }

        string TextoCierreContrato { get; set; }

        string ObservacionesContrato { get; set; }

        string IdMoneda { get; set; }

        int EstadoContrato { get; set; }

        decimal BaseImponible { get; set; }

        decimal ImporteIVA { get; set; }

        decimal ImporteTotal { get; set; }

        decimal ImporteDtoProntoPago { get; set; }

        decimal DtoProntoPago { get; set; }

        int TratamientoIVA { get; set; }

        string TipoPortes { get; set; }

        string IdIncoterm { get; set; }

        string MunicipioIncoterm { get; set; }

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

        string IdBanco { get; set; }

        string IdOficinaBanco { get; set; }

        string DC { get; set; }

        string CCC { get; set; }

        string IBAN { get; set; }

        string IdTransportista { get; set; }

        Nullable<long> IdContacto { get; set; }

        /// <summary>
        /// EntregaUnica is a bool?, so it cannot be used directly as an if condition. Compare it
        /// with true, where a null compares as false, or call GetValueOrDefault.
        /// </summary>
        Nullable<bool> EntregaUnica { get; set; }

        decimal FactorCambioDivisas { get; set; }

        bool MantenerCambioDivisa { get; set; }

        int ContarPago { get; set; }

        int NumPedidos { get; set; }

        int NumAlbaranes { get; set; }

        int OrigenContrato { get; set; }

        string DireccionEnvio { get; set; }

        string CodigoPostalEnvio { get; set; }

        string ProvinciaEnvio { get; set; }

        string MunicipioEnvio { get; set; }

        string IdPaisEnvio { get; set; }

        string TipoExpedicion { get; set; }

        Nullable<int> IdDomicilioEnvio { get; set; }

        /// <summary>
        /// DtoCompras, ImporteDtoComprasLinea and ImporteDtoCompras are independent decimals, and
        /// none of them is derived from the others in this interface.
        /// </summary>
        decimal DtoCompras { get; set; }

        decimal ImporteDtoComprasLinea { get; set; }

        decimal ImporteDtoCompras { get; set; }

        string IdDepartamento { get; set; }

        string IdUsuarioSolicita { get; set; }

        string IdProyecto { get; set; }

        string IdRepresentante { get; set; }

        int TipoComision { get; set; }

        decimal ImporteComision { get; set; }

        decimal FactorComision { get; set; }

        decimal GastosTransporte { get; set; }

        decimal GastosFletes { get; set; }

        decimal GastosSeguros { get; set; }

        decimal PorcentajeGastosSeguros { get; set; }

        /// <summary>
        /// The aranceles amounts sit beside SujetoAranceles, but the interface links neither of
        /// them to the flag, so a false flag does not force GastosAranceles to zero.
        /// </summary>
        decimal GastosAranceles { get; set; }

        decimal PorcentajeGastosAranceles { get; set; }

        bool SujetoAranceles { get; set; }

        /// <summary>
        /// IdPaisProcedencia and IdPaisProcedencia2 are two separate string properties. The second
        /// one sits with the DireccionProcedencia group further down, and nothing declared here
        /// keeps the two equal.
        /// </summary>
        string IdPaisProcedencia { get; set; }

        int EstadoEstimacion { get; set; }

        string IdOfertaDelProveedor { get; set; }

        /// <summary>
        /// IdSysStamp is a byte array, so equality between two stamps needs a content comparison
        /// such as SequenceEqual; == only checks that both refer to the same array.
        /// </summary>
        byte[] IdSysStamp { get; set; }

        string IdMonedaComision { get; set; }

        Nullable<int> IdTipoTransaccion { get; set; }

        int SujetoRPAImport { get; set; }

        string Nombre { get; set; }

        string AtencionDe { get; set; }

        string ConCopia { get; set; }

        int DocumentoPara { get; set; }

        bool SeguroTransporte { get; set; }

        Nullable<int> IdPlan { get; set; }

        Nullable<long> IdTarifa { get; set; }

        Nullable<int> IdDomicilioProcedencia { get; set; }

        string DireccionProcedencia { get; set; }

        string CodigoPostalProcedencia { get; set; }

        string ProvinciaProcedencia { get; set; }

        string MunicipioProcedencia { get; set; }

        string IdPaisProcedencia2 { get; set; }

        decimal GastosVarios { get; set; }

        bool EsRatio { get; set; }

        Nullable<int> TipoFijacion { get; set; }

        Nullable<int> Mercado { get; set; }

        Nullable<bool> ValidarCentroProductivo { get; set; }

        Nullable<int> IdSysCentroProductivo { get; set; }

        bool ConformeEUDR { get; set; }

        int IdTipoPrecio { get; set; }


        /// <summary>
        /// Returns a Deep Copy object of the current instance.
        /// </summary>
        object Clone();

        TList<LineasContratosCompra> LineasContratosCompraCollection { get; set; }

        TList<GPPesadaEntrada> GPPesadaEntradaCollection { get; set; }

        TList<AlbaranCompra> AlbaranCompraCollection { get; set; }

        TList<FacturacionContratoCompra> FacturacionContratoCompraCollection { get; set; }

        TList<PedidosCompra> PedidosCompraCollection { get; set; }
    }
}
