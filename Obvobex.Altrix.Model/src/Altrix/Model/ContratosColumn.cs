namespace Obvobex.Altrix.Model
{
    using System;
    using System.Data;


    /// <summary>
    /// Enumerado de Columnas para la tabla Contratos.
    /// </summary>
    [Serializable]
    public enum ContratosColumn
    {
        /// <summary> Ejercicio contrato. </summary>
        [EnumTextValue("EjercicioContrato")]
        [ColumnEnum("EjercicioContrato", typeof(Int32), DbType.Int32, false, false, false)]
        EjercicioContrato = 1,

        /// <summary> Id contrato. </summary>
        [EnumTextValue("IdContrato")]
        [ColumnEnum("IdContrato", typeof(String), DbType.String, false, false, false, 15)]
        IdContrato = 2,

        /// <summary> IdEntidad  sys. </summary>
        [EnumTextValue("IdSysContrato")]
        [ColumnEnum("IdSysContrato", typeof(Int64), DbType.Int64, true, false, false)]
        IdSysContrato = 3,

        /// <summary> Ejercicio oferta. </summary>
        [EnumTextValue("EjercicioOferta")]
        [ColumnEnum("EjercicioOferta", typeof(Int32), DbType.Int32, false, false, true)]
        EjercicioOferta = 4,

        /// <summary> Id oferta. </summary>
        [EnumTextValue("IdOferta")]
        [ColumnEnum("IdOferta", typeof(String), DbType.String, false, false, true, 15)]
        IdOferta = 5,

        /// <summary> Fecha contrato. </summary>
        [EnumTextValue("FechaContrato")]
        [ColumnEnum("FechaContrato", typeof(DateTime), DbType.DateTime, false, false, false)]
        FechaContrato = 6,

        /// <summary> Id cliente. </summary>
        [EnumTextValue("IdCliente")]
        [ColumnEnum("IdCliente", typeof(String), DbType.String, false, false, false, 20)]
        IdCliente = 7,

        /// <summary> Id contrato delcliente. </summary>
        [EnumTextValue("IdContratoDelCliente")]
        [ColumnEnum("IdContratoDelCliente", typeof(String), DbType.String, false, false, true, 50)]
        IdContratoDelCliente = 8,

        /// <summary> Bloqueado. </summary>
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(Boolean), DbType.Boolean, false, false, false)]
        Bloqueado = 9,

        /// <summary> Fecha inicio contrato. </summary>
        [EnumTextValue("FechaInicioContrato")]
        [ColumnEnum("FechaInicioContrato", typeof(DateTime), DbType.DateTime, false, false, true)]
        FechaInicioContrato = 10,

        /// <summary> Fecha fin contrato. </summary>
        [EnumTextValue("FechaFinContrato")]
        [ColumnEnum("FechaFinContrato", typeof(DateTime), DbType.DateTime, false, false, true)]
        FechaFinContrato = 11,

        /// <summary> Acuerdo entrega. </summary>
        [EnumTextValue("AcuerdoEntrega")]
        [ColumnEnum("AcuerdoEntrega", typeof(Int32), DbType.Int32, false, false, false)]
        AcuerdoEntrega = 12,

        /// <summary> Num lineas. </summary>
        [EnumTextValue("NumLineas")]
        [ColumnEnum("NumLineas", typeof(Int32), DbType.Int32, false, false, false)]
        NumLineas = 13,

        /// <summary> Num entregas estimadas. </summary>
        [EnumTextValue("NumEntregasEstimadas")]
        [ColumnEnum("NumEntregasEstimadas", typeof(Int32), DbType.Int32, false, false, true)]
        NumEntregasEstimadas = 14,

        /// <summary> Texto introductorio contrato. </summary>
        [EnumTextValue("TextoIntroductorioContrato")]
        [ColumnEnum("TextoIntroductorioContrato", typeof(String), DbType.String, false, false, true, 255)]
        TextoIntroductorioContrato = 15,

        /// <summary> Texto cierre contrato. </summary>
        [EnumTextValue("TextoCierreContrato")]
        [ColumnEnum("TextoCierreContrato", typeof(String), DbType.String, false, false, true, 255)]
        TextoCierreContrato = 16,

        /// <summary> Observaciones contrato. </summary>
        [EnumTextValue("ObservacionesContrato")]
        [ColumnEnum("ObservacionesContrato", typeof(String), DbType.String, false, false, true, 512)]
        ObservacionesContrato = 17,

        /// <summary> Id moneda. </summary>
        [EnumTextValue("IdMoneda")]
        [ColumnEnum("IdMoneda", typeof(String), DbType.String, false, false, false, 3)]
        IdMoneda = 18,

        /// <summary> Estado contrato. </summary>
        [EnumTextValue("EstadoContrato")]
        [ColumnEnum("EstadoContrato", typeof(Int32), DbType.Int32, false, false, false)]
        EstadoContrato = 19,

        /// <summary> Base imponible. </summary>
        [EnumTextValue("BaseImponible")]
        [ColumnEnum("BaseImponible", typeof(Decimal), DbType.Currency, false, false, false)]
        BaseImponible = 20,

        /// <summary> Importe IVA. </summary>
        [EnumTextValue("ImporteIVA")]
        [ColumnEnum("ImporteIVA", typeof(Decimal), DbType.Currency, false, false, false)]
        ImporteIVA = 21,

        /// <summary> Importe total. </summary>
        [EnumTextValue("ImporteTotal")]
        [ColumnEnum("ImporteTotal", typeof(Decimal), DbType.Currency, false, false, false)]
        ImporteTotal = 22,

        /// <summary> Importe dto pronto pago. </summary>
        [EnumTextValue("ImporteDtoProntoPago")]
        [ColumnEnum("ImporteDtoProntoPago", typeof(Decimal), DbType.Currency, false, false, false)]
        ImporteDtoProntoPago = 23,

        /// <summary> Dto pronto pago. </summary>
        [EnumTextValue("DtoProntoPago")]
        [ColumnEnum("DtoProntoPago", typeof(Decimal), DbType.Decimal, false, false, false)]
        DtoProntoPago = 24,

        /// <summary> Tratamiento IVA. </summary>
        [EnumTextValue("TratamientoIVA")]
        [ColumnEnum("TratamientoIVA", typeof(Int32), DbType.Int32, false, false, false)]
        TratamientoIVA = 25,

        /// <summary> Tipo portes. </summary>
        [EnumTextValue("TipoPortes")]
        [ColumnEnum("TipoPortes", typeof(String), DbType.String, false, false, true, 1)]
        TipoPortes = 26,

        /// <summary> Id incoterm. </summary>
        [EnumTextValue("IdIncoterm")]
        [ColumnEnum("IdIncoterm", typeof(String), DbType.String, false, false, true, 3)]
        IdIncoterm = 27,

        /// <summary> Municipio incoterm. </summary>
        [EnumTextValue("MunicipioIncoterm")]
        [ColumnEnum("MunicipioIncoterm", typeof(String), DbType.String, false, false, true, 75)]
        MunicipioIncoterm = 28,

        /// <summary> Id representante. </summary>
        [EnumTextValue("IdRepresentante")]
        [ColumnEnum("IdRepresentante", typeof(String), DbType.String, false, false, true, 20)]
        IdRepresentante = 29,

        /// <summary> Id representante 2. </summary>
        [EnumTextValue("IdRepresentante2")]
        [ColumnEnum("IdRepresentante2", typeof(String), DbType.String, false, false, true, 20)]
        IdRepresentante2 = 30,

        /// <summary> Direccion. </summary>
        [EnumTextValue("Direccion")]
        [ColumnEnum("Direccion", typeof(String), DbType.String, false, false, true, 200)]
        Direccion = 31,

        /// <summary> Codigo postal. </summary>
        [EnumTextValue("CodigoPostal")]
        [ColumnEnum("CodigoPostal", typeof(String), DbType.String, false, false, true, 10)]
        CodigoPostal = 32,

        /// <summary> Municipio. </summary>
        [EnumTextValue("Municipio")]
        [ColumnEnum("Municipio", typeof(String), DbType.String, false, false, true, 75)]
        Municipio = 33,

        /// <summary> Provincia. </summary>
        [EnumTextValue("Provincia")]
        [ColumnEnum("Provincia", typeof(String), DbType.String, false, false, true, 75)]
        Provincia = 34,

        /// <summary> Id pais. </summary>
        [EnumTextValue("IdPais")]
        [ColumnEnum("IdPais", typeof(String), DbType.String, false, false, true, 3)]
        IdPais = 35,

        /// <summary> Id forma pago. </summary>
        [EnumTextValue("IdFormaPago")]
        [ColumnEnum("IdFormaPago", typeof(String), DbType.String, false, false, true, 20)]
        IdFormaPago = 36,

        /// <summary> Forma pago. </summary>
        [EnumTextValue("FormaPago")]
        [ColumnEnum("FormaPago", typeof(String), DbType.String, false, false, true, 150)]
        FormaPago = 37,

        /// <summary> Numero pagos. </summary>
        [EnumTextValue("NumeroPagos")]
        [ColumnEnum("NumeroPagos", typeof(Int32), DbType.Int32, false, false, true)]
        NumeroPagos = 38,

        /// <summary> Dias primer pago. </summary>
        [EnumTextValue("DiasPrimerPago")]
        [ColumnEnum("DiasPrimerPago", typeof(Int32), DbType.Int32, false, false, true)]
        DiasPrimerPago = 39,

        /// <summary> Dias siguientes pagos. </summary>
        [EnumTextValue("DiasSiguientesPagos")]
        [ColumnEnum("DiasSiguientesPagos", typeof(Int32), DbType.Int32, false, false, true)]
        DiasSiguientesPagos = 40,

        /// <summary> Dia pago 1. </summary>
        [EnumTextValue("DiaPago1")]
        [ColumnEnum("DiaPago1", typeof(Int32), DbType.Int32, false, false, true)]
        DiaPago1 = 41,

        /// <summary> Dia pago 2. </summary>
        [EnumTextValue("DiaPago2")]
        [ColumnEnum("DiaPago2", typeof(Int32), DbType.Int32, false, false, true)]
        DiaPago2 = 42,

        /// <summary> Inicio no pago. </summary>
        [EnumTextValue("InicioNoPago")]
        [ColumnEnum("InicioNoPago", typeof(DateTime), DbType.DateTime, false, false, true)]
        InicioNoPago = 43,

        /// <summary> Fin no pago. </summary>
        [EnumTextValue("FinNoPago")]
        [ColumnEnum("FinNoPago", typeof(DateTime), DbType.DateTime, false, false, true)]
        FinNoPago = 44,

        /// <summary> Vencimiento natural. </summary>
        [EnumTextValue("VencimientoNatural")]
        [ColumnEnum("VencimientoNatural", typeof(Boolean), DbType.Boolean, false, false, false)]
        VencimientoNatural = 45,

        /// <summary> Id cliente destino. </summary>
        [EnumTextValue("IdClienteDestino")]
        [ColumnEnum("IdClienteDestino", typeof(String), DbType.String, false, false, true, 20)]
        IdClienteDestino = 46,

        /// <summary> Id cuenta bancaria. </summary>
        [EnumTextValue("IdCuentaBancaria")]
        [ColumnEnum("IdCuentaBancaria", typeof(String), DbType.String, false, false, true, 10)]
        IdCuentaBancaria = 47,

        /// <summary> Id banco. </summary>
        [EnumTextValue("IdBanco")]
        [ColumnEnum("IdBanco", typeof(String), DbType.String, false, false, true, 4)]
        IdBanco = 48,

        /// <summary> Id oficina banco. </summary>
        [EnumTextValue("IdOficinaBanco")]
        [ColumnEnum("IdOficinaBanco", typeof(String), DbType.String, false, false, true, 4)]
        IdOficinaBanco = 49,

        /// <summary> Dc. </summary>
        [EnumTextValue("DC")]
        [ColumnEnum("DC", typeof(String), DbType.String, false, false, true, 2)]
        DC = 50,

        /// <summary> Ccc. </summary>
        [EnumTextValue("CCC")]
        [ColumnEnum("CCC", typeof(String), DbType.String, false, false, true, 10)]
        CCC = 51,

        /// <summary> Iban. </summary>
        [EnumTextValue("IBAN")]
        [ColumnEnum("IBAN", typeof(String), DbType.String, false, false, true, 25)]
        IBAN = 52,

        /// <summary> Id transportista. </summary>
        [EnumTextValue("IdTransportista")]
        [ColumnEnum("IdTransportista", typeof(String), DbType.String, false, false, true, 20)]
        IdTransportista = 53,

        /// <summary> Id contacto. </summary>
        [EnumTextValue("IdContacto")]
        [ColumnEnum("IdContacto", typeof(Int64), DbType.Int64, false, false, true)]
        IdContacto = 54,

        /// <summary> Atencion de. </summary>
        [EnumTextValue("AtencionDe")]
        [ColumnEnum("AtencionDe", typeof(String), DbType.String, false, false, true, 100)]
        AtencionDe = 55,

        /// <summary> Con copia. </summary>
        [EnumTextValue("ConCopia")]
        [ColumnEnum("ConCopia", typeof(String), DbType.String, false, false, true, 100)]
        ConCopia = 56,

        /// <summary> Importe comision. </summary>
        [EnumTextValue("ImporteComision")]
        [ColumnEnum("ImporteComision", typeof(Decimal), DbType.Currency, false, false, false)]
        ImporteComision = 57,

        /// <summary> Tipo comision. </summary>
        [EnumTextValue("TipoComision")]
        [ColumnEnum("TipoComision", typeof(Int32), DbType.Int32, false, false, false)]
        TipoComision = 58,

        /// <summary> Factor comision. </summary>
        [EnumTextValue("FactorComision")]
        [ColumnEnum("FactorComision", typeof(Decimal), DbType.Currency, false, false, false)]
        FactorComision = 59,

        /// <summary> Entrega unica. </summary>
        [EnumTextValue("EntregaUnica")]
        [ColumnEnum("EntregaUnica", typeof(Boolean), DbType.Boolean, false, false, false)]
        EntregaUnica = 60,

        /// <summary> Factor cambio divisas. </summary>
        [EnumTextValue("FactorCambioDivisas")]
        [ColumnEnum("FactorCambioDivisas", typeof(Decimal), DbType.Decimal, false, false, false)]
        FactorCambioDivisas = 61,

        /// <summary> Contar pago. </summary>
        [EnumTextValue("ContarPago")]
        [ColumnEnum("ContarPago", typeof(Int32), DbType.Int32, false, false, false)]
        ContarPago = 62,

        /// <summary> Num pedidos. </summary>
        [EnumTextValue("NumPedidos")]
        [ColumnEnum("NumPedidos", typeof(Int32), DbType.Int32, false, false, false)]
        NumPedidos = 63,

        /// <summary> Num albaranes. </summary>
        [EnumTextValue("NumAlbaranes")]
        [ColumnEnum("NumAlbaranes", typeof(Int32), DbType.Int32, false, false, false)]
        NumAlbaranes = 64,

        /// <summary> Tipo expedicion. </summary>
        [EnumTextValue("TipoExpedicion")]
        [ColumnEnum("TipoExpedicion", typeof(String), DbType.String, false, false, true, 1)]
        TipoExpedicion = 65,

        /// <summary> Gasto fletes. </summary>
        [EnumTextValue("GastosFletes")]
        [ColumnEnum("GastosFletes", typeof(Decimal), DbType.Currency, false, false, false)]
        GastosFletes = 66,

        /// <summary> Gasto seguros. </summary>
        [EnumTextValue("GastosSeguros")]
        [ColumnEnum("GastosSeguros", typeof(Decimal), DbType.Currency, false, false, false)]
        GastosSeguros = 67,

        /// <summary> Importe transporte. </summary>
        [EnumTextValue("ImporteTransporte")]
        [ColumnEnum("ImporteTransporte", typeof(Decimal), DbType.Currency, false, false, false)]
        ImporteTransporte = 68,

        /// <summary> Documento para. </summary>
        [EnumTextValue("DocumentoPara")]
        [ColumnEnum("DocumentoPara", typeof(Int32), DbType.Int32, false, false, false)]
        DocumentoPara = 69,

        /// <summary> Id domicilio envio. </summary>
        [EnumTextValue("IdDomicilioEnvio")]
        [ColumnEnum("IdDomicilioEnvio", typeof(Int32), DbType.Int32, false, false, true)]
        IdDomicilioEnvio = 70,

        /// <summary> Direccion envio. </summary>
        [EnumTextValue("DireccionEnvio")]
        [ColumnEnum("DireccionEnvio", typeof(String), DbType.String, false, false, true, 200)]
        DireccionEnvio = 71,

        /// <summary> Codigo postal envio. </summary>
        [EnumTextValue("CodigoPostalEnvio")]
        [ColumnEnum("CodigoPostalEnvio", typeof(String), DbType.String, false, false, true, 10)]
        CodigoPostalEnvio = 72,

        /// <summary> Provincia envio. </summary>
        [EnumTextValue("ProvinciaEnvio")]
        [ColumnEnum("ProvinciaEnvio", typeof(String), DbType.String, false, false, true, 75)]
        ProvinciaEnvio = 73,

        /// <summary> Municipio envio. </summary>
        [EnumTextValue("MunicipioEnvio")]
        [ColumnEnum("MunicipioEnvio", typeof(String), DbType.String, false, false, true, 75)]
        MunicipioEnvio = 74,

        /// <summary> Id pais envio. </summary>
        [EnumTextValue("IdPaisEnvio")]
        [ColumnEnum("IdPaisEnvio", typeof(String), DbType.String, false, false, true, 3)]
        IdPaisEnvio = 75,

        /// <summary> IdEntidad  sys stamp. </summary>
        [EnumTextValue("IdSysStamp")]
        [ColumnEnum("IdSysStamp", typeof(System.Byte[]), DbType.Binary, false, false, false)]
        IdSysStamp = 76,

        /// <summary> Sujeto atradius. </summary>
        [EnumTextValue("SujetoAtradius")]
        [ColumnEnum("SujetoAtradius", typeof(Boolean), DbType.Boolean, false, false, false)]
        SujetoAtradius = 77,

        /// <summary> IdEntidad  sys oferta. </summary>
        [EnumTextValue("IdSysOferta")]
        [ColumnEnum("IdSysOferta", typeof(Int64), DbType.Int64, false, false, true)]
        IdSysOferta = 78,

        /// <summary> Id proyecto. </summary>
        [EnumTextValue("IdProyecto")]
        [ColumnEnum("IdProyecto", typeof(String), DbType.String, false, false, true, 15)]
        IdProyecto = 79,

        /// <summary> Gastos transporte. </summary>
        [EnumTextValue("GastosTransporte")]
        [ColumnEnum("GastosTransporte", typeof(Decimal), DbType.Currency, false, false, false)]
        GastosTransporte = 80,

        /// <summary> Porcentaje gastos seguros. </summary>
        [EnumTextValue("PorcentajeGastosSeguros")]
        [ColumnEnum("PorcentajeGastosSeguros", typeof(Decimal), DbType.Decimal, false, false, false)]
        PorcentajeGastosSeguros = 81,

        /// <summary> Seguro transporte. </summary>
        [EnumTextValue("SeguroTransporte")]
        [ColumnEnum("SeguroTransporte", typeof(Boolean), DbType.Boolean, false, false, false)]
        SeguroTransporte = 82,

        /// <summary> Sujeto rpa. </summary>
        [EnumTextValue("SujetoRPA")]
        [ColumnEnum("SujetoRPA", typeof(Boolean), DbType.Boolean, false, false, false)]
        SujetoRPA = 83,

        /// <summary> Id domicilio consignado. </summary>
        [EnumTextValue("IdDomicilioConsignado")]
        [ColumnEnum("IdDomicilioConsignado", typeof(Int32), DbType.Int32, false, false, true)]
        IdDomicilioConsignado = 84,

        /// <summary> Estado estimacion. </summary>
        [EnumTextValue("EstadoEstimacion")]
        [ColumnEnum("EstadoEstimacion", typeof(Int32), DbType.Int32, false, false, false)]
        EstadoEstimacion = 85,

        /// <summary> IdEntidad  sys seguro divisa. </summary>
        [EnumTextValue("IdSysSeguroDivisa")]
        [ColumnEnum("IdSysSeguroDivisa", typeof(Int64), DbType.Int64, false, false, true)]
        IdSysSeguroDivisa = 86,

        /// <summary> Importe asignado. </summary>
        [EnumTextValue("ImporteAsignado")]
        [ColumnEnum("ImporteAsignado", typeof(Decimal), DbType.Currency, false, false, true)]
        ImporteAsignado = 87,

        /// <summary> Id moneda comision. </summary>
        [EnumTextValue("IdMonedaComision")]
        [ColumnEnum("IdMonedaComision", typeof(String), DbType.String, false, false, true, 3)]
        IdMonedaComision = 88,

        /// <summary> Id tipo transaccion. </summary>
        [EnumTextValue("IdTipoTransaccion")]
        [ColumnEnum("IdTipoTransaccion", typeof(Int32), DbType.Int32, false, false, true)]
        IdTipoTransaccion = 89,

        /// <summary> Sujeto rpa export. </summary>
        [EnumTextValue("SujetoRPAExport")]
        [ColumnEnum("SujetoRPAExport", typeof(Int32), DbType.Int32, false, false, false)]
        SujetoRPAExport = 90,
        
        /// <summary>Nombre del contrato</summary>
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(String), DbType.String, false, false, true, 75)]
        Nombre = 91,
        
        /// <summary>TipoComision2</summary>
        [EnumTextValue("TipoComision2")]
        [ColumnEnum("TipoComision2", typeof(Int32), DbType.Int32, false, false, true)]
        TipoComision2 = 92,
        
        /// <summary>FactorComision2</summary>
        [EnumTextValue("FactorComision2")]
        [ColumnEnum("FactorComision2", typeof(Decimal), DbType.Currency, false, false, true)]
        FactorComision2 = 93,
        
        /// <summary>ImporteComision2</summary>
        [EnumTextValue("ImporteComision2")]
        [ColumnEnum("ImporteComision2", typeof(Decimal), DbType.Currency, false, false, true)]
        ImporteComision2 = 94,
        
        /// <summary>IdMonedaComision2</summary>
        [EnumTextValue("IdMonedaComision2")]
        [ColumnEnum("IdMonedaComision2", typeof(String), DbType.String, false, false, true, 3)]
        IdMonedaComision2 = 95,
        
        /// <summary>PorcentajePropiedad</summary>
        [EnumTextValue("PorcentajePropiedad")]
        [ColumnEnum("PorcentajePropiedad", typeof(Decimal), DbType.Decimal, false, false, true)]
        PorcentajePropiedad = 96,
        
        /// <summary>PorcentajePropiedad2</summary>
        [EnumTextValue("PorcentajePropiedad2")]
        [ColumnEnum("PorcentajePropiedad2", typeof(Decimal), DbType.Decimal, false, false, true)]
        PorcentajePropiedad2 = 97,
        
        /// <summary> DtoVentas. </summary>
        [EnumTextValue("DtoVentas")]
        [ColumnEnum("DtoVentas", typeof(Decimal), DbType.Decimal, false, false, false)]
        DtoVentas = 98,
        
        /// <summary> ImporteDtoVentas. </summary>
        [EnumTextValue("ImporteDtoVentas")]
        [ColumnEnum("ImporteDtoVentas", typeof(Decimal), DbType.Currency, false, false, false)]
        ImporteDtoVentas = 99,
        
        /// <summary> IdSysAlmacen. </summary>
        [EnumTextValue("IdSysAlmacen")]
        [ColumnEnum("IdSysAlmacen", typeof(Int32), DbType.Int32, false, false, true)]
        IdSysAlmacen = 100,
        
        /// <summary> IdSysAlmacenDestino. </summary>
        [EnumTextValue("IdSysAlmacenDestino")]
        [ColumnEnum("IdSysAlmacenDestino", typeof(Int32), DbType.Int32, false, false, true)]
        IdSysAlmacenDestino = 101,
        
        /// <summary> IdTarifa. </summary>
        [EnumTextValue("IdTarifa")]
        [ColumnEnum("IdTarifa", typeof(Int64), DbType.Int64, false, false, true)]
        IdTarifa = 102,
        
        /// <summary> PorcentajeGastosFinanciacion. </summary>
        [EnumTextValue("PorcentajeGastosFinanciacion")]
        [ColumnEnum("PorcentajeGastosFinanciacion", typeof(Decimal), DbType.Decimal, false, false, true)]
        PorcentajeGastosFinanciacion = 103,
        
        /// <summary> GastosFinanciacion. </summary>
        [EnumTextValue("GastosFinanciacion")]
        [ColumnEnum("GastosFinanciacion", typeof(Decimal), DbType.Currency, false, false, false)]
        GastosFinanciacion = 104,
        
        /// <summary> GastosVarios. </summary>
        [EnumTextValue("GastosVarios")]
        [ColumnEnum("GastosVarios", typeof(Decimal), DbType.Currency, false, false, false)]
        GastosVarios = 105,
        
        /// <summary> EsRatio. </summary>
        [EnumTextValue("EsRatio")]
        [ColumnEnum("EsRatio", typeof(Boolean), DbType.Boolean, false, false, false)]
        EsRatio = 106,
        
        /// <summary> TipoFijacion. </summary>
        [EnumTextValue("TipoFijacion")]
        [ColumnEnum("TipoFijacion", typeof(Int32), DbType.Int32, false, false, true)]
        TipoFijacion = 107,
        
        /// <summary> Mercado. </summary>
        [EnumTextValue("Mercado")]
        [ColumnEnum("Mercado", typeof(Int32), DbType.Int32, false, false, true)]
        Mercado = 108,
        
        /// <summary> ValidarCentroProductivo. </summary>
        [EnumTextValue("ValidarCentroProductivo")]
        [ColumnEnum("ValidarCentroProductivo", typeof(Boolean), DbType.Boolean, false, false, true)]
        ValidarCentroProductivo = 109,
        
        /// <summary> IdSysCentroProductivo. </summary>
        [EnumTextValue("IdSysCentroProductivo")]
        [ColumnEnum("IdSysCentroProductivo", typeof(Int32), DbType.Int32, false, false, true)]
        IdSysCentroProductivo = 110,
        
        /// <summary> CantidadMinimaPedido. </summary>
        [EnumTextValue("CantidadMinimaPedido")]
        [ColumnEnum("CantidadMinimaPedido", typeof(Decimal), DbType.Decimal, false, false, true)]
        CantidadMinimaPedido = 111,

        /// <summary> IdTipoPrecio. </summary>
        [EnumTextValue("IdTipoPrecio")]
        [ColumnEnum("IdTipoPrecio", typeof(Int32), DbType.Int32, false, false, false)]
        IdTipoPrecio = 112,
    }
}
