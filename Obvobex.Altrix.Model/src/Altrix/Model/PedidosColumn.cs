/*
 * Enumerates the columns of an order row as int-backed members numbered 1 through 110 in
 * declaration order, with no gaps and no member for zero. Each member carries an EnumTextValue
 * string and a ColumnEnum descriptor. The descriptor pairs the same text with a CLR type, a
 * System.Data.DbType and three boolean flags. Every String-typed member, and only those, adds a
 * trailing integer. In every member, the member name, the EnumTextValue text and the ColumnEnum
 * name are the same string, so Enum.ToString on a member gives the attribute text. The second
 * boolean flag is false on every member.
 */
namespace Obvobex.Altrix.Model
{
    using System;

    /// <summary>
    /// The underlying type is int, so (int)PedidosColumn.IdCliente yields 10 and (PedidosColumn)10
    /// yields IdCliente. default(PedidosColumn) is 0, which names no member, so Enum.IsDefined
    /// returns false for it and ToString gives "0".
    /// </summary>
    [Serializable]
    public enum PedidosColumn : int
    {
        /// <summary>
        /// This is the only member whose first boolean flag is true. It is one of six Int64
        /// members. The other five (IdSysContrato, IdIncidencia, IdRPA, IdTarifa,
        /// IdSysFacturaOriginal) all set the third flag to true, while this one sets it to false.
        /// </summary>
        [EnumTextValue("IdSysPedido"), ColumnEnum("IdSysPedido", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdSysPedido = 1,
        [EnumTextValue("EjercicioPedido"), ColumnEnum("EjercicioPedido", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        EjercicioPedido = 2,
        /// <summary>
        /// String members append an integer after the three flags. Here it is 15, shared with
        /// IdContrato, IdOferta and IdProyecto. IdPedido is one of four String members with the
        /// third flag false, alongside IdCliente, IdMoneda and IdSeriePedidos.
        /// </summary>
        [EnumTextValue("IdPedido"), ColumnEnum("IdPedido", typeof(System.String), System.Data.DbType.String, false, false, false, 15)]
        IdPedido = 3,
        /// <summary>
        /// The contract and offer pairs at values 4 to 7 set the third flag to true, whereas the
        /// order's own EjercicioPedido and IdPedido at values 2 and 3 set it to false.
        /// </summary>
        [EnumTextValue("EjercicioContrato"), ColumnEnum("EjercicioContrato", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        EjercicioContrato = 4,
        [EnumTextValue("IdContrato"), ColumnEnum("IdContrato", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
        IdContrato = 5,
        [EnumTextValue("EjercicioOferta"), ColumnEnum("EjercicioOferta", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        EjercicioOferta = 6,
        [EnumTextValue("IdOferta"), ColumnEnum("IdOferta", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
        IdOferta = 7,
        /// <summary>
        /// FechaPedido is the only one of the eight DateTime members with the third flag false.
        /// FechaCarga, InicioNoPago, FinNoPago, FechaEntrega, FechaBillOfLading, FechaAutorizacion
        /// and FechaDUA all set it to true.
        /// </summary>
        [EnumTextValue("FechaPedido"), ColumnEnum("FechaPedido", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaPedido = 8,
        [EnumTextValue("FechaCarga"), ColumnEnum("FechaCarga", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaCarga = 9,
        /// <summary>
        /// The trailing integer 20 is shared by IdRepresentante, IdRepresentante2, IdFormaPago,
        /// IdClienteDestino, IdTransportista and IdResponsableAutorizacion. IdCliente alone among
        /// these seven sets the third flag false.
        /// </summary>
        [EnumTextValue("IdCliente"), ColumnEnum("IdCliente", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
        IdCliente = 10,
        [EnumTextValue("IdPedidoDelCliente"), ColumnEnum("IdPedidoDelCliente", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
        IdPedidoDelCliente = 11,
        [EnumTextValue("NumLineas"), ColumnEnum("NumLineas", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        NumLineas = 12,
        /// <summary>
        /// The trailing integer 255 is the largest in the enum. It also appears on
        /// ObservacionesFactura, ObservacionesAlbaran and ObservacionesExpedicion, each with the
        /// third flag true.
        /// </summary>
        [EnumTextValue("ObservacionesPedido"), ColumnEnum("ObservacionesPedido", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        ObservacionesPedido = 13,
        /// <summary>
        /// Monetary amounts such as this one map System.Decimal to DbType.Currency. Every Decimal
        /// member, whichever DbType it uses, keeps the third flag false.
        /// </summary>
        [EnumTextValue("BaseImponible"), ColumnEnum("BaseImponible", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        BaseImponible = 14,
        [EnumTextValue("ImporteTotal"), ColumnEnum("ImporteTotal", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        ImporteTotal = 15,
        [EnumTextValue("ImporteIVA"), ColumnEnum("ImporteIVA", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        ImporteIVA = 16,
        [EnumTextValue("ImporteDtoProntoPago"), ColumnEnum("ImporteDtoProntoPago", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        ImporteDtoProntoPago = 17,
        /// <summary>
        /// The trailing integer 3 is shared with IdPais, IdIncoterm, IdPaisEnvio and
        /// IdMonedaComision. Of these five members, only IdMoneda has the third flag false.
        /// </summary>
        [EnumTextValue("IdMoneda"), ColumnEnum("IdMoneda", typeof(System.String), System.Data.DbType.String, false, false, false, 3)]
        IdMoneda = 18,
        [EnumTextValue("TratamientoIVA"), ColumnEnum("TratamientoIVA", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        TratamientoIVA = 19,
        /// <summary>
        /// Unlike the monetary Decimal members, this one maps to DbType.Decimal. The same pairing
        /// appears on FactorCambioDivisas, PorcentajeGastosSeguros and DtoVentas, four members in
        /// all. Any change to how Decimal columns are typed has to account for both the Currency
        /// group and this group.
        /// </summary>
        [EnumTextValue("DtoProntoPago"), ColumnEnum("DtoProntoPago", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        DtoProntoPago = 20,
        [EnumTextValue("IdRepresentante"), ColumnEnum("IdRepresentante", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdRepresentante = 21,
        [EnumTextValue("IdRepresentante2"), ColumnEnum("IdRepresentante2", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdRepresentante2 = 22,
        [EnumTextValue("Direccion"), ColumnEnum("Direccion", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
        Direccion = 23,
        [EnumTextValue("CodigoPostal"), ColumnEnum("CodigoPostal", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        CodigoPostal = 24,
        [EnumTextValue("Provincia"), ColumnEnum("Provincia", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
        Provincia = 25,
        [EnumTextValue("Municipio"), ColumnEnum("Municipio", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
        Municipio = 26,
        [EnumTextValue("IdPais"), ColumnEnum("IdPais", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
        IdPais = 27,
        [EnumTextValue("IdFormaPago"), ColumnEnum("IdFormaPago", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdFormaPago = 28,
        [EnumTextValue("FormaPago"), ColumnEnum("FormaPago", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
        FormaPago = 29,
        [EnumTextValue("NumeroPagos"), ColumnEnum("NumeroPagos", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        NumeroPagos = 30,
        [EnumTextValue("DiasPrimerPago"), ColumnEnum("DiasPrimerPago", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        DiasPrimerPago = 31,
        [EnumTextValue("DiasSiguientesPagos"), ColumnEnum("DiasSiguientesPagos", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        DiasSiguientesPagos = 32,
        [EnumTextValue("DiaPago1"), ColumnEnum("DiaPago1", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        DiaPago1 = 33,
        [EnumTextValue("DiaPago2"), ColumnEnum("DiaPago2", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        DiaPago2 = 34,
        [EnumTextValue("InicioNoPago"), ColumnEnum("InicioNoPago", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        InicioNoPago = 35,
        [EnumTextValue("FinNoPago"), ColumnEnum("FinNoPago", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FinNoPago = 36,
        /// <summary>
        /// The trailing integer 1 is the smallest in the enum. It is shared only with
        /// TipoExpedicion at value 60.
        /// </summary>
        [EnumTextValue("TipoPortes"), ColumnEnum("TipoPortes", typeof(System.String), System.Data.DbType.String, false, false, true, 1)]
        TipoPortes = 37,
        [EnumTextValue("IdIncoterm"), ColumnEnum("IdIncoterm", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
        IdIncoterm = 38,
        [EnumTextValue("MunicipioIncoterm"), ColumnEnum("MunicipioIncoterm", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
        MunicipioIncoterm = 39,
        /// <summary>
        /// This is the first of six Boolean members; the others are Bloqueado, SujetoAtradius,
        /// SeguroTransporte, SujetoRPA and ValidarCentroProductivo. All but ValidarCentroProductivo
        /// keep the third flag false.
        /// </summary>
        [EnumTextValue("VencimientoNatural"), ColumnEnum("VencimientoNatural", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        VencimientoNatural = 40,
        [EnumTextValue("IdClienteDestino"), ColumnEnum("IdClienteDestino", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdClienteDestino = 41,
        [EnumTextValue("ObservacionesFactura"), ColumnEnum("ObservacionesFactura", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        ObservacionesFactura = 42,
        [EnumTextValue("EstadoPedido"), ColumnEnum("EstadoPedido", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        EstadoPedido = 43,
        [EnumTextValue("IdTransportista"), ColumnEnum("IdTransportista", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdTransportista = 44,
        [EnumTextValue("FechaEntrega"), ColumnEnum("FechaEntrega", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaEntrega = 45,
        [EnumTextValue("ImporteTransporte"), ColumnEnum("ImporteTransporte", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        ImporteTransporte = 46,
        /// <summary>
        /// The bank-account members from here through IBAN all set the third flag to true. In
        /// order, they carry trailing integers 10, 4, 4, 2, 10 and 25.
        /// </summary>
        [EnumTextValue("IdCuentaBancaria"), ColumnEnum("IdCuentaBancaria", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdCuentaBancaria = 47,
        [EnumTextValue("IdBanco"), ColumnEnum("IdBanco", typeof(System.String), System.Data.DbType.String, false, false, true, 4)]
        IdBanco = 48,
        [EnumTextValue("IdOficinaBanco"), ColumnEnum("IdOficinaBanco", typeof(System.String), System.Data.DbType.String, false, false, true, 4)]
        IdOficinaBanco = 49,
        [EnumTextValue("DC"), ColumnEnum("DC", typeof(System.String), System.Data.DbType.String, false, false, true, 2)]
        DC = 50,
        [EnumTextValue("CCC"), ColumnEnum("CCC", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        CCC = 51,
        [EnumTextValue("IBAN"), ColumnEnum("IBAN", typeof(System.String), System.Data.DbType.String, false, false, true, 25)]
        IBAN = 52,
        [EnumTextValue("ObservacionesAlbaran"), ColumnEnum("ObservacionesAlbaran", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        ObservacionesAlbaran = 53,
        /// <summary>
        /// An Int32 member, followed by five String members from DireccionEnvio through
        /// IdPaisEnvio. Their trailing integers 200, 10, 75, 75 and 3 match those of Direccion,
        /// CodigoPostal, Provincia, Municipio and IdPais at values 23 to 27.
        /// </summary>
        [EnumTextValue("IdDomicilioEnvio"), ColumnEnum("IdDomicilioEnvio", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdDomicilioEnvio = 54,
        [EnumTextValue("DireccionEnvio"), ColumnEnum("DireccionEnvio", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
        DireccionEnvio = 55,
        [EnumTextValue("CodigoPostalEnvio"), ColumnEnum("CodigoPostalEnvio", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        CodigoPostalEnvio = 56,
        [EnumTextValue("ProvinciaEnvio"), ColumnEnum("ProvinciaEnvio", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
        ProvinciaEnvio = 57,
        [EnumTextValue("MunicipioEnvio"), ColumnEnum("MunicipioEnvio", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
        MunicipioEnvio = 58,
        [EnumTextValue("IdPaisEnvio"), ColumnEnum("IdPaisEnvio", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
        IdPaisEnvio = 59,
        [EnumTextValue("TipoExpedicion"), ColumnEnum("TipoExpedicion", typeof(System.String), System.Data.DbType.String, false, false, true, 1)]
        TipoExpedicion = 60,
        [EnumTextValue("ImporteComision"), ColumnEnum("ImporteComision", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        ImporteComision = 61,
        /// <summary>
        /// This member maps Decimal to DbType.Currency like the Importe members, not to
        /// DbType.Decimal as FactorCambioDivisas at value 64 does.
        /// </summary>
        [EnumTextValue("FactorComision"), ColumnEnum("FactorComision", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        FactorComision = 62,
        [EnumTextValue("TipoComision"), ColumnEnum("TipoComision", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        TipoComision = 63,
        [EnumTextValue("FactorCambioDivisas"), ColumnEnum("FactorCambioDivisas", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        FactorCambioDivisas = 64,
        [EnumTextValue("ContarPago"), ColumnEnum("ContarPago", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        ContarPago = 65,
        [EnumTextValue("AcuerdoEntrega"), ColumnEnum("AcuerdoEntrega", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        AcuerdoEntrega = 66,
        [EnumTextValue("ObservacionesExpedicion"), ColumnEnum("ObservacionesExpedicion", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        ObservacionesExpedicion = 67,
        [EnumTextValue("AgenteAduana"), ColumnEnum("AgenteAduana", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
        AgenteAduana = 68,
        [EnumTextValue("FechaBillOfLading"), ColumnEnum("FechaBillOfLading", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaBillOfLading = 69,
        [EnumTextValue("BillOfLading"), ColumnEnum("BillOfLading", typeof(System.String), System.Data.DbType.String, false, false, true, 25)]
        BillOfLading = 70,
        [EnumTextValue("NombreBarco"), ColumnEnum("NombreBarco", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
        NombreBarco = 71,
        /// <summary>
        /// This member is typed as System.String with DbType.String and trailing integer 50, not as
        /// Decimal. It therefore carries a different CLR type from the Currency amounts
        /// ImporteTransporte and GastosTransporte.
        /// </summary>
        [EnumTextValue("PrecioTransporte"), ColumnEnum("PrecioTransporte", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
        PrecioTransporte = 72,
        [EnumTextValue("MatriculaVehiculo"), ColumnEnum("MatriculaVehiculo", typeof(System.String), System.Data.DbType.String, false, false, true, 25)]
        MatriculaVehiculo = 73,
        [EnumTextValue("Bloqueado"), ColumnEnum("Bloqueado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        Bloqueado = 74,
        /// <summary>
        /// This is the only Byte[] member and the only one mapped to DbType.Binary. Like every
        /// non-String member, it has no trailing integer.
        /// </summary>
        [EnumTextValue("IdSysStamp"), ColumnEnum("IdSysStamp", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, false)]
        IdSysStamp = 75,
        [EnumTextValue("IdProyecto"), ColumnEnum("IdProyecto", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
        IdProyecto = 76,
        [EnumTextValue("SujetoAtradius"), ColumnEnum("SujetoAtradius", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        SujetoAtradius = 77,
        /// <summary>
        /// This is an Int64 member with the third flag true, like the EjercicioContrato and
        /// IdContrato pair at values 4 and 5.
        /// </summary>
        [EnumTextValue("IdSysContrato"), ColumnEnum("IdSysContrato", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysContrato = 78,
        [EnumTextValue("GastosFletes"), ColumnEnum("GastosFletes", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        GastosFletes = 79,
        [EnumTextValue("GastosSeguros"), ColumnEnum("GastosSeguros", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        GastosSeguros = 80,
        [EnumTextValue("GastosTransporte"), ColumnEnum("GastosTransporte", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        GastosTransporte = 81,
        [EnumTextValue("PorcentajeGastosSeguros"), ColumnEnum("PorcentajeGastosSeguros", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        PorcentajeGastosSeguros = 82,
        [EnumTextValue("SeguroTransporte"), ColumnEnum("SeguroTransporte", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        SeguroTransporte = 83,
        [EnumTextValue("IdContratoDelCliente"), ColumnEnum("IdContratoDelCliente", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
        IdContratoDelCliente = 84,
        [EnumTextValue("SujetoRPA"), ColumnEnum("SujetoRPA", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        SujetoRPA = 85,
        [EnumTextValue("IdDomicilioConsignado"), ColumnEnum("IdDomicilioConsignado", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdDomicilioConsignado = 86,
        [EnumTextValue("IdTipoTratamiento"), ColumnEnum("IdTipoTratamiento", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdTipoTratamiento = 87,
        [EnumTextValue("IdIncidencia"), ColumnEnum("IdIncidencia", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdIncidencia = 88,
        [EnumTextValue("EstadoAutorizacion"), ColumnEnum("EstadoAutorizacion", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        EstadoAutorizacion = 89,
        [EnumTextValue("IdResponsableAutorizacion"), ColumnEnum("IdResponsableAutorizacion", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdResponsableAutorizacion = 90,
        [EnumTextValue("FechaAutorizacion"), ColumnEnum("FechaAutorizacion", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaAutorizacion = 91,
        [EnumTextValue("IdMonedaComision"), ColumnEnum("IdMonedaComision", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
        IdMonedaComision = 92,
        [EnumTextValue("IdTipoTransaccion"), ColumnEnum("IdTipoTransaccion", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdTipoTransaccion = 93,
        /// <summary>
        /// This member is declared Int32 rather than Boolean, unlike SujetoRPA at value 85. The
        /// values described for these two similarly named members therefore differ in CLR type and
        /// DbType.
        /// </summary>
        [EnumTextValue("SujetoRPAExport"), ColumnEnum("SujetoRPAExport", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        SujetoRPAExport = 94,
        [EnumTextValue("IdRPA"), ColumnEnum("IdRPA", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdRPA = 95,
        [EnumTextValue("FechaDUA"), ColumnEnum("FechaDUA", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaDUA = 96,
        [EnumTextValue("DtoVentas"), ColumnEnum("DtoVentas", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        DtoVentas = 97,
        [EnumTextValue("ImporteDtoVentas"), ColumnEnum("ImporteDtoVentas", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        ImporteDtoVentas = 98,
        [EnumTextValue("IdSysAlmacen"), ColumnEnum("IdSysAlmacen", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdSysAlmacen = 99,
        [EnumTextValue("IdSysAlmacenDestino"), ColumnEnum("IdSysAlmacenDestino", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdSysAlmacenDestino = 100,
        [EnumTextValue("IdTarifa"), ColumnEnum("IdTarifa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdTarifa = 101,
        /// <summary>
        /// This is the last of the four String members with the third flag false; its trailing
        /// integer is 25.
        /// </summary>
        [EnumTextValue("IdSeriePedidos"), ColumnEnum("IdSeriePedidos", typeof(System.String), System.Data.DbType.String, false, false, false, 25)]
        IdSeriePedidos = 102,
        [EnumTextValue("EstadoProduccion"), ColumnEnum("EstadoProduccion", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        EstadoProduccion = 103,
        [EnumTextValue("IdSysFacturaOriginal"), ColumnEnum("IdSysFacturaOriginal", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysFacturaOriginal = 104,
        [EnumTextValue("TipoRectificativa"), ColumnEnum("TipoRectificativa", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        TipoRectificativa = 105,
        [EnumTextValue("GastosVarios"), ColumnEnum("GastosVarios", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        GastosVarios = 106,
        /// <summary>
        /// This is the only Boolean member whose third flag is true; the other five Boolean members
        /// set it to false.
        /// </summary>
        [EnumTextValue("ValidarCentroProductivo"), ColumnEnum("ValidarCentroProductivo", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, true)]
        ValidarCentroProductivo = 107,
        [EnumTextValue("IdSysCentroProductivo"), ColumnEnum("IdSysCentroProductivo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdSysCentroProductivo = 108,
        [EnumTextValue("IdentificadorConductor"), ColumnEnum("IdentificadorConductor", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
        IdentificadorConductor = 109,
        /// <summary>
        /// This is the last member, at 110. Adding a column after it with value 111 leaves every
        /// existing int value unchanged. Inserting or renumbering an earlier member would change
        /// what a stored integer such as 10 casts back to.
        /// </summary>
        [EnumTextValue("NombreConductor"), ColumnEnum("NombreConductor", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
        NombreConductor = 110,
    }
}
