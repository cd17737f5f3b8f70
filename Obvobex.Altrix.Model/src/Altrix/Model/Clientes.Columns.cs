/*
 * Describes the Clientes columns as 93 enum members numbered 1 to 93 with no gaps. Each member's
 * EnumTextValue text equals its name. Its ColumnEnum entry gives the column name, CLR type, DbType
 * and three flags, and every string member also carries a trailing number. Because each integer
 * value is written out, adding a member needs a new number and leaves the existing values
 * unchanged. The file also declares the delegate for events that carry ClientesEventArgs.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Columnas de Clientes.
    /// </summary>
    [Serializable]
    public enum ClientesColumn
    {
		/// <summary>
		/// IdCliente is the only member here with the first flag true. Unlike the long identifiers
		/// of CheckList or Cobro, it is typed as a string with a trailing 20.
		/// </summary>
		[EnumTextValue("IdCliente")]
		[ColumnEnum("IdCliente", typeof(string), System.Data.DbType.String, true, false, false, 20)]
		IdCliente = 1
		,
		/// <summary>
		/// IdSysEmpresa is a long with all three flags false, the same combination as every bool
		/// member.
		/// </summary>
		[EnumTextValue("IdSysEmpresa")]
		[ColumnEnum("IdSysEmpresa", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdSysEmpresa = 2
		,
		[EnumTextValue("RazonSocial")]
		[ColumnEnum("RazonSocial", typeof(string), System.Data.DbType.String, false, false, true, 100)]
		RazonSocial = 3
		,
		/// <summary>
		/// CIFDNI carries 15, the same number as Telefono, Telefono2, FAX and IdRegion.
		/// </summary>
		[EnumTextValue("CIFDNI")]
		[ColumnEnum("CIFDNI", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		CIFDNI = 4
		,
		[EnumTextValue("Empresa")]
		[ColumnEnum("Empresa", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		Empresa = 5
		,
		[EnumTextValue("Actividad")]
		[ColumnEnum("Actividad", typeof(string), System.Data.DbType.String, false, false, true, 100)]
		Actividad = 6
		,
		/// <summary>
		/// IdIdioma, IdPais, IdPaisFactura, IdMoneda, IdMonedaComision and IdIncoterm all share the
		/// trailing 3.
		/// </summary>
		[EnumTextValue("IdIdioma")]
		[ColumnEnum("IdIdioma", typeof(string), System.Data.DbType.String, false, false, true,3)]
		IdIdioma = 7
		,
		[EnumTextValue("IdSector")]
		[ColumnEnum("IdSector", typeof(string), System.Data.DbType.String, false, false, true,5)]
		IdSector = 8
		,
		/// <summary>
		/// ObservacionesCliente carries the largest number in the enum, 1500, which matches
		/// Observaciones in CobroColumn.
		/// </summary>
		[EnumTextValue("ObservacionesCliente")]
		[ColumnEnum("ObservacionesCliente", typeof(string), System.Data.DbType.String, false, false, true, 1500)]
		ObservacionesCliente = 9
		,
		/// <summary>
		/// TratamientoIVA is an int with the third flag false, like CopiasAlbaran, CopiasFactura,
		/// ContarPago, TipoComision, TipoAgrupacionAlbaran and SujetoRPAExport. The other int
		/// members set that flag true.
		/// </summary>
		[EnumTextValue("TratamientoIVA")]
		[ColumnEnum("TratamientoIVA", typeof(int), System.Data.DbType.Int32, false, false, false)]
		TratamientoIVA = 10
		,
		/// <summary>
		/// Bloqueado, like every bool member of this enum, has all three flags false.
		/// </summary>
		[EnumTextValue("Bloqueado")]
		[ColumnEnum("Bloqueado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		Bloqueado = 11
		,
		/// <summary>
		/// DtoProntoPago and DtoVentas use DbType.Decimal, while the limit and commission-factor
		/// members use DbType.Currency. SqlClient sends Currency as money, which is limited to four
		/// decimal places, so the two groups are not interchangeable.
		/// </summary>
		[EnumTextValue("DtoProntoPago")]
		[ColumnEnum("DtoProntoPago", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		DtoProntoPago = 12
		,
		/// <summary>
		/// CopiasAlbaran and CopiasFactura are int members with the third flag false, unlike the
		/// payment members that follow.
		/// </summary>
		[EnumTextValue("CopiasAlbaran")]
		[ColumnEnum("CopiasAlbaran", typeof(int), System.Data.DbType.Int32, false, false, false)]
		CopiasAlbaran = 13
		,
		[EnumTextValue("CopiasFactura")]
		[ColumnEnum("CopiasFactura", typeof(int), System.Data.DbType.Int32, false, false, false)]
		CopiasFactura = 14
		,
		/// <summary>
		/// PeriodicidadFacturas is held as text with a trailing 10, not as a numeric or enum type.
		/// </summary>
		[EnumTextValue("PeriodicidadFacturas")]
		[ColumnEnum("PeriodicidadFacturas", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		PeriodicidadFacturas = 15
		,
		/// <summary>
		/// AgruparAlbaranes is a bool, while TipoAgrupacionAlbaran further down is an int; the two
		/// are separate columns.
		/// </summary>
		[EnumTextValue("AgruparAlbaranes")]
		[ColumnEnum("AgruparAlbaranes", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		AgruparAlbaranes = 16
		,
		/// <summary>
		/// NumeroPagos through DiaPago2 are five int members with the third flag true. Their CLR
		/// type is still plain int, so that flag is the only thing that sets them apart from
		/// CopiasAlbaran.
		/// </summary>
		[EnumTextValue("NumeroPagos")]
		[ColumnEnum("NumeroPagos", typeof(int), System.Data.DbType.Int32, false, false, true)]
		NumeroPagos = 17
		,
		[EnumTextValue("DiasPrimerPago")]
		[ColumnEnum("DiasPrimerPago", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiasPrimerPago = 18
		,
		[EnumTextValue("DiasSiguientesPagos")]
		[ColumnEnum("DiasSiguientesPagos", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiasSiguientesPagos = 19
		,
		[EnumTextValue("DiaPago1")]
		[ColumnEnum("DiaPago1", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiaPago1 = 20
		,
		[EnumTextValue("DiaPago2")]
		[ColumnEnum("DiaPago2", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiaPago2 = 21
		,
		/// <summary>
		/// InicioNoPago and FinNoPago are the only DateTime members of this enum, and both set the
		/// third flag true.
		/// </summary>
		[EnumTextValue("InicioNoPago")]
		[ColumnEnum("InicioNoPago", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		InicioNoPago = 22
		,
		[EnumTextValue("FinNoPago")]
		[ColumnEnum("FinNoPago", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FinNoPago = 23
		,
		[EnumTextValue("MantenerCambioDivisa")]
		[ColumnEnum("MantenerCambioDivisa", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		MantenerCambioDivisa = 24
		,
		/// <summary>
		/// IdFormaPago carries 20, while FormaPago further down carries 150; they are separate
		/// columns.
		/// </summary>
		[EnumTextValue("IdFormaPago")]
		[ColumnEnum("IdFormaPago", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdFormaPago = 25
		,
		/// <summary>
		/// IdBanco, IdOficinaBanco, DC and CCC carry 4, 4, 2 and 10, which add up to 20.
		/// CobroColumn repeats these four members with the same numbers.
		/// </summary>
		[EnumTextValue("IdBanco")]
		[ColumnEnum("IdBanco", typeof(string), System.Data.DbType.String, false, false, true, 4)]
		IdBanco = 26
		,
		[EnumTextValue("IdOficinaBanco")]
		[ColumnEnum("IdOficinaBanco", typeof(string), System.Data.DbType.String, false, false, true, 4)]
		IdOficinaBanco = 27
		,
		[EnumTextValue("DC")]
		[ColumnEnum("DC", typeof(string), System.Data.DbType.String, false, false, true, 2)]
		DC = 28
		,
		[EnumTextValue("CCC")]
		[ColumnEnum("CCC", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		CCC = 29
		,
		/// <summary>
		/// IdRepresentante, IdRepresentante2, IdTransportista, IdFormaPago and IdGrupoEmpresarial
		/// carry 20, the same number as IdCliente.
		/// </summary>
		[EnumTextValue("IdRepresentante")]
		[ColumnEnum("IdRepresentante", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdRepresentante = 30
		,
		[EnumTextValue("IdRepresentante2")]
		[ColumnEnum("IdRepresentante2", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdRepresentante2 = 31
		,
		[EnumTextValue("IdTransportista")]
		[ColumnEnum("IdTransportista", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdTransportista = 32
		,
		/// <summary>
		/// IBAN carries 25 and is a column of its own, apart from the four split banking members
		/// above.
		/// </summary>
		[EnumTextValue("IBAN")]
		[ColumnEnum("IBAN", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		IBAN = 33
		,
		[EnumTextValue("IdIncoterm")]
		[ColumnEnum("IdIncoterm", typeof(string), System.Data.DbType.String, false, false, true, 3)]
		IdIncoterm = 34
		,
		/// <summary>
		/// TipoPortes and TipoExpedicion are one-character members with a trailing 1, typed as
		/// string rather than char.
		/// </summary>
		[EnumTextValue("TipoPortes")]
		[ColumnEnum("TipoPortes", typeof(string), System.Data.DbType.String, false, false, true, 1)]
		TipoPortes = 35
		,
		/// <summary>
		/// MunicipioIncoterm carries 75, the same as Municipio and MunicipioFactura.
		/// </summary>
		[EnumTextValue("MunicipioIncoterm")]
		[ColumnEnum("MunicipioIncoterm", typeof(string), System.Data.DbType.String, false, false, true, 75)]
		MunicipioIncoterm = 36
		,
		[EnumTextValue("VencimientoNatural")]
		[ColumnEnum("VencimientoNatural", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		VencimientoNatural = 37
		,
		/// <summary>
		/// CuentaContable is a long rather than a string, with the third flag true.
		/// </summary>
		[EnumTextValue("CuentaContable")]
		[ColumnEnum("CuentaContable", typeof(long), System.Data.DbType.Int64, false, false, true)]
		CuentaContable = 38
		,
		/// <summary>
		/// LimiteCESCESolicitado and LimiteCESCEConcedido leave the third flag false, whereas
		/// LimiteCreditoInterno sets it true. The VM members repeat the same pattern.
		/// </summary>
		[EnumTextValue("LimiteCESCESolicitado")]
		[ColumnEnum("LimiteCESCESolicitado", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		LimiteCESCESolicitado = 39
		,
		[EnumTextValue("LimiteCESCEConcedido")]
		[ColumnEnum("LimiteCESCEConcedido", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		LimiteCESCEConcedido = 40
		,
		[EnumTextValue("Telefono")]
		[ColumnEnum("Telefono", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		Telefono = 41
		,
		[EnumTextValue("Telefono2")]
		[ColumnEnum("Telefono2", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		Telefono2 = 42
		,
		[EnumTextValue("FAX")]
		[ColumnEnum("FAX", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		FAX = 43
		,
		[EnumTextValue("EMail")]
		[ColumnEnum("EMail", typeof(string), System.Data.DbType.String, false, false, true, 100)]
		EMail = 44
		,
		[EnumTextValue("Web")]
		[ColumnEnum("Web", typeof(string), System.Data.DbType.String, false, false, true, 100)]
		Web = 45
		,
		/// <summary>
		/// IdRegion and IdClasificacionCliente carry 15, and IdClasificacionCliente matches the key
		/// of ClasificacionClienteColumn in both type and number.
		/// </summary>
		[EnumTextValue("IdRegion")]
		[ColumnEnum("IdRegion", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		IdRegion = 46
		,
		[EnumTextValue("IdClasificacionCliente")]
		[ColumnEnum("IdClasificacionCliente", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		IdClasificacionCliente = 47
		,
		/// <summary>
		/// Direccion, CodigoPostal, Municipio, Provincia and IdPais carry 200, 10, 75, 75 and 3,
		/// and the Factura members from DireccionFactura onward repeat those numbers.
		/// </summary>
		[EnumTextValue("Direccion")]
		[ColumnEnum("Direccion", typeof(string), System.Data.DbType.String, false, false, true,200)]
		Direccion = 48
		,
		[EnumTextValue("CodigoPostal")]
		[ColumnEnum("CodigoPostal", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		CodigoPostal = 49
		,
		[EnumTextValue("Municipio")]
		[ColumnEnum("Municipio", typeof(string), System.Data.DbType.String, false, false, true, 75)]
		Municipio = 50
		,
		[EnumTextValue("Provincia")]
		[ColumnEnum("Provincia", typeof(string), System.Data.DbType.String, false, false, true, 75)]
		Provincia = 51
		,
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(string), System.Data.DbType.String, false, false, true,3)]
		IdPais = 52
		,
		[EnumTextValue("DireccionFactura")]
		[ColumnEnum("DireccionFactura", typeof(string), System.Data.DbType.String, false, false, true,200)]
		DireccionFactura = 53
		,
		[EnumTextValue("CodigoPostalFactura")]
		[ColumnEnum("CodigoPostalFactura", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		CodigoPostalFactura = 54
		,
		[EnumTextValue("MunicipioFactura")]
		[ColumnEnum("MunicipioFactura", typeof(string), System.Data.DbType.String, false, false, true, 75)]
		MunicipioFactura = 55
		,
		[EnumTextValue("ProvinciaFactura")]
		[ColumnEnum("ProvinciaFactura", typeof(string), System.Data.DbType.String, false, false, true, 75)]
		ProvinciaFactura = 56
		,
		[EnumTextValue("IdPaisFactura")]
		[ColumnEnum("IdPaisFactura", typeof(string), System.Data.DbType.String, false, false, true, 3)]
		IdPaisFactura = 57
		,
		[EnumTextValue("IdMoneda")]
		[ColumnEnum("IdMoneda", typeof(string), System.Data.DbType.String, false, false, true,3)]
		IdMoneda = 58
		,
		[EnumTextValue("AlbaranValorado")]
		[ColumnEnum("AlbaranValorado", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		AlbaranValorado = 59
		,
		/// <summary>
		/// IdCuentaBancaria carries 10, the same as in CobroColumn.
		/// </summary>
		[EnumTextValue("IdCuentaBancaria")]
		[ColumnEnum("IdCuentaBancaria", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdCuentaBancaria = 60
		,
		[EnumTextValue("TipoExpedicion")]
		[ColumnEnum("TipoExpedicion", typeof(string), System.Data.DbType.String, false, false, true, 1)]
		TipoExpedicion = 61
		,
		[EnumTextValue("FormaPago")]
		[ColumnEnum("FormaPago", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		FormaPago = 62
		,
		[EnumTextValue("IdGrupoEmpresarial")]
		[ColumnEnum("IdGrupoEmpresarial", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdGrupoEmpresarial = 63
		,
		[EnumTextValue("ContarPago")]
		[ColumnEnum("ContarPago", typeof(int), System.Data.DbType.Int32, false, false, false)]
		ContarPago = 64
		,
		/// <summary>
		/// RazonSocialFactura carries 150 while RazonSocial carries 100, so a 150-character value
		/// taken from the first is longer than the number given to the second.
		/// </summary>
		[EnumTextValue("RazonSocialFactura")]
		[ColumnEnum("RazonSocialFactura", typeof(string), System.Data.DbType.String, false, false, true,150)]
		RazonSocialFactura = 65
		,
		[EnumTextValue("ExtensionTelefono")]
		[ColumnEnum("ExtensionTelefono", typeof(string), System.Data.DbType.String, false, false, true, 5)]
		ExtensionTelefono = 66
		,
		[EnumTextValue("RefCliente")]
		[ColumnEnum("RefCliente", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		RefCliente = 67
		,
		/// <summary>
		/// FactorComision and TipoComision repeat the types, DbTypes and flags of the members with
		/// the same names in ComisionistaColumn.
		/// </summary>
		[EnumTextValue("FactorComision")]
		[ColumnEnum("FactorComision", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		FactorComision = 68
		,
		[EnumTextValue("TipoComision")]
		[ColumnEnum("TipoComision", typeof(int), System.Data.DbType.Int32, false, false, false)]
		TipoComision = 69
		,
		/// <summary>
		/// IdContinente, IdDomicilioEnvio, IdDomicilioConsignado, IdTipoTransaccion and
		/// IdTipoPlanificacion are int members with the third flag true.
		/// </summary>
		[EnumTextValue("IdContinente")]
		[ColumnEnum("IdContinente", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdContinente = 70
		,
		[EnumTextValue("IdDomicilioEnvio")]
		[ColumnEnum("IdDomicilioEnvio", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdDomicilioEnvio = 71
		,
		/// <summary>
		/// IdSysStamp is the only byte-array member among these enums, and SqlClient sends
		/// DbType.Binary as varbinary.
		/// </summary>
		[EnumTextValue("IdSysStamp")]
		[ColumnEnum("IdSysStamp", typeof(Byte[]), System.Data.DbType.Binary, false, false, false)]
		IdSysStamp = 72
		,
		/// <summary>
		/// IdAtradius carries 8, and SujetoAtradius is a separate bool.
		/// </summary>
		[EnumTextValue("IdAtradius")]
		[ColumnEnum("IdAtradius", typeof(string), System.Data.DbType.String, false, false, true,8)]
		IdAtradius = 73
		,
		[EnumTextValue("SujetoAtradius")]
		[ColumnEnum("SujetoAtradius", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		SujetoAtradius = 74
		,
		[EnumTextValue("OcultarEnPlanning")]
		[ColumnEnum("OcultarEnPlanning", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		OcultarEnPlanning = 75
		,
		[EnumTextValue("DestinatariosEnPlanning")]
		[ColumnEnum("DestinatariosEnPlanning", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		DestinatariosEnPlanning = 76
		,
		[EnumTextValue("CriticoPago")]
		[ColumnEnum("CriticoPago", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		CriticoPago = 77
		,
		[EnumTextValue("ReclamacionPara")]
		[ColumnEnum("ReclamacionPara", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		ReclamacionPara = 78
		,
		[EnumTextValue("ReclamacionCopia")]
		[ColumnEnum("ReclamacionCopia", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		ReclamacionCopia = 79
		,
		/// <summary>
		/// SujetoRPA is a bool but SujetoRPAExport is an int, so the two cannot be read with the
		/// same conversion.
		/// </summary>
		[EnumTextValue("SujetoRPA")]
		[ColumnEnum("SujetoRPA", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		SujetoRPA = 80
		,
		[EnumTextValue("IdDomicilioConsignado")]
		[ColumnEnum("IdDomicilioConsignado", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdDomicilioConsignado = 81
		,
		[EnumTextValue("IdMonedaComision")]
		[ColumnEnum("IdMonedaComision", typeof(string), System.Data.DbType.String, false, false, true, 3)]
		IdMonedaComision = 82
		,
		[EnumTextValue("IdTipoTransaccion")]
		[ColumnEnum("IdTipoTransaccion", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdTipoTransaccion = 83
		,
		[EnumTextValue("SujetoRPAExport")]
		[ColumnEnum("SujetoRPAExport", typeof(int), System.Data.DbType.Int32, false, false, false)]
		SujetoRPAExport = 84
		,
		/// <summary>
		/// DtoVentas sets the third flag true, while DtoProntoPago, also DbType.Decimal, leaves it
		/// false.
		/// </summary>
		[EnumTextValue("DtoVentas")]
		[ColumnEnum("DtoVentas", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		DtoVentas = 85
		,
		[EnumTextValue("LimiteCreditoInterno")]
		[ColumnEnum("LimiteCreditoInterno", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		LimiteCreditoInterno = 86
		,
		[EnumTextValue("IdTarifa")]
		[ColumnEnum("IdTarifa", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdTarifa = 87
		,
		[EnumTextValue("TipoAgrupacionAlbaran")]
		[ColumnEnum("TipoAgrupacionAlbaran", typeof(int), System.Data.DbType.Int32, false, false, false)]
		TipoAgrupacionAlbaran = 88
		,
		[EnumTextValue("ValidarTickets")]
		[ColumnEnum("ValidarTickets", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		ValidarTickets = 89
		,
		[EnumTextValue("LimiteCreditoInternoVM")]
		[ColumnEnum("LimiteCreditoInternoVM", typeof(decimal), System.Data.DbType.Currency, false, false, true)]
		LimiteCreditoInternoVM = 90
		,
		[EnumTextValue("LimiteCESCESolicitadoVM")]
		[ColumnEnum("LimiteCESCESolicitadoVM", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		LimiteCESCESolicitadoVM = 91
		,
		[EnumTextValue("LimiteCESCEConcedidoVM")]
		[ColumnEnum("LimiteCESCEConcedidoVM", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		LimiteCESCEConcedidoVM = 92
		,
		/// <summary>
		/// IdTipoPlanificacion holds the last value, 93, so a new member continues from 94 and the
		/// existing numbers stay where they are.
		/// </summary>
		[EnumTextValue("IdTipoPlanificacion")]
		[ColumnEnum("IdTipoPlanificacion", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdTipoPlanificacion = 93
    }

	/// <summary>
	/// Follows the sender-plus-event-args shape of the standard .NET event pattern, using
	/// ClientesEventArgs.
	/// </summary>
	public delegate void ClientesEventHandler(object sender, ClientesEventArgs e);
}
