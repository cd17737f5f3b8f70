/*
 * Declares column enumerations for sixteen entity tables. Each member carries an EnumTextValue
 * text and a ColumnEnum attribute whose arguments give the column name, CLR type, DbType and three
 * flags, plus a trailing length argument on most string columns. In every member the EnumTextValue
 * text and the ColumnEnum name equal the member name, so the three must be kept in step when a
 * column is renamed. Event-handler delegates with the (sender, EventArgs) shape follow most column
 * enumerations. Three plain enums without attributes sit among them: RespuestaACaducidad,
 * RespuestaARoturaStock and ResultadoParte.
 */
namespace Obvobex.Altrix.Model {
    using System;


    /// <summary>
    /// RegistroServidorColumn maps six columns with explicit values 1 to 6, so casting an integer
    /// such as (RegistroServidorColumn)4 yields CadenaConexion. Because the values are written out,
    /// reordering the declarations leaves every number unchanged. Renumbering a member changes
    /// which name any stored or cast integer resolves to.
    /// </summary>
    [System.Serializable()]
    public enum RegistroServidorColumn
    {
        
        /// <summary>
        /// IdRegistroServidor is the only member here that sets the first ColumnEnum flag. Like
        /// every non-string column in this file, it passes no length argument.
        /// </summary>
        [EnumTextValue("IdRegistroServidor")]
        [ColumnEnum("IdRegistroServidor", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
        IdRegistroServidor = 1,
        
        /// <summary>
        /// Nombre is the only string column in this enum whose third flag is false. Its length
        /// argument is 75, against 255 for Descripcion and CadenaConexion.
        /// </summary>
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false, false, 75)]
        Nombre = 2,
        
        [EnumTextValue("Descripcion")]
        [ColumnEnum("Descripcion", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Descripcion = 3,
        
        [EnumTextValue("CadenaConexion")]
        [ColumnEnum("CadenaConexion", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        CadenaConexion = 4,
        
        /// <summary>
        /// Observaciones takes 2048 here, as in RestriccionColumn and SGAExpedicionPedidoColumn,
        /// while RepresentantesColumn gives its Observaciones 512. Each enum carries its own
        /// length, so a shared column name does not imply a shared size.
        /// </summary>
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(System.String), System.Data.DbType.String, false, false, true, 2048)]
        Observaciones = 5,
        
        /// <summary>
        /// ServerType is typed System.String with length 200 and the third flag true, the same flag
        /// pattern as the three columns before it.
        /// </summary>
        [EnumTextValue("ServerType")]
        [ColumnEnum("ServerType", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
        ServerType = 6,
    }
    
    
    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: RegistroServidorEventHandler
    /// </summary>
    public delegate void RegistroServidorEventHandler(Object sender, RegistroServidorEventArgs e);
    
    
    /// <summary>
    /// ReglaParametroColumn holds eight columns valued 1 to 8. For example, (ReglaParametroColumn)8
    /// is Puntuacion, a System.Decimal column with DbType.Decimal and no length argument, like
    /// every decimal column here except FactorComision.
    /// </summary>
    [System.Serializable()]
    public enum ReglaParametroColumn
    {
        
        [EnumTextValue("IdReglaParametro")]
        [ColumnEnum("IdReglaParametro", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
        IdReglaParametro = 1,
        
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
        Nombre = 2,
        
        /// <summary>
        /// Expresion, length 512, keeps the third flag false while Nombre before it sets it true.
        /// This is the reverse of RegistroServidorColumn, where Nombre is false and the descriptive
        /// strings are true.
        /// </summary>
        [EnumTextValue("Expresion")]
        [ColumnEnum("Expresion", typeof(System.String), System.Data.DbType.String, false, false, false, 512)]
        Expresion = 3,
        
        /// <summary>
        /// Activa is a Boolean column; like every Boolean column in this file, its third flag is
        /// false.
        /// </summary>
        [EnumTextValue("Activa")]
        [ColumnEnum("Activa", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        Activa = 4,
        
        [EnumTextValue("Color")]
        [ColumnEnum("Color", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        Color = 5,
        
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdArticulo = 6,
        
        /// <summary>
        /// IdSysEmpresa is System.Int64 with DbType.Int64 here and in every other enum that lists
        /// it. Its third flag is true here and in SATColumn, but false in RepresentantesColumn and
        /// in RestriccionArticuloEmpresaColumn, where the first flag is also set.
        /// </summary>
        [EnumTextValue("IdSysEmpresa")]
        [ColumnEnum("IdSysEmpresa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysEmpresa = 7,
        
        [EnumTextValue("Puntuacion")]
        [ColumnEnum("Puntuacion", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        Puntuacion = 8,
    }
    
    
    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: ReglaParametroEventHandler
    /// </summary>
    public delegate void ReglaParametroEventHandler(Object sender, ReglaParametroEventArgs e);
    
    
    /// <summary>
    /// RelacionColumn has seven members valued 1 to 7; only IdRelacion sets the first flag, and
    /// every other member keeps the third flag false. Its handler delegate, RelacionEventHandler,
    /// is declared after RelacionCompraVentaColumn rather than directly below this enum.
    /// </summary>
    [System.Serializable()]
    public enum RelacionColumn
    {
        
        [EnumTextValue("IdRelacion")]
        [ColumnEnum("IdRelacion", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
        IdRelacion = 1,
        
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false, false, 75)]
        Nombre = 2,
        
        /// <summary>
        /// IdTabla and IdTablaForanea are both Int32 columns with identical flags, so only their
        /// names and values, 3 and 4, tell them apart when the attribute is read.
        /// </summary>
        [EnumTextValue("IdTabla")]
        [ColumnEnum("IdTabla", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        IdTabla = 3,
        
        [EnumTextValue("IdTablaForanea")]
        [ColumnEnum("IdTablaForanea", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        IdTablaForanea = 4,
        
        /// <summary>
        /// Version is a System.String column with length argument 15 rather than a numeric type.
        /// </summary>
        [EnumTextValue("Version")]
        [ColumnEnum("Version", typeof(System.String), System.Data.DbType.String, false, false, false, 15)]
        Version = 5,
        
        /// <summary>
        /// IdSysStamp pairs System.Byte[] with DbType.Binary and, like the other non-string
        /// columns, has no length argument. ImagenFirma in RepresentantesColumn is the only other
        /// binary column in this file.
        /// </summary>
        [EnumTextValue("IdSysStamp")]
        [ColumnEnum("IdSysStamp", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, false)]
        IdSysStamp = 6,
        
        [EnumTextValue("EsPersonalizado")]
        [ColumnEnum("EsPersonalizado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        EsPersonalizado = 7,
    }
    
    
    /// <summary>
    /// RelacionCompraVentaColumn is the only enum here in which every member sets the first flag.
    /// Its three values run 1 to 3, so (RelacionCompraVentaColumn)3 resolves to
    /// TipoRelacionCompraVenta.
    /// </summary>
    [System.Serializable()]
    public enum RelacionCompraVentaColumn
    {
        
        [EnumTextValue("IdSysAlbaranCompra")]
        [ColumnEnum("IdSysAlbaranCompra", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdSysAlbaranCompra = 1,
        
        [EnumTextValue("IdSysAlbaranVenta")]
        [ColumnEnum("IdSysAlbaranVenta", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdSysAlbaranVenta = 2,
        
        /// <summary>
        /// TipoRelacionCompraVenta has a length argument of 1, the smallest in this file.
        /// </summary>
        [EnumTextValue("TipoRelacionCompraVenta")]
        [ColumnEnum("TipoRelacionCompraVenta", typeof(System.String), System.Data.DbType.String, true, false, false, 1)]
        TipoRelacionCompraVenta = 3,
    }
    
    
    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: RelacionCompraVentaEventHandler
    /// </summary>
    public delegate void RelacionCompraVentaEventHandler(Object sender, RelacionCompraVentaEventArgs e);

    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: RelacionEventHandler
    /// </summary>
    public delegate void RelacionEventHandler(Object sender, RelacionEventArgs e);
    
    
    /// <summary>
    /// ReportsViewColumn is the only column enum here numbered from 0, so its seven members run 0
    /// to 6. An index of 1 gives Report, not IdReport, and (ReportsViewColumn)0 is IdReport. No
    /// member of this enum sets the first flag.
    /// </summary>
    [System.Serializable()]
    public enum ReportsViewColumn
    {
        
        /// <summary>
        /// IdReport keeps all three flags false, unlike the identifier columns of the other enums,
        /// which set the first flag.
        /// </summary>
        [EnumTextValue("IdReport")]
        [ColumnEnum("IdReport", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        IdReport = 0,
        
        [EnumTextValue("Report")]
        [ColumnEnum("Report", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
        Report = 1,
        
        [EnumTextValue("Descripcion")]
        [ColumnEnum("Descripcion", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        Descripcion = 2,
        
        [EnumTextValue("ReportGroup")]
        [ColumnEnum("ReportGroup", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
        ReportGroup = 3,
        
        [EnumTextValue("IdIdioma")]
        [ColumnEnum("IdIdioma", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
        IdIdioma = 4,
        
        /// <summary>
        /// Consulta has a length argument of 4000, the largest given in this file.
        /// </summary>
        [EnumTextValue("Consulta")]
        [ColumnEnum("Consulta", typeof(System.String), System.Data.DbType.String, false, false, true, 4000)]
        Consulta = 5,
        
        [EnumTextValue("FilterFields")]
        [ColumnEnum("FilterFields", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
        FilterFields = 6,
    }
    
    
    /// <summary>
    /// RepresentanteDocumentoColumn numbers six columns 1 to 6. It is one of two enums, with
    /// RevisionPresupuestoColumn, whose identifier sets both the first and second flags.
    /// </summary>
    [System.Serializable()]
    public enum RepresentanteDocumentoColumn
    {
        
        /// <summary>
        /// IdRepresentanteDocumento is the Int64 member with flags true, true, false; the second
        /// flag is true nowhere else but on IdRevisionPresupuesto.
        /// </summary>
        [EnumTextValue("IdRepresentanteDocumento")]
        [ColumnEnum("IdRepresentanteDocumento", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
        IdRepresentanteDocumento = 1,
        
        /// <summary>
        /// IdRepresentante keeps the length of 20 used for the same column in RepresentantesColumn,
        /// where it is the member with the first flag set.
        /// </summary>
        [EnumTextValue("IdRepresentante")]
        [ColumnEnum("IdRepresentante", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
        IdRepresentante = 2,
        
        [EnumTextValue("IdTabla")]
        [ColumnEnum("IdTabla", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        IdTabla = 3,
        
        [EnumTextValue("IdDocumento")]
        [ColumnEnum("IdDocumento", typeof(System.String), System.Data.DbType.String, false, false, false, 30)]
        IdDocumento = 4,
        
        /// <summary>
        /// IdCargo is the only member of this enum with the third flag true; the other five keep it
        /// false.
        /// </summary>
        [EnumTextValue("IdCargo")]
        [ColumnEnum("IdCargo", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
        IdCargo = 5,
        
        [EnumTextValue("PorcentajePropiedad")]
        [ColumnEnum("PorcentajePropiedad", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        PorcentajePropiedad = 6,
    }
    
    
    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: RepresentanteDocumentoEventHandler
    /// </summary>
    public delegate void RepresentanteDocumentoEventHandler(Object sender, RepresentanteDocumentoEventArgs e);
    
    
    /// <summary>
    /// RepresentantesColumn is the largest enum here, with 27 members numbered 1 to 27 without
    /// gaps, so (RepresentantesColumn)27 is IdEmpleado.
    /// </summary>
    [System.Serializable()]
    public enum RepresentantesColumn
    {
        
        /// <summary>
        /// IdRepresentante is a string column, not a number, yet it is the only member here with
        /// the first flag set, with length argument 20.
        /// </summary>
        [EnumTextValue("IdRepresentante")]
        [ColumnEnum("IdRepresentante", typeof(System.String), System.Data.DbType.String, true, false, false, 20)]
        IdRepresentante = 1,
        
        [EnumTextValue("Representante")]
        [ColumnEnum("Representante", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
        Representante = 2,
        
        /// <summary>
        /// IdSysEmpresa is the only Int64 column in this enum and keeps the third flag false.
        /// </summary>
        [EnumTextValue("IdSysEmpresa")]
        [ColumnEnum("IdSysEmpresa", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdSysEmpresa = 3,
        
        [EnumTextValue("RazonSocial")]
        [ColumnEnum("RazonSocial", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
        RazonSocial = 4,
        
        [EnumTextValue("CIFDNI")]
        [ColumnEnum("CIFDNI", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
        CIFDNI = 5,
        
        [EnumTextValue("IdIdioma")]
        [ColumnEnum("IdIdioma", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
        IdIdioma = 6,
        
        [EnumTextValue("IdMonedaComision")]
        [ColumnEnum("IdMonedaComision", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
        IdMonedaComision = 7,
        
        [EnumTextValue("PorcentajeRetencion")]
        [ColumnEnum("PorcentajeRetencion", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
        PorcentajeRetencion = 8,
        
        /// <summary>
        /// FactorComision pairs System.Decimal with DbType.Currency, while PorcentajeRetencion just
        /// above and every other decimal column in this file use DbType.Decimal.
        /// </summary>
        [EnumTextValue("FactorComision")]
        [ColumnEnum("FactorComision", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
        FactorComision = 9,
        
        [EnumTextValue("TipoComision")]
        [ColumnEnum("TipoComision", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        TipoComision = 10,
        
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(System.String), System.Data.DbType.String, false, false, true, 512)]
        Observaciones = 11,
        
        [EnumTextValue("Bloqueado")]
        [ColumnEnum("Bloqueado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        Bloqueado = 12,
        
        [EnumTextValue("Direccion")]
        [ColumnEnum("Direccion", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
        Direccion = 13,
        
        [EnumTextValue("CodigoPostal")]
        [ColumnEnum("CodigoPostal", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        CodigoPostal = 14,
        
        [EnumTextValue("Municipio")]
        [ColumnEnum("Municipio", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
        Municipio = 15,
        
        [EnumTextValue("Provincia")]
        [ColumnEnum("Provincia", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
        Provincia = 16,
        
        [EnumTextValue("IdPais")]
        [ColumnEnum("IdPais", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
        IdPais = 17,
        
        [EnumTextValue("Telefono")]
        [ColumnEnum("Telefono", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
        Telefono = 18,
        
        [EnumTextValue("FAX")]
        [ColumnEnum("FAX", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
        FAX = 19,
        
        [EnumTextValue("EMail")]
        [ColumnEnum("EMail", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
        EMail = 20,
        
        [EnumTextValue("Telefono2")]
        [ColumnEnum("Telefono2", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
        Telefono2 = 21,
        
        [EnumTextValue("Firma")]
        [ColumnEnum("Firma", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
        Firma = 22,
        
        /// <summary>
        /// ImagenFirma is a System.Byte[] column with DbType.Binary and the third flag true, unlike
        /// IdSysStamp in RelacionColumn, which keeps it false.
        /// </summary>
        [EnumTextValue("ImagenFirma")]
        [ColumnEnum("ImagenFirma", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, true)]
        ImagenFirma = 23,
        
        /// <summary>
        /// IdUsuario has length 50 here, the same as in RolUsuarioColumn, SGAExpedicionPedidoColumn
        /// and, as IdUsuarioReetiquetado, SGALineaOrdenReetiquetadoColumn.
        /// </summary>
        [EnumTextValue("IdUsuario")]
        [ColumnEnum("IdUsuario", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
        IdUsuario = 24,
        
        [EnumTextValue("Pertenece")]
        [ColumnEnum("Pertenece", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        Pertenece = 25,
        
        [EnumTextValue("IdProveedor")]
        [ColumnEnum("IdProveedor", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdProveedor = 26,
        
        /// <summary>
        /// IdEmpleado, value 27, closes the sequence. Giving a new member an existing value would
        /// make two names share one integer, and Enum.ToString on that integer could return either
        /// name.
        /// </summary>
        [EnumTextValue("IdEmpleado")]
        [ColumnEnum("IdEmpleado", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdEmpleado = 27,
    }
    
    
    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: RepresentantesEventHandler
    /// </summary>
    public delegate void RepresentantesEventHandler(Object sender, RepresentantesEventArgs e);
    
    
    /// <summary>
    /// RespuestaACaducidad and the two enums after it are plain enums with neither ColumnEnum nor
    /// the Serializable mark. Their values start at 0, so a default-initialised field of this type
    /// reads Nada.
    /// </summary>
    public enum RespuestaACaducidad
    {
        Nada = 0,
        Aviso = 1,
    }
    
    
    /// <summary>
    /// RespuestaARoturaStock repeats Nada = 0 and Aviso = 1 from RespuestaACaducidad and adds a
    /// third value. The numbers match, yet the types are distinct, so converting between them needs
    /// an explicit cast.
    /// </summary>
    public enum RespuestaARoturaStock
    {
        
        Nada = 0,
        
        Aviso = 1,
        
        /// <summary>
        /// AvisoGeneraorden is the only value above 1 in these response enums. Casting 2 gives this
        /// member here but an undeclared value in RespuestaACaducidad, since C# enum casts do not
        /// check range.
        /// </summary>
        AvisoGeneraorden = 2,
    }
    
    
    /// <summary>
    /// RestriccionArticuloEmpresaColumn sets the first flag on its first three members,
    /// IdRestriccion, IdArticulo and IdSysEmpresa, which mix Int32, String and Int64. The remaining
    /// three are strings with the third flag true.
    /// </summary>
    [System.Serializable()]
    public enum RestriccionArticuloEmpresaColumn
    {
        
        [EnumTextValue("IdRestriccion")]
        [ColumnEnum("IdRestriccion", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
        IdRestriccion = 1,
        
        /// <summary>
        /// IdArticulo uses length 20 here as in ReglaParametroColumn and the three SGA enums. Its
        /// third flag is false only here and in SGAExpedicionPedidoColumn and
        /// SGALineaOrdenReetiquetadoColumn.
        /// </summary>
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, true, false, false, 20)]
        IdArticulo = 2,
        
        [EnumTextValue("IdSysEmpresa")]
        [ColumnEnum("IdSysEmpresa", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdSysEmpresa = 3,
        
        [EnumTextValue("IdFamilia")]
        [ColumnEnum("IdFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdFamilia = 4,
        
        [EnumTextValue("IdSubFamilia")]
        [ColumnEnum("IdSubFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdSubFamilia = 5,
        
        [EnumTextValue("ListaCategoriasArticulo")]
        [ColumnEnum("ListaCategoriasArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
        ListaCategoriasArticulo = 6,
    }
    
    
    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: RestriccionArticuloEmpresaEventHandler
    /// </summary>
    public delegate void RestriccionArticuloEmpresaEventHandler(Object sender, RestriccionArticuloEmpresaEventArgs e);
    
    
    /// <summary>
    /// RestriccionColumn repeats Nombre, Expresion and Color from ReglaParametroColumn with the
    /// same types, flags and lengths. Color is 4 here and 5 there, so member numbers cannot be
    /// carried from one enum to the other.
    /// </summary>
    [System.Serializable()]
    public enum RestriccionColumn
    {
        
        [EnumTextValue("IdRestriccion")]
        [ColumnEnum("IdRestriccion", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
        IdRestriccion = 1,
        
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
        Nombre = 2,
        
        [EnumTextValue("Expresion")]
        [ColumnEnum("Expresion", typeof(System.String), System.Data.DbType.String, false, false, false, 512)]
        Expresion = 3,
        
        [EnumTextValue("Color")]
        [ColumnEnum("Color", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        Color = 4,
        
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(System.String), System.Data.DbType.String, false, false, true, 2048)]
        Observaciones = 5,
    }
    
    
    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: RestriccionEventHandler
    /// </summary>
    public delegate void RestriccionEventHandler(Object sender, RestriccionEventArgs e);
    
    
    /// <summary>
    /// ResultadoParte has two values starting at 0, so a default-initialised field of this type
    /// reads OK.
    /// </summary>
    public enum ResultadoParte
    {
        OK = 0,
        NoOK = 1,
    }
    
    
    /// <summary>
    /// RevisionPresupuestoColumn's identifier, like IdRepresentanteDocumento, sets the first two
    /// flags. IdPresupuesto, value 2, is a separate Int64 column with every flag false.
    /// </summary>
    [System.Serializable()]
    public enum RevisionPresupuestoColumn
    {
        
        [EnumTextValue("IdRevisionPresupuesto")]
        [ColumnEnum("IdRevisionPresupuesto", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
        IdRevisionPresupuesto = 1,
        
        [EnumTextValue("IdPresupuesto")]
        [ColumnEnum("IdPresupuesto", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdPresupuesto = 2,
        
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false, false, 75)]
        Nombre = 3,
        
        /// <summary>
        /// FechaAlta keeps the third flag false here, as in SGALineaOrdenReetiquetadoColumn, while
        /// the FechaAlta of SGAExpedicionPedidoColumn sets it true.
        /// </summary>
        [EnumTextValue("FechaAlta")]
        [ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaAlta = 4,
        
        /// <summary>
        /// Revision is a string column with length argument 50, not a numeric counter.
        /// </summary>
        [EnumTextValue("Revision")]
        [ColumnEnum("Revision", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
        Revision = 5,
    }
    
    
    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: RevisionPresupuestoEventHandler
    /// </summary>
    public delegate void RevisionPresupuestoEventHandler(Object sender, RevisionPresupuestoEventArgs e);
    
    
    /// <summary>
    /// In RolColumn, IdRol is a string of length 50 with the first flag set. The four values run 1
    /// to 4, so (RolColumn)4 is IdSysInternal, a Boolean column.
    /// </summary>
    [System.Serializable()]
    public enum RolColumn
    {
        
        [EnumTextValue("IdRol")]
        [ColumnEnum("IdRol", typeof(System.String), System.Data.DbType.String, true, false, false, 50)]
        IdRol = 1,
        
        [EnumTextValue("Rol")]
        [ColumnEnum("Rol", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
        Rol = 2,
        
        [EnumTextValue("IdSysObject")]
        [ColumnEnum("IdSysObject", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdSysObject = 3,
        
        [EnumTextValue("IdSysInternal")]
        [ColumnEnum("IdSysInternal", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        IdSysInternal = 4,
    }
    
    
    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: RolEventHandler
    /// </summary>
    public delegate void RolEventHandler(Object sender, RolEventArgs e);
    
    
    /// <summary>
    /// RolUsuarioColumn sets the first flag on both IdUsuario and IdRol, each a string of length 50
    /// matching IdRol in RolColumn. It shares the IdSysInternal Boolean with RolColumn, though that
    /// member is numbered 3 here and 4 there.
    /// </summary>
    [System.Serializable()]
    public enum RolUsuarioColumn
    {
        
        [EnumTextValue("IdUsuario")]
        [ColumnEnum("IdUsuario", typeof(System.String), System.Data.DbType.String, true, false, false, 50)]
        IdUsuario = 1,
        
        [EnumTextValue("IdRol")]
        [ColumnEnum("IdRol", typeof(System.String), System.Data.DbType.String, true, false, false, 50)]
        IdRol = 2,
        
        [EnumTextValue("IdSysInternal")]
        [ColumnEnum("IdSysInternal", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        IdSysInternal = 3,
    }
    
    
    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: RolUsuarioEventHandler
    /// </summary>
    public delegate void RolUsuarioEventHandler(Object sender, RolUsuarioEventArgs e);
    
    
    /// <summary>
    /// SATColumn numbers twelve columns 1 to 12. IdSAT is its only first-flag column, and
    /// (SATColumn)12 is IdSysEmpresa.
    /// </summary>
    [System.Serializable()]
    public enum SATColumn
    {
        
        [EnumTextValue("IdSAT")]
        [ColumnEnum("IdSAT", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
        IdSAT = 1,
        
        [EnumTextValue("IdContacto")]
        [ColumnEnum("IdContacto", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdContacto = 2,
        
        [EnumTextValue("FechaIncidencia")]
        [ColumnEnum("FechaIncidencia", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaIncidencia = 3,
        
        [EnumTextValue("IdEstadoSAT")]
        [ColumnEnum("IdEstadoSAT", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdEstadoSAT = 4,
        
        [EnumTextValue("IdAreaSAT")]
        [ColumnEnum("IdAreaSAT", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
        IdAreaSAT = 5,
        
        [EnumTextValue("RecibidaPor")]
        [ColumnEnum("RecibidaPor", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
        RecibidaPor = 6,
        
        [EnumTextValue("TiempoTotal")]
        [ColumnEnum("TiempoTotal", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        TiempoTotal = 7,
        
        [EnumTextValue("TituloSAT")]
        [ColumnEnum("TituloSAT", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
        TituloSAT = 8,
        
        /// <summary>
        /// DescripcionSAT is the only string column in this file declared without a length
        /// argument, so ColumnEnum receives just the three flags for it.
        /// </summary>
        [EnumTextValue("DescripcionSAT")]
        [ColumnEnum("DescripcionSAT", typeof(System.String), System.Data.DbType.String, false, false, true)]
        DescripcionSAT = 9,
        
        /// <summary>
        /// FechaFinIncidencia sets the third flag that FechaIncidencia, value 3, leaves false.
        /// </summary>
        [EnumTextValue("FechaFinIncidencia")]
        [ColumnEnum("FechaFinIncidencia", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaFinIncidencia = 10,
        
        /// <summary>
        /// EstadoIncidencia is an Int32 column with every flag false, and no enum in this file is
        /// bound to it by type.
        /// </summary>
        [EnumTextValue("EstadoIncidencia")]
        [ColumnEnum("EstadoIncidencia", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        EstadoIncidencia = 11,
        
        [EnumTextValue("IdSysEmpresa")]
        [ColumnEnum("IdSysEmpresa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysEmpresa = 12,
    }
    
    
    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: SATEventHandler
    /// </summary>
    public delegate void SATEventHandler(Object sender, SATEventArgs e);
    
    
    /// <summary>
    /// SGAEtiquetasColumn has the string Matricula, length 50, as its only first-flag member. The
    /// same name appears with length 50 and the first flag false in SGAExpedicionPedidoColumn and
    /// SGALineaOrdenReetiquetadoColumn.
    /// </summary>
    [System.Serializable()]
    public enum SGAEtiquetasColumn
    {
        
        [EnumTextValue("Matricula")]
        [ColumnEnum("Matricula", typeof(System.String), System.Data.DbType.String, true, false, false, 50)]
        Matricula = 1,
        
        [EnumTextValue("IdDocumento")]
        [ColumnEnum("IdDocumento", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
        IdDocumento = 2,
        
        /// <summary>
        /// TipoDocumento and TipoEtiqueta, values 3 and 9, are both strings with length argument 2.
        /// </summary>
        [EnumTextValue("TipoDocumento")]
        [ColumnEnum("TipoDocumento", typeof(System.String), System.Data.DbType.String, false, false, true, 2)]
        TipoDocumento = 3,
        
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
        IdArticulo = 4,
        
        [EnumTextValue("IdLote")]
        [ColumnEnum("IdLote", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
        IdLote = 5,
        
        [EnumTextValue("NumEtiqueta")]
        [ColumnEnum("NumEtiqueta", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        NumEtiqueta = 6,
        
        [EnumTextValue("FechaCreacion")]
        [ColumnEnum("FechaCreacion", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaCreacion = 7,
        
        [EnumTextValue("FechaLectura")]
        [ColumnEnum("FechaLectura", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaLectura = 8,
        
        [EnumTextValue("TipoEtiqueta")]
        [ColumnEnum("TipoEtiqueta", typeof(System.String), System.Data.DbType.String, false, false, true, 2)]
        TipoEtiqueta = 9,
        
        [EnumTextValue("Impresora")]
        [ColumnEnum("Impresora", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
        Impresora = 10,
        
        [EnumTextValue("ControlCalidad")]
        [ColumnEnum("ControlCalidad", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        ControlCalidad = 11,
    }
    
    
    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: SGAEtiquetasEventHandler
    /// </summary>
    public delegate void SGAEtiquetasEventHandler(Object sender, SGAEtiquetasEventArgs e);
    
    
    /// <summary>
    /// SGAExpedicionPedidoColumn lists sixteen columns valued 1 to 16, with IdExpedicionPedido as
    /// its only first-flag member. IdArticulo, IdLote, IdLineaPedidoSalida, IdPedidoSalida,
    /// Unidades, IdUnidadBase and ControlCalidad keep the third flag false; the rest set it.
    /// </summary>
    [System.Serializable()]
    public enum SGAExpedicionPedidoColumn
    {
        
        [EnumTextValue("IdExpedicionPedido")]
        [ColumnEnum("IdExpedicionPedido", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdExpedicionPedido = 1,
        
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
        IdArticulo = 2,
        
        [EnumTextValue("IdLote")]
        [ColumnEnum("IdLote", typeof(System.String), System.Data.DbType.String, false, false, false, 30)]
        IdLote = 3,
        
        [EnumTextValue("FechaCaducidad")]
        [ColumnEnum("FechaCaducidad", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaCaducidad = 4,
        
        [EnumTextValue("IdLineaPedidoSalida")]
        [ColumnEnum("IdLineaPedidoSalida", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdLineaPedidoSalida = 5,
        
        [EnumTextValue("Matricula")]
        [ColumnEnum("Matricula", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
        Matricula = 6,
        
        /// <summary>
        /// IdSysAlmacen is the only IdSys member in this file typed Int32; IdSysPalet,
        /// IdSysEmpresa, IdSysObject and IdSysAlbaranCompra are Int64.
        /// </summary>
        [EnumTextValue("IdSysAlmacen")]
        [ColumnEnum("IdSysAlmacen", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        IdSysAlmacen = 7,
        
        [EnumTextValue("IdPedidoSalida")]
        [ColumnEnum("IdPedidoSalida", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdPedidoSalida = 8,
        
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        Unidades = 9,
        
        [EnumTextValue("IdUnidadBase")]
        [ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
        IdUnidadBase = 10,
        
        [EnumTextValue("Observaciones")]
        [ColumnEnum("Observaciones", typeof(System.String), System.Data.DbType.String, false, false, true, 2048)]
        Observaciones = 11,
        
        /// <summary>
        /// NumUT sets the third flag here, while the NumUT of SGALineaOrdenReetiquetadoColumn
        /// leaves it false.
        /// </summary>
        [EnumTextValue("NumUT")]
        [ColumnEnum("NumUT", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
        NumUT = 12,
        
        [EnumTextValue("IdUsuario")]
        [ColumnEnum("IdUsuario", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
        IdUsuario = 13,
        
        [EnumTextValue("FechaAlta")]
        [ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaAlta = 14,
        
        [EnumTextValue("ControlCalidad")]
        [ColumnEnum("ControlCalidad", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        ControlCalidad = 15,
        
        [EnumTextValue("IdSysPalet")]
        [ColumnEnum("IdSysPalet", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysPalet = 16,
    }
    
    
    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: SGAExpedicionPedidoEventHandler
    /// </summary>
    public delegate void SGAExpedicionPedidoEventHandler(Object sender, SGAExpedicionPedidoEventArgs e);
    
    
    /// <summary>
    /// SGALineaOrdenReetiquetadoColumn numbers fifteen columns 1 to 15, with
    /// IdLineaOrdenReetiquetado as its only first-flag member. Only FechaReetiquetado,
    /// IdUsuarioReetiquetado and IdSysPalet set the third flag.
    /// </summary>
    [System.Serializable()]
    public enum SGALineaOrdenReetiquetadoColumn
    {
        
        [EnumTextValue("IdLineaOrdenReetiquetado")]
        [ColumnEnum("IdLineaOrdenReetiquetado", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
        IdLineaOrdenReetiquetado = 1,
        
        [EnumTextValue("IdOrdenReetiquetado")]
        [ColumnEnum("IdOrdenReetiquetado", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
        IdOrdenReetiquetado = 2,
        
        [EnumTextValue("EsPaleOrigenOrdenReetiquetado")]
        [ColumnEnum("EsPaleOrigenOrdenReetiquetado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
        EsPaleOrigenOrdenReetiquetado = 3,
        
        [EnumTextValue("IdArticulo")]
        [ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
        IdArticulo = 4,
        
        [EnumTextValue("IdLote")]
        [ColumnEnum("IdLote", typeof(System.String), System.Data.DbType.String, false, false, false, 30)]
        IdLote = 5,
        
        [EnumTextValue("Matricula")]
        [ColumnEnum("Matricula", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
        Matricula = 6,
        
        /// <summary>
        /// UnidadesInicio and UnidadesFin, values 7 and 8, are Decimal columns whose attributes
        /// differ only in the name, so the name or the value is all that separates them.
        /// </summary>
        [EnumTextValue("UnidadesInicio")]
        [ColumnEnum("UnidadesInicio", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        UnidadesInicio = 7,
        
        [EnumTextValue("UnidadesFin")]
        [ColumnEnum("UnidadesFin", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
        UnidadesFin = 8,
        
        [EnumTextValue("IdUnidadBase")]
        [ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
        IdUnidadBase = 9,
        
        [EnumTextValue("NumUT")]
        [ColumnEnum("NumUT", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        NumUT = 10,
        
        [EnumTextValue("FechaAlta")]
        [ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
        FechaAlta = 11,
        
        [EnumTextValue("FechaReetiquetado")]
        [ColumnEnum("FechaReetiquetado", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
        FechaReetiquetado = 12,
        
        [EnumTextValue("IdUsuarioReetiquetado")]
        [ColumnEnum("IdUsuarioReetiquetado", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
        IdUsuarioReetiquetado = 13,
        
        /// <summary>
        /// EstadoLineaOrdenReetiquetado is an Int32 column with every flag false, and no enum in
        /// this file is bound to it by type.
        /// </summary>
        [EnumTextValue("EstadoLineaOrdenReetiquetado")]
        [ColumnEnum("EstadoLineaOrdenReetiquetado", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
        EstadoLineaOrdenReetiquetado = 14,
        
        /// <summary>
        /// IdSysPalet, value 15, is the last member; it uses Int64 with the third flag true,
        /// matching IdSysPalet in SGAExpedicionPedidoColumn.
        /// </summary>
        [EnumTextValue("IdSysPalet")]
        [ColumnEnum("IdSysPalet", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
        IdSysPalet = 15,
    }
    
    
    /// <summary>
    /// Para aprovechar los eventos lanzados por el objeto, debe utilizar un
    /// manejador de eventos del tipo: SGALineaOrdenReetiquetadoEventHandler
    /// </summary>
    public delegate void SGALineaOrdenReetiquetadoEventHandler(Object sender, SGALineaOrdenReetiquetadoEventArgs e);
}
