/*
 * Enumerates the 72 columns of the Ofertas record, numbered 1 to 72 in declaration order. Each
 * member is tagged with its text name and a ColumnEnum descriptor of CLR type, DbType, three flags
 * and, on each String column, a trailing number. A separate OfertaPara enum lists two int values
 * under the same name as the Int32 OfertaPara column, so a cast moves a value between them. An
 * OfertasEventHandler delegate follows the column enum.
 */
using System;
using System.Data;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Cliente is 0, so default(OfertaPara) and any zero read into this type mean Cliente. The
	/// values are plain ints, so a cast from an Int32 accepts numbers other than 0 and 1 without
	/// error.
	/// </summary>
	public enum OfertaPara {
		Cliente = 0,
		RepresentantedeZona = 1
	}
	
	/// <summary>
	/// Serializable enums are written by their numeric value in .NET binary serialization, so
	/// renumbering a member changes what an already stored value decodes to.
	/// </summary>
	[Serializable()]
	public enum OfertasColumn {
		/// <summary>
		/// IdSysOferta, at value 3, is the only member of this enum with the first flag set.
		/// EjercicioOferta and IdOferta before it leave all three flags clear.
		/// </summary>
		[EnumTextValue("EjercicioOferta")][ColumnEnum("EjercicioOferta", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]EjercicioOferta = 1,
		[EnumTextValue("IdOferta")][ColumnEnum("IdOferta", typeof(System.String), System.Data.DbType.String, false, false,  false, 15)]IdOferta = 2,
		[EnumTextValue("IdSysOferta")][ColumnEnum("IdSysOferta", typeof(System.Int64), System.Data.DbType.Int64, true, false,  false)]IdSysOferta = 3,
		/// <summary>
		/// FechaOferta leaves the third flag clear, while the two contract dates after IdCliente
		/// set it.
		/// </summary>
		[EnumTextValue("FechaOferta")][ColumnEnum("FechaOferta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  false)]FechaOferta = 4,
		[EnumTextValue("IdCliente")][ColumnEnum("IdCliente", typeof(System.String), System.Data.DbType.String, false, false,  false, 20)]IdCliente = 5,
		[EnumTextValue("FechaInicioContrato")][ColumnEnum("FechaInicioContrato", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FechaInicioContrato = 6,
		[EnumTextValue("FechaFinContrato")][ColumnEnum("FechaFinContrato", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FechaFinContrato = 7,
		[EnumTextValue("NumLineas")][ColumnEnum("NumLineas", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]NumLineas = 8,
		[EnumTextValue("TextoIntroductorioOferta")][ColumnEnum("TextoIntroductorioOferta", typeof(System.String), System.Data.DbType.String, false, false,  true, 255)]TextoIntroductorioOferta = 9,
		[EnumTextValue("TextoCierreOfertas")][ColumnEnum("TextoCierreOfertas", typeof(System.String), System.Data.DbType.String, false, false,  true, 255)]TextoCierreOfertas = 10,
		[EnumTextValue("ObservacionesOferta")][ColumnEnum("ObservacionesOferta", typeof(System.String), System.Data.DbType.String, false, false,  true, 255)]ObservacionesOferta = 11,
		[EnumTextValue("PeriodoValidezOferta")][ColumnEnum("PeriodoValidezOferta", typeof(System.String), System.Data.DbType.String, false, false,  true, 100)]PeriodoValidezOferta = 12,
		[EnumTextValue("EstadoOferta")][ColumnEnum("EstadoOferta", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]EstadoOferta = 13,
		/// <summary>
		/// The four totals BaseImponible, ImporteTotal, ImporteIVA and ImporteDtoProntoPago map
		/// decimal to DbType.Currency with the third flag clear. DtoProntoPago below uses
		/// DbType.Decimal instead.
		/// </summary>
		[EnumTextValue("BaseImponible")][ColumnEnum("BaseImponible", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]BaseImponible = 14,
		[EnumTextValue("ImporteTotal")][ColumnEnum("ImporteTotal", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]ImporteTotal = 15,
		[EnumTextValue("ImporteIVA")][ColumnEnum("ImporteIVA", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]ImporteIVA = 16,
		[EnumTextValue("ImporteDtoProntoPago")][ColumnEnum("ImporteDtoProntoPago", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]ImporteDtoProntoPago = 17,
		[EnumTextValue("TratamientoIVA")][ColumnEnum("TratamientoIVA", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]TratamientoIVA = 18,
		[EnumTextValue("DtoProntoPago")][ColumnEnum("DtoProntoPago", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  false)]DtoProntoPago = 19,
		[EnumTextValue("IdRepresentante")][ColumnEnum("IdRepresentante", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdRepresentante = 20,
		[EnumTextValue("IdRepresentante2")][ColumnEnum("IdRepresentante2", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdRepresentante2 = 21,
		/// <summary>
		/// IdMoneda has trailing number 3, like IdPais, IdIncoterm and both commission currency
		/// members, but it is the only one of them with the third flag clear.
		/// </summary>
		[EnumTextValue("IdMoneda")][ColumnEnum("IdMoneda", typeof(System.String), System.Data.DbType.String, false, false,  false, 3)]IdMoneda = 22,
		/// <summary>
		/// Every member from IdDomicilioOferta through IdPais, the address block, sets the third
		/// flag.
		/// </summary>
		[EnumTextValue("IdDomicilioOferta")][ColumnEnum("IdDomicilioOferta", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdDomicilioOferta = 23,
		[EnumTextValue("Direccion")][ColumnEnum("Direccion", typeof(System.String), System.Data.DbType.String, false, false,  true, 200)]Direccion = 24,
		[EnumTextValue("CodigoPostal")][ColumnEnum("CodigoPostal", typeof(System.String), System.Data.DbType.String, false, false,  true, 10)]CodigoPostal = 25,
		[EnumTextValue("Municipio")][ColumnEnum("Municipio", typeof(System.String), System.Data.DbType.String, false, false,  true, 75)]Municipio = 26,
		[EnumTextValue("Provincia")][ColumnEnum("Provincia", typeof(System.String), System.Data.DbType.String, false, false,  true, 75)]Provincia = 27,
		[EnumTextValue("IdPais")][ColumnEnum("IdPais", typeof(System.String), System.Data.DbType.String, false, false,  true, 3)]IdPais = 28,
		/// <summary>
		/// The payment-term members from IdFormaPago to FinNoPago all set the third flag.
		/// NumeroPagos and the day counts are Int32, and InicioNoPago and FinNoPago are DateTime.
		/// </summary>
		[EnumTextValue("IdFormaPago")][ColumnEnum("IdFormaPago", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdFormaPago = 29,
		[EnumTextValue("FormaPago")][ColumnEnum("FormaPago", typeof(System.String), System.Data.DbType.String, false, false,  true, 150)]FormaPago = 30,
		[EnumTextValue("NumeroPagos")][ColumnEnum("NumeroPagos", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]NumeroPagos = 31,
		[EnumTextValue("DiasPrimerPago")][ColumnEnum("DiasPrimerPago", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]DiasPrimerPago = 32,
		[EnumTextValue("DiasSiguientesPagos")][ColumnEnum("DiasSiguientesPagos", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]DiasSiguientesPagos = 33,
		[EnumTextValue("DiaPago1")][ColumnEnum("DiaPago1", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]DiaPago1 = 34,
		[EnumTextValue("DiaPago2")][ColumnEnum("DiaPago2", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]DiaPago2 = 35,
		[EnumTextValue("InicioNoPago")][ColumnEnum("InicioNoPago", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]InicioNoPago = 36,
		[EnumTextValue("FinNoPago")][ColumnEnum("FinNoPago", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FinNoPago = 37,
		/// <summary>
		/// TipoPortes and TipoExpedicion are String members with trailing number 1, the smallest in
		/// this enum.
		/// </summary>
		[EnumTextValue("TipoPortes")][ColumnEnum("TipoPortes", typeof(System.String), System.Data.DbType.String, false, false,  true, 1)]TipoPortes = 38,
		[EnumTextValue("IdIncoterm")][ColumnEnum("IdIncoterm", typeof(System.String), System.Data.DbType.String, false, false,  true, 3)]IdIncoterm = 39,
		[EnumTextValue("MunicipioIncoterm")][ColumnEnum("MunicipioIncoterm", typeof(System.String), System.Data.DbType.String, false, false,  true, 75)]MunicipioIncoterm = 40,
		/// <summary>
		/// VencimientoNatural and EntregaUnica leave the third flag clear; among the Boolean
		/// members, only ValidarCentroProductivo sets it.
		/// </summary>
		[EnumTextValue("VencimientoNatural")][ColumnEnum("VencimientoNatural", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]VencimientoNatural = 41,
		[EnumTextValue("AtencionDe")][ColumnEnum("AtencionDe", typeof(System.String), System.Data.DbType.String, false, false,  true, 100)]AtencionDe = 42,
		[EnumTextValue("ConCopia")][ColumnEnum("ConCopia", typeof(System.String), System.Data.DbType.String, false, false,  true, 100)]ConCopia = 43,
		/// <summary>
		/// In the first commission set, TipoComision, FactorComision and ImporteComision leave the
		/// third flag clear and only IdMonedaComision sets it. The second set, from TipoComision2
		/// to IdMonedaComision2, sets it on all four members.
		/// </summary>
		[EnumTextValue("TipoComision")][ColumnEnum("TipoComision", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]TipoComision = 44,
		/// <summary>
		/// FactorComision maps decimal to DbType.Currency, while FactorCambioDivisas and the
		/// percentage members use DbType.Decimal.
		/// </summary>
		[EnumTextValue("FactorComision")][ColumnEnum("FactorComision", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]FactorComision = 45,
		[EnumTextValue("ImporteComision")][ColumnEnum("ImporteComision", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]ImporteComision = 46,
		/// <summary>
		/// This member shares its name with the OfertaPara enum above, whose values 0 and 1 fit
		/// this Int32 column.
		/// </summary>
		[EnumTextValue("OfertaPara")][ColumnEnum("OfertaPara", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]OfertaPara = 47,
		[EnumTextValue("FactorCambioDivisas")][ColumnEnum("FactorCambioDivisas", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  false)]FactorCambioDivisas = 48,
		/// <summary>
		/// IdContacto is one of three Int64 members, along with IdSysOferta and IdTarifa. It and
		/// IdTarifa set the third flag.
		/// </summary>
		[EnumTextValue("IdContacto")][ColumnEnum("IdContacto", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]IdContacto = 49,
		[EnumTextValue("ContarPago")][ColumnEnum("ContarPago", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]ContarPago = 50,
		[EnumTextValue("EntregaUnica")][ColumnEnum("EntregaUnica", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]EntregaUnica = 51,
		[EnumTextValue("IdClienteDestino")][ColumnEnum("IdClienteDestino", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdClienteDestino = 52,
		/// <summary>
		/// The charges GastosTransporte, GastosFletes and GastosSeguros use DbType.Currency, and
		/// PorcentajeGastosSeguros beside them uses DbType.Decimal. All four leave the third flag
		/// clear.
		/// </summary>
		[EnumTextValue("GastosTransporte")][ColumnEnum("GastosTransporte", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]GastosTransporte = 53,
		[EnumTextValue("GastosFletes")][ColumnEnum("GastosFletes", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]GastosFletes = 54,
		[EnumTextValue("GastosSeguros")][ColumnEnum("GastosSeguros", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]GastosSeguros = 55,
		[EnumTextValue("PorcentajeGastosSeguros")][ColumnEnum("PorcentajeGastosSeguros", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  false)]PorcentajeGastosSeguros = 56,
		[EnumTextValue("TipoExpedicion")][ColumnEnum("TipoExpedicion", typeof(System.String), System.Data.DbType.String, false, false,  true, 1)]TipoExpedicion = 57,
		[EnumTextValue("IdMonedaComision")][ColumnEnum("IdMonedaComision", typeof(System.String), System.Data.DbType.String, false, false,  true, 3)]IdMonedaComision = 58,
		[EnumTextValue("Nombre")][ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false,  true, 75)]Nombre = 59,
		[EnumTextValue("FechaConfirmacionContrato")][ColumnEnum("FechaConfirmacionContrato", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FechaConfirmacionContrato = 60,
		/// <summary>
		/// PorcentajeEsperanza is Int32, unlike the decimal percentage members, and it sets the
		/// third flag.
		/// </summary>
		[EnumTextValue("PorcentajeEsperanza")][ColumnEnum("PorcentajeEsperanza", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]PorcentajeEsperanza = 61,
		[EnumTextValue("TipoComision2")][ColumnEnum("TipoComision2", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]TipoComision2 = 62,
		[EnumTextValue("FactorComision2")][ColumnEnum("FactorComision2", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  true)]FactorComision2 = 63,
		[EnumTextValue("ImporteComision2")][ColumnEnum("ImporteComision2", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  true)]ImporteComision2 = 64,
		[EnumTextValue("IdMonedaComision2")][ColumnEnum("IdMonedaComision2", typeof(System.String), System.Data.DbType.String, false, false,  true, 3)]IdMonedaComision2 = 65,
		/// <summary>
		/// PorcentajePropiedad and PorcentajePropiedad2 both set the third flag, unlike
		/// PorcentajeGastosSeguros.
		/// </summary>
		[EnumTextValue("PorcentajePropiedad")][ColumnEnum("PorcentajePropiedad", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  true)]PorcentajePropiedad = 66,
		[EnumTextValue("PorcentajePropiedad2")][ColumnEnum("PorcentajePropiedad2", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  true)]PorcentajePropiedad2 = 67,
		[EnumTextValue("IdProyecto")][ColumnEnum("IdProyecto", typeof(System.String), System.Data.DbType.String, false, false,  true, 15)]IdProyecto = 68,
		[EnumTextValue("IdTarifa")][ColumnEnum("IdTarifa", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]IdTarifa = 69,
		/// <summary>
		/// GastosVarios uses DbType.Currency with the third flag clear, like the other Gastos
		/// members.
		/// </summary>
		[EnumTextValue("GastosVarios")][ColumnEnum("GastosVarios", typeof(System.Decimal), System.Data.DbType.Currency, false, false,  false)]GastosVarios = 70,
		/// <summary>
		/// ValidarCentroProductivo is the only Boolean member here with the third flag set.
		/// IdSysCentroProductivo, the last member at 72, is Int32 and sets it too, so a new column
		/// would take number 73.
		/// </summary>
		[EnumTextValue("ValidarCentroProductivo")][ColumnEnum("ValidarCentroProductivo", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  true)]ValidarCentroProductivo = 71,
		[EnumTextValue("IdSysCentroProductivo")][ColumnEnum("IdSysCentroProductivo", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdSysCentroProductivo = 72
	}
	
	

	/// <summary>
	/// Follows the .NET sender-plus-arguments delegate shape, with OfertasEventArgs as its argument
	/// type.
	/// </summary>
	public delegate void OfertasEventHandler(object sender, OfertasEventArgs e);
	

} // End of namespace Obvobex.Altrix.Model
