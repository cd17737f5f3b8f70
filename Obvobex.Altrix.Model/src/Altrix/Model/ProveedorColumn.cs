/*
 * Names the 74 columns of the Proveedor record as enum members numbered 1 to 74 without gaps. Each
 * has a text value equal to its name and a ColumnEnum attribute with the column name, CLR type,
 * DbType, three flags and, for string columns, a length. Only IdProveedor has the first flag set,
 * the second flag is false throughout, and the third varies from member to member. Because the
 * values are explicit, moving a member keeps its number, while renumbering changes what any stored
 * or cast integer maps to.
 */
namespace Obvobex.Altrix.Model
{
    using System;


    /// <summary>
    /// Proveedor
    /// </summary>
    [Serializable]
    public enum ProveedorColumn
	{
		/// <summary>
		/// The key is a string of up to 20 characters, the same length used for IdDepartamento,
		/// IdFormaPago and IdRepresentante here and for IdProveedor in ProyectoColumn.
		/// </summary>
		[EnumTextValue("IdProveedor")] [ColumnEnum("IdProveedor", typeof(string), System.Data.DbType.String, true, false, false, 20)] IdProveedor = 1,
		[EnumTextValue("RazonSocial")] [ColumnEnum("RazonSocial", typeof(string), System.Data.DbType.String, false, false, true, 100)] RazonSocial = 2,
		[EnumTextValue("CIFDNI")] [ColumnEnum("CIFDNI", typeof(string), System.Data.DbType.String, false, false, true, 15)] CIFDNI = 3,
		/// <summary>
		/// IdSysEmpresa is a long with the third flag false, unlike most reference columns in this
		/// enum, which have it true.
		/// </summary>
		[EnumTextValue("IdSysEmpresa")] [ColumnEnum("IdSysEmpresa", typeof(long), System.Data.DbType.Int64, false, false, false)] IdSysEmpresa = 4,
		[EnumTextValue("Empresa")] [ColumnEnum("Empresa", typeof(string), System.Data.DbType.String, false, false, true, 150)] Empresa = 5,
		[EnumTextValue("Actividad")] [ColumnEnum("Actividad", typeof(string), System.Data.DbType.String, false, false, true, 100)] Actividad = 6,
		/// <summary>
		/// Every bool column here has the third flag false: Homologado, Bloqueado,
		/// MantenerCambioDivisa, VencimientoNatural, EsFabricante, EsTrader and HomologadoEUDR.
		/// </summary>
		[EnumTextValue("Homologado")] [ColumnEnum("Homologado", typeof(bool), System.Data.DbType.Boolean, false, false, false)] Homologado = 7,
		[EnumTextValue("IdDepartamento")] [ColumnEnum("IdDepartamento", typeof(string), System.Data.DbType.String, false, false, true, 20)] IdDepartamento = 8,
		[EnumTextValue("IdClasificacionProveedor")] [ColumnEnum("IdClasificacionProveedor", typeof(string), System.Data.DbType.String, false, false, true, 15)] IdClasificacionProveedor = 9,
		[EnumTextValue("IdClienteDelProveedor")] [ColumnEnum("IdClienteDelProveedor", typeof(string), System.Data.DbType.String, false, false, true, 20)] IdClienteDelProveedor = 10,
		/// <summary>
		/// IdIdioma, IdIncoterm, IdPais, IdMoneda and IdMonedaComision all declare a length of 3.
		/// </summary>
		[EnumTextValue("IdIdioma")] [ColumnEnum("IdIdioma", typeof(string), System.Data.DbType.String, false, false, true, 3)] IdIdioma = 11,
		[EnumTextValue("IdSector")] [ColumnEnum("IdSector", typeof(string), System.Data.DbType.String, false, false, true, 5)] IdSector = 12,
		[EnumTextValue("ObservacionesProveedor")] [ColumnEnum("ObservacionesProveedor", typeof(string), System.Data.DbType.String, false, false, true, 1024)] ObservacionesProveedor = 13,
		/// <summary>
		/// TratamientoIVA is an int with the third flag false, whereas the neighbouring ints from
		/// NumeroPagos through DiaPago2 have it true.
		/// </summary>
		[EnumTextValue("TratamientoIVA")] [ColumnEnum("TratamientoIVA", typeof(int), System.Data.DbType.Int32, false, false, false)] TratamientoIVA = 14,
		[EnumTextValue("Bloqueado")] [ColumnEnum("Bloqueado", typeof(bool), System.Data.DbType.Boolean, false, false, false)] Bloqueado = 15,
		/// <summary>
		/// DtoProntoPago maps decimal to DbType.Decimal, while ImporteTransporte and FactorComision
		/// further down map the same CLR type to DbType.Currency. A new decimal column has to pick
		/// one of the two.
		/// </summary>
		[EnumTextValue("DtoProntoPago")] [ColumnEnum("DtoProntoPago", typeof(decimal), System.Data.DbType.Decimal, false, false, true)] DtoProntoPago = 16,
		[EnumTextValue("NumeroPagos")] [ColumnEnum("NumeroPagos", typeof(int), System.Data.DbType.Int32, false, false, true)] NumeroPagos = 17,
		[EnumTextValue("DiasPrimerPago")] [ColumnEnum("DiasPrimerPago", typeof(int), System.Data.DbType.Int32, false, false, true)] DiasPrimerPago = 18,
		[EnumTextValue("DiasSiguientesPagos")] [ColumnEnum("DiasSiguientesPagos", typeof(int), System.Data.DbType.Int32, false, false, true)] DiasSiguientesPagos = 19,
		[EnumTextValue("DiaPago1")] [ColumnEnum("DiaPago1", typeof(int), System.Data.DbType.Int32, false, false, true)] DiaPago1 = 20,
		[EnumTextValue("DiaPago2")] [ColumnEnum("DiaPago2", typeof(int), System.Data.DbType.Int32, false, false, true)] DiaPago2 = 21,
		/// <summary>
		/// InicioNoPago and FinNoPago, values 22 and 23, form a DateTime pair, both with the third
		/// flag true.
		/// </summary>
		[EnumTextValue("InicioNoPago")] [ColumnEnum("InicioNoPago", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)] InicioNoPago = 22,
		[EnumTextValue("FinNoPago")] [ColumnEnum("FinNoPago", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)] FinNoPago = 23,
		[EnumTextValue("MantenerCambioDivisa")] [ColumnEnum("MantenerCambioDivisa", typeof(bool), System.Data.DbType.Boolean, false, false, false)] MantenerCambioDivisa = 24,
		[EnumTextValue("IdFormaPago")] [ColumnEnum("IdFormaPago", typeof(string), System.Data.DbType.String, false, false, true, 20)] IdFormaPago = 25,
		/// <summary>
		/// IdBanco and IdOficinaBanco each allow 4 characters.
		/// </summary>
		[EnumTextValue("IdBanco")] [ColumnEnum("IdBanco", typeof(string), System.Data.DbType.String, false, false, true, 4)] IdBanco = 26,
		[EnumTextValue("IdOficinaBanco")] [ColumnEnum("IdOficinaBanco", typeof(string), System.Data.DbType.String, false, false, true, 4)] IdOficinaBanco = 27,
		[EnumTextValue("DC")] [ColumnEnum("DC", typeof(string), System.Data.DbType.String, false, false, true, 2)] DC = 28,
		[EnumTextValue("CCC")] [ColumnEnum("CCC", typeof(string), System.Data.DbType.String, false, false, true, 10)] CCC = 29,
		[EnumTextValue("IdTransportista")] [ColumnEnum("IdTransportista", typeof(string), System.Data.DbType.String, false, false, true, 20)] IdTransportista = 30,
		/// <summary>
		/// IBAN allows 25 characters, the widest of the columns from IdBanco to IBAN.
		/// </summary>
		[EnumTextValue("IBAN")] [ColumnEnum("IBAN", typeof(string), System.Data.DbType.String, false, false, true, 25)] IBAN = 31,
		[EnumTextValue("IdIncoterm")] [ColumnEnum("IdIncoterm", typeof(string), System.Data.DbType.String, false, false, true, 3)] IdIncoterm = 32,
		/// <summary>
		/// TipoPortes and TipoExpedicion are strings of length 1, so each holds a single character.
		/// </summary>
		[EnumTextValue("TipoPortes")] [ColumnEnum("TipoPortes", typeof(string), System.Data.DbType.String, false, false, true, 1)] TipoPortes = 33,
		[EnumTextValue("MunicipioIncoterm")] [ColumnEnum("MunicipioIncoterm", typeof(string), System.Data.DbType.String, false, false, true, 75)] MunicipioIncoterm = 34,
		[EnumTextValue("VencimientoNatural")] [ColumnEnum("VencimientoNatural", typeof(bool), System.Data.DbType.Boolean, false, false, false)] VencimientoNatural = 35,
		/// <summary>
		/// CuentaContable uses long and DbType.Int64 rather than a string, with the third flag
		/// true.
		/// </summary>
		[EnumTextValue("CuentaContable")] [ColumnEnum("CuentaContable", typeof(long), System.Data.DbType.Int64, false, false, true)] CuentaContable = 36,
		/// <summary>
		/// Telefono, Telefono2 and FAX share a length of 15, while ExtensionTelefono at value 53
		/// allows 5.
		/// </summary>
		[EnumTextValue("Telefono")] [ColumnEnum("Telefono", typeof(string), System.Data.DbType.String, false, false, true, 15)] Telefono = 37,
		[EnumTextValue("Telefono2")] [ColumnEnum("Telefono2", typeof(string), System.Data.DbType.String, false, false, true, 15)] Telefono2 = 38,
		[EnumTextValue("FAX")] [ColumnEnum("FAX", typeof(string), System.Data.DbType.String, false, false, true, 15)] FAX = 39,
		/// <summary>
		/// EMail and Web both allow 100 characters.
		/// </summary>
		[EnumTextValue("EMail")] [ColumnEnum("EMail", typeof(string), System.Data.DbType.String, false, false, true, 100)] EMail = 40,
		[EnumTextValue("Web")] [ColumnEnum("Web", typeof(string), System.Data.DbType.String, false, false, true, 100)] Web = 41,
		[EnumTextValue("IdRegion")] [ColumnEnum("IdRegion", typeof(string), System.Data.DbType.String, false, false, true, 15)] IdRegion = 42,
		/// <summary>
		/// Direccion allows 200 characters. Municipio, Provincia and MunicipioIncoterm each allow
		/// 75, the same as Provincia in ProvinciasColumn.
		/// </summary>
		[EnumTextValue("Direccion")] [ColumnEnum("Direccion", typeof(string), System.Data.DbType.String, false, false, true, 200)] Direccion = 43,
		[EnumTextValue("CodigoPostal")] [ColumnEnum("CodigoPostal", typeof(string), System.Data.DbType.String, false, false, true, 10)] CodigoPostal = 44,
		[EnumTextValue("Municipio")] [ColumnEnum("Municipio", typeof(string), System.Data.DbType.String, false, false, true, 75)] Municipio = 45,
		[EnumTextValue("Provincia")] [ColumnEnum("Provincia", typeof(string), System.Data.DbType.String, false, false, true, 75)] Provincia = 46,
		[EnumTextValue("IdPais")] [ColumnEnum("IdPais", typeof(string), System.Data.DbType.String, false, false, true, 3)] IdPais = 47,
		[EnumTextValue("IdMoneda")] [ColumnEnum("IdMoneda", typeof(string), System.Data.DbType.String, false, false, true, 3)] IdMoneda = 48,
		[EnumTextValue("TipoExpedicion")] [ColumnEnum("TipoExpedicion", typeof(string), System.Data.DbType.String, false, false, true, 1)] TipoExpedicion = 49,
		/// <summary>
		/// FormaPago, at 50, is a 150-character text column separate from the 20-character
		/// IdFormaPago at 25.
		/// </summary>
		[EnumTextValue("FormaPago")] [ColumnEnum("FormaPago", typeof(string), System.Data.DbType.String, false, false, true, 150)] FormaPago = 50,
		[EnumTextValue("IdGrupoEmpresarial")] [ColumnEnum("IdGrupoEmpresarial", typeof(string), System.Data.DbType.String, false, false, true, 20)] IdGrupoEmpresarial = 51,
		[EnumTextValue("ContarPago")] [ColumnEnum("ContarPago", typeof(int), System.Data.DbType.Int32, false, false, true)] ContarPago = 52,
		[EnumTextValue("ExtensionTelefono")] [ColumnEnum("ExtensionTelefono", typeof(string), System.Data.DbType.String, false, false, true, 5)] ExtensionTelefono = 53,
		[EnumTextValue("RefProveedor")] [ColumnEnum("RefProveedor", typeof(string), System.Data.DbType.String, false, false, true, 25)] RefProveedor = 54,
		[EnumTextValue("TiempoEntregaPedido")] [ColumnEnum("TiempoEntregaPedido", typeof(int), System.Data.DbType.Int32, false, false, true)] TiempoEntregaPedido = 55,
		/// <summary>
		/// EsFabricante at 56 and EsTrader at 70 are bool columns placed apart, so the numbering
		/// does not group related columns.
		/// </summary>
		[EnumTextValue("EsFabricante")] [ColumnEnum("EsFabricante", typeof(bool), System.Data.DbType.Boolean, false, false, false)] EsFabricante = 56,
		/// <summary>
		/// IdDomicilioEnvio, IdDomicilioFactura and IdDomicilioProcedencia are ints with the third
		/// flag true, numbered 57, 58 and 71.
		/// </summary>
		[EnumTextValue("IdDomicilioEnvio")] [ColumnEnum("IdDomicilioEnvio", typeof(int), System.Data.DbType.Int32, false, false, true)] IdDomicilioEnvio = 57,
		[EnumTextValue("IdDomicilioFactura")] [ColumnEnum("IdDomicilioFactura", typeof(int), System.Data.DbType.Int32, false, false, true)] IdDomicilioFactura = 58,
		/// <summary>
		/// ImporteTransporte and FactorComision map decimal to DbType.Currency and have the third
		/// flag false. In ProyectoColumn, FactorComision also uses Currency but has the third flag
		/// true.
		/// </summary>
		[EnumTextValue("ImporteTransporte")] [ColumnEnum("ImporteTransporte", typeof(decimal), System.Data.DbType.Currency, false, false, false)] ImporteTransporte = 59,
		[EnumTextValue("DtoCompras")] [ColumnEnum("DtoCompras", typeof(decimal), System.Data.DbType.Decimal, false, false, true)] DtoCompras = 60,
		[EnumTextValue("IdRepresentante")] [ColumnEnum("IdRepresentante", typeof(string), System.Data.DbType.String, false, false, true, 20)] IdRepresentante = 61,
		[EnumTextValue("TipoComision")] [ColumnEnum("TipoComision", typeof(int), System.Data.DbType.Int32, false, false, false)] TipoComision = 62,
		[EnumTextValue("FactorComision")] [ColumnEnum("FactorComision", typeof(decimal), System.Data.DbType.Currency, false, false, false)] FactorComision = 63,
		/// <summary>
		/// PorcentajeRetencion uses DbType.Decimal with the third flag false, unlike DtoProntoPago
		/// and DtoCompras, which have it true.
		/// </summary>
		[EnumTextValue("PorcentajeRetencion")] [ColumnEnum("PorcentajeRetencion", typeof(decimal), System.Data.DbType.Decimal, false, false, false)] PorcentajeRetencion = 64,
		/// <summary>
		/// IdSysStamp is the only byte[] member. It maps to DbType.Binary, has no length argument
		/// and has the third flag false.
		/// </summary>
		[EnumTextValue("IdSysStamp")] [ColumnEnum("IdSysStamp", typeof(byte[]), System.Data.DbType.Binary, false, false, false)] IdSysStamp = 65,
		[EnumTextValue("IdMonedaComision")] [ColumnEnum("IdMonedaComision", typeof(string), System.Data.DbType.String, false, false, true, 3)] IdMonedaComision = 66,
		/// <summary>
		/// IdTipoTransaccion and IdContinente are ints and IdTarifa is a long, all three with the
		/// third flag true.
		/// </summary>
		[EnumTextValue("IdTipoTransaccion")] [ColumnEnum("IdTipoTransaccion", typeof(int), System.Data.DbType.Int32, false, false, true)] IdTipoTransaccion = 67,
		[EnumTextValue("IdContinente")] [ColumnEnum("IdContinente", typeof(int), System.Data.DbType.Int32, false, false, true)] IdContinente = 68,
		[EnumTextValue("IdTarifa")] [ColumnEnum("IdTarifa", typeof(long), System.Data.DbType.Int64, false, false, true)] IdTarifa = 69,
		[EnumTextValue("EsTrader")] [ColumnEnum("EsTrader", typeof(bool), System.Data.DbType.Boolean, false, false, false)] EsTrader = 70,
		[EnumTextValue("IdDomicilioProcedencia")] [ColumnEnum("IdDomicilioProcedencia", typeof(int), System.Data.DbType.Int32, false, false, true)] IdDomicilioProcedencia = 71,
		/// <summary>
		/// FechaHomologacion is 72 while Homologado is 7, so the values say nothing about which
		/// columns belong together.
		/// </summary>
		[EnumTextValue("FechaHomologacion")] [ColumnEnum("FechaHomologacion", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)] FechaHomologacion = 72,
		/// <summary>
		/// HomologadoEUDR and FechaHomologacionEUDR repeat the Homologado and FechaHomologacion
		/// pattern as the last values, 73 and 74: a bool with the third flag false and a DateTime
		/// with it true.
		/// </summary>
		[EnumTextValue("HomologadoEUDR")] [ColumnEnum("HomologadoEUDR", typeof(bool), System.Data.DbType.Boolean, false, false, false)] HomologadoEUDR = 73,
		[EnumTextValue("FechaHomologacionEUDR")] [ColumnEnum("FechaHomologacionEUDR", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)] FechaHomologacionEUDR = 74,
	}
}
