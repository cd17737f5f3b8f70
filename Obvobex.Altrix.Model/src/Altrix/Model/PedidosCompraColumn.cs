/*
 * Describes the columns of one database table as members of PedidosCompraColumn. Each member
 * carries an EnumTextValue string and a ColumnEnum attribute giving the column name, CLR type,
 * DbType and three boolean flags, plus a trailing number on String columns. The metadata lives in
 * these attributes, not in the member names, so renaming a member without editing its two strings
 * keeps the old column name in the attributes. Values run from 1 to 111 with no gaps, so
 * default(PedidosCompraColumn), which is 0, matches no member. The second flag is false in every
 * entry, and the first is true only on IdSysPedido.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Every member's integer comes from its explicit initializer, so inserting a column mid-list
    /// shifts no other member. Reusing or changing a number changes which member any value kept as
    /// an integer maps back to.
    /// </summary>
    [Serializable()]
    public enum PedidosCompraColumn
    {
        /// <summary>
        /// In every entry of this enum the EnumTextValue string, the ColumnEnum name and the member
        /// name are the same text, as with EjercicioPedido here; editing only one of them leaves
        /// them different.
        /// </summary>
        [EnumTextValue("EjercicioPedido")]
        [ColumnEnum("EjercicioPedido", typeof(Int32), DbType.Int32, false, false, false)]
         EjercicioPedido = 1,
        /// <summary>
        /// The trailing 15 is this String column's number. In this enum every String entry has one
        /// and no other type does, ranging from 1 on TipoPortes and TipoExpedicion up to 255 on the
        /// Observaciones entries.
        /// </summary>
        [EnumTextValue("IdPedido")]
        [ColumnEnum("IdPedido", typeof(String), DbType.String, false, false, false,15)]
         IdPedido = 2,
        /// <summary>
        /// IdSysPedido is the only entry in this enum with the first flag true; it is an Int64
        /// paired with DbType.Int64, with the third flag false.
        /// </summary>
        [EnumTextValue("IdSysPedido")]
        [ColumnEnum("IdSysPedido", typeof(Int64), DbType.Int64, true, false, false)]
         IdSysPedido = 3,
        /// <summary>
        /// The third flag varies most across this enum. It is true here and on most Id, address and
        /// date entries, and false on every Currency entry and on all but one Boolean.
        /// </summary>
        [EnumTextValue("EjercicioContrato")]
        [ColumnEnum("EjercicioContrato", typeof(Int32), DbType.Int32, false, false, true)]
         EjercicioContrato = 4,
        [EnumTextValue("IdContrato")]
        [ColumnEnum("IdContrato", typeof(String), DbType.String, false, false, true,15)]
         IdContrato = 5,
        /// <summary>
        /// FechaPedido is the only DateTime entry with the third flag false; InicioNoPago,
        /// FinNoPago, FechaEntrega, FechaAprobacion and FechaAutorizacion all set it.
        /// </summary>
        [EnumTextValue("FechaPedido")]
        [ColumnEnum("FechaPedido", typeof(DateTime), DbType.DateTime, false, false, false)]
         FechaPedido = 6,
        [EnumTextValue("IdProveedor")]
        [ColumnEnum("IdProveedor", typeof(String), DbType.String, false, false, false,20)]
         IdProveedor = 7,
        [EnumTextValue("IdPedidoDelProveedor")]
        [ColumnEnum("IdPedidoDelProveedor", typeof(String), DbType.String, false, false, false,50)]
         IdPedidoDelProveedor = 8,
        [EnumTextValue("NumLineas")]
        [ColumnEnum("NumLineas", typeof(Int32), DbType.Int32, false, false, false)]
         NumLineas = 9,
        [EnumTextValue("ObservacionesPedido")]
        [ColumnEnum("ObservacionesPedido", typeof(String), DbType.String, false, false, true,255)]
         ObservacionesPedido = 10,
        /// <summary>
        /// Decimal entries pair with one of two DbTypes, so the CLR type alone does not tell which
        /// DbType a Decimal column gets. BaseImponible, the other Importe and Gastos entries, and
        /// FactorComision use DbType.Currency.
        /// </summary>
        [EnumTextValue("BaseImponible")]
        [ColumnEnum("BaseImponible", typeof(Decimal), DbType.Currency, false, false, false)]
         BaseImponible = 11,
        [EnumTextValue("ImporteTotal")]
        [ColumnEnum("ImporteTotal", typeof(Decimal), DbType.Currency, false, false, false)]
         ImporteTotal = 12,
        [EnumTextValue("ImporteIVA")]
        [ColumnEnum("ImporteIVA", typeof(Decimal), DbType.Currency, false, false, false)]
         ImporteIVA = 13,
        [EnumTextValue("ImporteDtoProntoPago")]
        [ColumnEnum("ImporteDtoProntoPago", typeof(Decimal), DbType.Currency, false, false, false)]
         ImporteDtoProntoPago = 14,
        [EnumTextValue("IdMoneda")]
        [ColumnEnum("IdMoneda", typeof(String), DbType.String, false, false, false,3)]
         IdMoneda = 15,
        [EnumTextValue("TratamientoIVA")]
        [ColumnEnum("TratamientoIVA", typeof(Int32), DbType.Int32, false, false, false)]
         TratamientoIVA = 16,
        /// <summary>
        /// DtoProntoPago pairs Decimal with DbType.Decimal, as do FactorCambioDivisas, DtoCompras,
        /// PorcentajeGastosSeguros and PorcentajeGastosAranceles; these five are the only Decimal
        /// entries not mapped to Currency.
        /// </summary>
        [EnumTextValue("DtoProntoPago")]
        [ColumnEnum("DtoProntoPago", typeof(Decimal), DbType.Decimal, false, false, false)]
         DtoProntoPago = 17,
        [EnumTextValue("Direccion")]
        [ColumnEnum("Direccion", typeof(String), DbType.String, false, false, true,200)]
         Direccion = 18,
        [EnumTextValue("CodigoPostal")]
        [ColumnEnum("CodigoPostal", typeof(String), DbType.String, false, false, true,10)]
         CodigoPostal = 19,
        [EnumTextValue("Provincia")]
        [ColumnEnum("Provincia", typeof(String), DbType.String, false, false, true,75)]
         Provincia = 20,
        [EnumTextValue("Municipio")]
        [ColumnEnum("Municipio", typeof(String), DbType.String, false, false, true,75)]
         Municipio = 21,
        [EnumTextValue("IdPais")]
        [ColumnEnum("IdPais", typeof(String), DbType.String, false, false, true,3)]
         IdPais = 22,
        [EnumTextValue("IdFormaPago")]
        [ColumnEnum("IdFormaPago", typeof(String), DbType.String, false, false, true,20)]
         IdFormaPago = 23,
        [EnumTextValue("FormaPago")]
        [ColumnEnum("FormaPago", typeof(String), DbType.String, false, false, true,150)]
         FormaPago = 24,
        [EnumTextValue("NumeroPagos")]
        [ColumnEnum("NumeroPagos", typeof(Int32), DbType.Int32, false, false, true)]
         NumeroPagos = 25,
        [EnumTextValue("DiasPrimerPago")]
        [ColumnEnum("DiasPrimerPago", typeof(Int32), DbType.Int32, false, false, true)]
         DiasPrimerPago = 26,
        [EnumTextValue("DiasSiguientesPagos")]
        [ColumnEnum("DiasSiguientesPagos", typeof(Int32), DbType.Int32, false, false, true)]
         DiasSiguientesPagos = 27,
        [EnumTextValue("DiaPago1")]
        [ColumnEnum("DiaPago1", typeof(Int32), DbType.Int32, false, false, true)]
         DiaPago1 = 28,
        [EnumTextValue("DiaPago2")]
        [ColumnEnum("DiaPago2", typeof(Int32), DbType.Int32, false, false, true)]
         DiaPago2 = 29,
        [EnumTextValue("InicioNoPago")]
        [ColumnEnum("InicioNoPago", typeof(DateTime), DbType.DateTime, false, false, true)]
         InicioNoPago = 30,
        [EnumTextValue("FinNoPago")]
        [ColumnEnum("FinNoPago", typeof(DateTime), DbType.DateTime, false, false, true)]
         FinNoPago = 31,
        [EnumTextValue("TipoPortes")]
        [ColumnEnum("TipoPortes", typeof(String), DbType.String, false, false, true,1)]
         TipoPortes = 32,
        [EnumTextValue("IdIncoterm")]
        [ColumnEnum("IdIncoterm", typeof(String), DbType.String, false, false, true,3)]
         IdIncoterm = 33,
        [EnumTextValue("MunicipioIncoterm")]
        [ColumnEnum("MunicipioIncoterm", typeof(String), DbType.String, false, false, true,75)]
         MunicipioIncoterm = 34,
        /// <summary>
        /// VencimientoNatural is a Boolean with the third flag false, like Bloqueado,
        /// SujetoAranceles, SeguroTransporte and ConformeEUDR.
        /// </summary>
        [EnumTextValue("VencimientoNatural")]
        [ColumnEnum("VencimientoNatural", typeof(Boolean), DbType.Boolean, false, false, false)]
         VencimientoNatural = 35,
        [EnumTextValue("ObservacionesFactura")]
        [ColumnEnum("ObservacionesFactura", typeof(String), DbType.String, false, false, true,255)]
         ObservacionesFactura = 36,
        [EnumTextValue("EstadoPedido")]
        [ColumnEnum("EstadoPedido", typeof(Int32), DbType.Int32, false, false, false)]
         EstadoPedido = 37,
        [EnumTextValue("IdTransportista")]
        [ColumnEnum("IdTransportista", typeof(String), DbType.String, false, false, true,20)]
         IdTransportista = 38,
        [EnumTextValue("FechaEntrega")]
        [ColumnEnum("FechaEntrega", typeof(DateTime), DbType.DateTime, false, false, true)]
         FechaEntrega = 39,
        [EnumTextValue("ImporteTransporte")]
        [ColumnEnum("ImporteTransporte", typeof(Decimal), DbType.Currency, false, false, false)]
         ImporteTransporte = 40,
        /// <summary>
        /// IdBanco and IdOficinaBanco carry 4 each, and the three String entries after them carry
        /// 2, 10 and 25; all five set the third flag.
        /// </summary>
        [EnumTextValue("IdBanco")]
        [ColumnEnum("IdBanco", typeof(String), DbType.String, false, false, true,4)]
         IdBanco = 41,
        [EnumTextValue("IdOficinaBanco")]
        [ColumnEnum("IdOficinaBanco", typeof(String), DbType.String, false, false, true,4)]
         IdOficinaBanco = 42,
        [EnumTextValue("DC")]
        [ColumnEnum("DC", typeof(String), DbType.String, false, false, true,2)]
         DC = 43,
        [EnumTextValue("CCC")]
        [ColumnEnum("CCC", typeof(String), DbType.String, false, false, true,10)]
         CCC = 44,
        [EnumTextValue("IBAN")]
        [ColumnEnum("IBAN", typeof(String), DbType.String, false, false, true,25)]
         IBAN = 45,
        [EnumTextValue("ObservacionesAlbaran")]
        [ColumnEnum("ObservacionesAlbaran", typeof(String), DbType.String, false, false, true,255)]
         ObservacionesAlbaran = 46,
        [EnumTextValue("TipoExpedicion")]
        [ColumnEnum("TipoExpedicion", typeof(String), DbType.String, false, false, true,1)]
         TipoExpedicion = 47,
        [EnumTextValue("FactorCambioDivisas")]
        [ColumnEnum("FactorCambioDivisas", typeof(Decimal), DbType.Decimal, false, false, false)]
         FactorCambioDivisas = 48,
        [EnumTextValue("ContarPago")]
        [ColumnEnum("ContarPago", typeof(Int32), DbType.Int32, false, false, false)]
         ContarPago = 49,
        [EnumTextValue("ObservacionesExpedicion")]
        [ColumnEnum("ObservacionesExpedicion", typeof(String), DbType.String, false, false, true,255)]
         ObservacionesExpedicion = 50,
        [EnumTextValue("DireccionEnvio")]
        [ColumnEnum("DireccionEnvio", typeof(String), DbType.String, false, false, true,200)]
         DireccionEnvio = 51,
        [EnumTextValue("CodigoPostalEnvio")]
        [ColumnEnum("CodigoPostalEnvio", typeof(String), DbType.String, false, false, true,10)]
         CodigoPostalEnvio = 52,
        [EnumTextValue("ProvinciaEnvio")]
        [ColumnEnum("ProvinciaEnvio", typeof(String), DbType.String, false, false, true,75)]
         ProvinciaEnvio = 53,
        [EnumTextValue("MunicipioEnvio")]
        [ColumnEnum("MunicipioEnvio", typeof(String), DbType.String, false, false, true,75)]
         MunicipioEnvio = 54,
        [EnumTextValue("IdPaisEnvio")]
        [ColumnEnum("IdPaisEnvio", typeof(String), DbType.String, false, false, true,3)]
         IdPaisEnvio = 55,
        /// <summary>
        /// Every Int64 entry other than IdSysPedido sets the third flag and leaves the first false:
        /// IdContacto, IdCheckList, IdSysContrato, IdSysImportacion, IdIncidencia, IdTarifa and
        /// IdSysFacturaOriginal.
        /// </summary>
        [EnumTextValue("IdContacto")]
        [ColumnEnum("IdContacto", typeof(Int64), DbType.Int64, false, false, true)]
         IdContacto = 56,
        [EnumTextValue("IdCheckList")]
        [ColumnEnum("IdCheckList", typeof(Int64), DbType.Int64, false, false, true)]
         IdCheckList = 57,
        [EnumTextValue("IdDomicilioEnvio")]
        [ColumnEnum("IdDomicilioEnvio", typeof(Int32), DbType.Int32, false, false, true)]
         IdDomicilioEnvio = 58,
        [EnumTextValue("DtoCompras")]
        [ColumnEnum("DtoCompras", typeof(Decimal), DbType.Decimal, false, false, false)]
         DtoCompras = 59,
        [EnumTextValue("ImporteDtoComprasLinea")]
        [ColumnEnum("ImporteDtoComprasLinea", typeof(Decimal), DbType.Currency, false, false, false)]
         ImporteDtoComprasLinea = 60,
        [EnumTextValue("ImporteDtoCompras")]
        [ColumnEnum("ImporteDtoCompras", typeof(Decimal), DbType.Currency, false, false, false)]
         ImporteDtoCompras = 61,
        [EnumTextValue("IdDepartamento")]
        [ColumnEnum("IdDepartamento", typeof(String), DbType.String, false, false, true,20)]
         IdDepartamento = 62,
        [EnumTextValue("IdUsuarioSolicita")]
        [ColumnEnum("IdUsuarioSolicita", typeof(String), DbType.String, false, false, true,50)]
         IdUsuarioSolicita = 63,
        [EnumTextValue("IdProyecto")]
        [ColumnEnum("IdProyecto", typeof(String), DbType.String, false, false, true,15)]
         IdProyecto = 64,
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(Boolean), DbType.Boolean, false, false, false)]
         Bloqueado = 65,
        [EnumTextValue("IdSysContrato")]
        [ColumnEnum("IdSysContrato", typeof(Int64), DbType.Int64, false, false, true)]
         IdSysContrato = 66,
        [EnumTextValue("IdRepresentante")]
        [ColumnEnum("IdRepresentante", typeof(String), DbType.String, false, false, true,20)]
         IdRepresentante = 67,
        [EnumTextValue("TipoComision")]
        [ColumnEnum("TipoComision", typeof(Int32), DbType.Int32, false, false, false)]
         TipoComision = 68,
        [EnumTextValue("ImporteComision")]
        [ColumnEnum("ImporteComision", typeof(Decimal), DbType.Currency, false, false, false)]
         ImporteComision = 69,
        [EnumTextValue("FactorComision")]
        [ColumnEnum("FactorComision", typeof(Decimal), DbType.Currency, false, false, false)]
         FactorComision = 70,
        [EnumTextValue("IdSysImportacion")]
        [ColumnEnum("IdSysImportacion", typeof(Int64), DbType.Int64, false, false, true)]
         IdSysImportacion = 71,
        [EnumTextValue("GastosTransporte")]
        [ColumnEnum("GastosTransporte", typeof(Decimal), DbType.Currency, false, false, false)]
         GastosTransporte = 72,
        [EnumTextValue("GastosFletes")]
        [ColumnEnum("GastosFletes", typeof(Decimal), DbType.Currency, false, false, false)]
         GastosFletes = 73,
        [EnumTextValue("GastosSeguros")]
        [ColumnEnum("GastosSeguros", typeof(Decimal), DbType.Currency, false, false, false)]
         GastosSeguros = 74,
        [EnumTextValue("PorcentajeGastosSeguros")]
        [ColumnEnum("PorcentajeGastosSeguros", typeof(Decimal), DbType.Decimal, false, false, false)]
         PorcentajeGastosSeguros = 75,
        [EnumTextValue("GastosAranceles")]
        [ColumnEnum("GastosAranceles", typeof(Decimal), DbType.Currency, false, false, false)]
         GastosAranceles = 76,
        [EnumTextValue("PorcentajeGastosAranceles")]
        [ColumnEnum("PorcentajeGastosAranceles", typeof(Decimal), DbType.Decimal, false, false, false)]
         PorcentajeGastosAranceles = 77,
        [EnumTextValue("SujetoAranceles")]
        [ColumnEnum("SujetoAranceles", typeof(Boolean), DbType.Boolean, false, false, false)]
         SujetoAranceles = 78,
        [EnumTextValue("IdContratoDelProveedor")]
        [ColumnEnum("IdContratoDelProveedor", typeof(String), DbType.String, false, false, true,50)]
         IdContratoDelProveedor = 79,
        [EnumTextValue("MatriculaVehiculo")]
        [ColumnEnum("MatriculaVehiculo", typeof(String), DbType.String, false, false, true,25)]
         MatriculaVehiculo = 80,
        [EnumTextValue("IdIncidencia")]
        [ColumnEnum("IdIncidencia", typeof(Int64), DbType.Int64, false, false, true)]
         IdIncidencia = 81,
        [EnumTextValue("IdPaisProcedencia")]
        [ColumnEnum("IdPaisProcedencia", typeof(String), DbType.String, false, false, true,3)]
         IdPaisProcedencia = 82,
        [EnumTextValue("IdTipoTratamiento")]
        [ColumnEnum("IdTipoTratamiento", typeof(Int32), DbType.Int32, false, false, true)]
         IdTipoTratamiento = 83,
        [EnumTextValue("IdResponsableAprobacion")]
        [ColumnEnum("IdResponsableAprobacion", typeof(String), DbType.String, false, false, true,20)]
         IdResponsableAprobacion = 84,
        [EnumTextValue("FechaAprobacion")]
        [ColumnEnum("FechaAprobacion", typeof(DateTime), DbType.DateTime, false, false, true)]
         FechaAprobacion = 85,
        [EnumTextValue("IdOfertaDelProveedor")]
        [ColumnEnum("IdOfertaDelProveedor", typeof(String), DbType.String, false, false, true,50)]
         IdOfertaDelProveedor = 86,
        [EnumTextValue("EstadoAutorizacion")]
        [ColumnEnum("EstadoAutorizacion", typeof(Int32), DbType.Int32, false, false, false)]
         EstadoAutorizacion = 87,
        [EnumTextValue("IdResponsableAutorizacion")]
        [ColumnEnum("IdResponsableAutorizacion", typeof(String), DbType.String, false, false, true,20)]
         IdResponsableAutorizacion = 88,
        [EnumTextValue("FechaAutorizacion")]
        [ColumnEnum("FechaAutorizacion", typeof(DateTime), DbType.DateTime, false, false, true)]
         FechaAutorizacion = 89,
        /// <summary>
        /// IdSysStamp is the only Byte[] entry and maps to DbType.Binary, with all flags false and
        /// no trailing number. Apart from the Decimal-to-Currency pairs, it is the only entry whose
        /// DbType name differs from its CLR type name.
        /// </summary>
        [EnumTextValue("IdSysStamp")]
        [ColumnEnum("IdSysStamp", typeof(Byte[]), DbType.Binary, false, false, false)]
         IdSysStamp = 90,
        [EnumTextValue("IdMonedaComision")]
        [ColumnEnum("IdMonedaComision", typeof(String), DbType.String, false, false, true,3)]
         IdMonedaComision = 91,
        [EnumTextValue("IdTipoTransaccion")]
        [ColumnEnum("IdTipoTransaccion", typeof(Int32), DbType.Int32, false, false, true)]
         IdTipoTransaccion = 92,
        /// <summary>
        /// SujetoRPAImport is typed Int32 while SujetoAranceles is Boolean, so this column's values
        /// are integers, not true or false.
        /// </summary>
        [EnumTextValue("SujetoRPAImport")]
        [ColumnEnum("SujetoRPAImport", typeof(Int32), DbType.Int32, false, false, false)]
         SujetoRPAImport = 93,
        [EnumTextValue("SeguroTransporte")]
        [ColumnEnum("SeguroTransporte", typeof(Boolean), DbType.Boolean, false, false, false)]
         SeguroTransporte = 94,
        [EnumTextValue("IdPlan")]
        [ColumnEnum("IdPlan", typeof(Int32), DbType.Int32, false, false, true)]
         IdPlan = 95,
        [EnumTextValue("IdTarifa")]
        [ColumnEnum("IdTarifa", typeof(Int64), DbType.Int64, false, false, true)]
         IdTarifa = 96,
        /// <summary>
        /// IdSeriePedidosCompra is one of five String entries with the third flag false, along with
        /// IdPedido, IdProveedor, IdPedidoDelProveedor and IdMoneda; every other String entry sets
        /// it.
        /// </summary>
        [EnumTextValue("IdSeriePedidosCompra")]
        [ColumnEnum("IdSeriePedidosCompra", typeof(String), DbType.String, false, false, false,25)]
         IdSeriePedidosCompra = 97,
        [EnumTextValue("IdSysFacturaOriginal")]
        [ColumnEnum("IdSysFacturaOriginal", typeof(Int64), DbType.Int64, false, false, true)]
         IdSysFacturaOriginal = 98,
        [EnumTextValue("TipoRectificativa")]
        [ColumnEnum("TipoRectificativa", typeof(Int32), DbType.Int32, false, false, false)]
         TipoRectificativa = 99,
        /// <summary>
        /// IdDomicilioProcedencia opens the Procedencia entries. Their String numbers repeat those
        /// of the Envio entries in the same order: 200, 10, 75, 75 and 3.
        /// </summary>
        [EnumTextValue("IdDomicilioProcedencia")]
        [ColumnEnum("IdDomicilioProcedencia", typeof(Int32), DbType.Int32, false, false, true)]
         IdDomicilioProcedencia = 100,
        [EnumTextValue("DireccionProcedencia")]
        [ColumnEnum("DireccionProcedencia", typeof(String), DbType.String, false, false, true,200)]
         DireccionProcedencia = 101,
        [EnumTextValue("CodigoPostalProcedencia")]
        [ColumnEnum("CodigoPostalProcedencia", typeof(String), DbType.String, false, false, true,10)]
         CodigoPostalProcedencia = 102,
        [EnumTextValue("ProvinciaProcedencia")]
        [ColumnEnum("ProvinciaProcedencia", typeof(String), DbType.String, false, false, true,75)]
         ProvinciaProcedencia = 103,
        [EnumTextValue("MunicipioProcedencia")]
        [ColumnEnum("MunicipioProcedencia", typeof(String), DbType.String, false, false, true,75)]
         MunicipioProcedencia = 104,
        /// <summary>
        /// IdPaisProcedencia2 is a member distinct from IdPaisProcedencia, with the same String
        /// type, trailing 3 and flags, and it ends the Procedencia run.
        /// </summary>
        [EnumTextValue("IdPaisProcedencia2")]
        [ColumnEnum("IdPaisProcedencia2", typeof(String), DbType.String, false, false, true,3)]
         IdPaisProcedencia2 = 105,
        [EnumTextValue("GastosVarios")]
        [ColumnEnum("GastosVarios", typeof(Decimal), DbType.Currency, false, false, false)]
         GastosVarios = 106,
        /// <summary>
        /// ValidarCentroProductivo is the one Boolean entry in this enum with the third flag true;
        /// IdSysCentroProductivo below is an Int32 that also sets it.
        /// </summary>
        [EnumTextValue("ValidarCentroProductivo")]
        [ColumnEnum("ValidarCentroProductivo", typeof(Boolean), DbType.Boolean, false, false, true)]
         ValidarCentroProductivo = 107,
        [EnumTextValue("DdsImp")]
        [ColumnEnum("DdsImp", typeof(String), DbType.String, false, false, true,50)]
         DdsImp = 108,
        [EnumTextValue("CodigoVerificacion")]
        [ColumnEnum("CodigoVerificacion", typeof(String), DbType.String, false, false, true,50)]
         CodigoVerificacion = 109,
        [EnumTextValue("IdSysCentroProductivo")]
        [ColumnEnum("IdSysCentroProductivo", typeof(Int32), DbType.Int32, false, false, true)]
         IdSysCentroProductivo = 110,
        /// <summary>
        /// ConformeEUDR holds the highest value, 111, so a column appended after it takes 112 and
        /// leaves existing numbers unchanged.
        /// </summary>
        [EnumTextValue("ConformeEUDR")]
        [ColumnEnum("ConformeEUDR", typeof(Boolean), DbType.Boolean, false, false, false)]
         ConformeEUDR = 111,
    };
}
