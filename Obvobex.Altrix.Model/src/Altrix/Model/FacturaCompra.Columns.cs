/*
 * Describes fifty-eight FacturaCompra members, numbered 1 to 58 in declaration order, and declares
 * the delegate for FacturaCompraEventArgs handlers. Each member has an EnumTextValue equal to its
 * identifier and a ColumnEnum giving that name, a CLR type, a System.Data.DbType, three flags and,
 * on every string and only on strings, a maximum length. Several amounts come in plain and Euro
 * pairs: BaseImponible, ImporteIVA, ImporteTotal, ImporteRetencion and BaseRetencion each have a
 * matching Euro member. These sit alongside IdMoneda, a string of length 3, and
 * FactorCambioDivisas, a decimal.
 */
using System;
namespace Obvobex.Altrix.Model
{
	#region FacturaCompraColumn
	/// <summary>
	/// IdSysFactura, the third member, is the only one with the first flag set; EjercicioFactura
	/// and IdFactura, listed before it, leave it false, and no member sets the second flag. Decimal
	/// members named Importe or Base map to DbType.Currency, while DtoProntoPago,
	/// FactorCambioDivisas and PorcentajeRetencion map to DbType.Decimal, so a new decimal member
	/// must choose between them. IdSysStamp is the only byte[]/Binary member and has no length.
	/// NumeroPagos and VencimientoNatural leave the third flag false, whereas DiasPrimerPago,
	/// DiasSiguientesPagos, DiaPago1, DiaPago2, InicioNoPago and FinNoPago set it.
	/// </summary>
	[Serializable()]
	public enum FacturaCompraColumn
	{
		///<summary>EjercicioFactura</summary>
		[EnumTextValue("EjercicioFactura")]
		[ColumnEnum("EjercicioFactura", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EjercicioFactura = 1,
		///<summary>IdFactura</summary>
		[EnumTextValue("IdFactura")]
		[ColumnEnum("IdFactura", typeof(string), System.Data.DbType.String, false, false, false, 15)]
		IdFactura = 2,
		///<summary>IdSysFactura</summary>
		[EnumTextValue("IdSysFactura")]
		[ColumnEnum("IdSysFactura", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdSysFactura = 3,
		///<summary>FechaFactura</summary>
		[EnumTextValue("FechaFactura")]
		[ColumnEnum("FechaFactura", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaFactura = 4,
		///<summary>EstadoFactura</summary>
		[EnumTextValue("EstadoFactura")]
		[ColumnEnum("EstadoFactura", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoFactura = 5,
		///<summary>IdProveedor</summary>
		[EnumTextValue("IdProveedor")]
		[ColumnEnum("IdProveedor", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdProveedor = 6,
		///<summary>ObservacionesFactura</summary>
		[EnumTextValue("ObservacionesFactura")]
		[ColumnEnum("ObservacionesFactura", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		ObservacionesFactura = 7,
		///<summary>BaseImponible</summary>
		[EnumTextValue("BaseImponible")]
		[ColumnEnum("BaseImponible", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		BaseImponible = 8,
		///<summary>ImporteTotal</summary>
		[EnumTextValue("ImporteTotal")]
		[ColumnEnum("ImporteTotal", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteTotal = 9,
		///<summary>ImporteIVA</summary>
		[EnumTextValue("ImporteIVA")]
		[ColumnEnum("ImporteIVA", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteIVA = 10,
		///<summary>ImporteDtoProntoPago</summary>
		[EnumTextValue("ImporteDtoProntoPago")]
		[ColumnEnum("ImporteDtoProntoPago", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteDtoProntoPago = 11,
		///<summary>IdMoneda</summary>
		[EnumTextValue("IdMoneda")]
		[ColumnEnum("IdMoneda", typeof(string), System.Data.DbType.String, false, false, false, 3)]
		IdMoneda = 12,
		///<summary>TratamientoIVA</summary>
		[EnumTextValue("TratamientoIVA")]
		[ColumnEnum("TratamientoIVA", typeof(int), System.Data.DbType.Int32, false, false, false)]
		TratamientoIVA = 13,
		///<summary>DtoProntoPago</summary>
		[EnumTextValue("DtoProntoPago")]
		[ColumnEnum("DtoProntoPago", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		DtoProntoPago = 14,
		///<summary>DireccionFactura</summary>
		[EnumTextValue("DireccionFactura")]
		[ColumnEnum("DireccionFactura", typeof(string), System.Data.DbType.String, false, false, true, 200)]
		DireccionFactura = 15,
		///<summary>CodigoPostalFactura</summary>
		[EnumTextValue("CodigoPostalFactura")]
		[ColumnEnum("CodigoPostalFactura", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		CodigoPostalFactura = 16,
		///<summary>ProvinciaFactura</summary>
		[EnumTextValue("ProvinciaFactura")]
		[ColumnEnum("ProvinciaFactura", typeof(string), System.Data.DbType.String, false, false, true, 75)]
		ProvinciaFactura = 17,
		///<summary>MunicipioFactura</summary>
		[EnumTextValue("MunicipioFactura")]
		[ColumnEnum("MunicipioFactura", typeof(string), System.Data.DbType.String, false, false, true, 75)]
		MunicipioFactura = 18,
		///<summary>IdPaisFactura</summary>
		[EnumTextValue("IdPaisFactura")]
		[ColumnEnum("IdPaisFactura", typeof(string), System.Data.DbType.String, false, false, true, 3)]
		IdPaisFactura = 19,
		///<summary>IdFormaPago</summary>
		[EnumTextValue("IdFormaPago")]
		[ColumnEnum("IdFormaPago", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdFormaPago = 20,
		///<summary>FormaPago</summary>
		[EnumTextValue("FormaPago")]
		[ColumnEnum("FormaPago", typeof(string), System.Data.DbType.String, false, false, true, 150)]
		FormaPago = 21,
		///<summary>NumeroPagos</summary>
		[EnumTextValue("NumeroPagos")]
		[ColumnEnum("NumeroPagos", typeof(int), System.Data.DbType.Int32, false, false, false)]
		NumeroPagos = 22,
		///<summary>DiasPrimerPago</summary>
		[EnumTextValue("DiasPrimerPago")]
		[ColumnEnum("DiasPrimerPago", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiasPrimerPago = 23,
		///<summary>DiasSiguientesPagos</summary>
		[EnumTextValue("DiasSiguientesPagos")]
		[ColumnEnum("DiasSiguientesPagos", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiasSiguientesPagos = 24,
		///<summary>DiaPago1</summary>
		[EnumTextValue("DiaPago1")]
		[ColumnEnum("DiaPago1", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiaPago1 = 25,
		///<summary>DiaPago2</summary>
		[EnumTextValue("DiaPago2")]
		[ColumnEnum("DiaPago2", typeof(int), System.Data.DbType.Int32, false, false, true)]
		DiaPago2 = 26,
		///<summary>InicioNoPago</summary>
		[EnumTextValue("InicioNoPago")]
		[ColumnEnum("InicioNoPago", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		InicioNoPago = 27,
		///<summary>FinNoPago</summary>
		[EnumTextValue("FinNoPago")]
		[ColumnEnum("FinNoPago", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FinNoPago = 28,
		///<summary>VencimientoNatural</summary>
		[EnumTextValue("VencimientoNatural")]
		[ColumnEnum("VencimientoNatural", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		VencimientoNatural = 29,
		///<summary>ImporteTransporte</summary>
		[EnumTextValue("ImporteTransporte")]
		[ColumnEnum("ImporteTransporte", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteTransporte = 30,
		///<summary>IdBanco</summary>
		[EnumTextValue("IdBanco")]
		[ColumnEnum("IdBanco", typeof(string), System.Data.DbType.String, false, false, true, 4)]
		IdBanco = 31,
		///<summary>IdOficinaBanco</summary>
		[EnumTextValue("IdOficinaBanco")]
		[ColumnEnum("IdOficinaBanco", typeof(string), System.Data.DbType.String, false, false, true, 4)]
		IdOficinaBanco = 32,
		///<summary>DC</summary>
		[EnumTextValue("DC")]
		[ColumnEnum("DC", typeof(string), System.Data.DbType.String, false, false, true, 2)]
		DC = 33,
		///<summary>CCC</summary>
		[EnumTextValue("CCC")]
		[ColumnEnum("CCC", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		CCC = 34,
		///<summary>IBAN</summary>
		[EnumTextValue("IBAN")]
		[ColumnEnum("IBAN", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		IBAN = 35,
		///<summary>ImporteBruto</summary>
		[EnumTextValue("ImporteBruto")]
		[ColumnEnum("ImporteBruto", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteBruto = 36,
		///<summary>IdFacturaProveedor</summary>
		[EnumTextValue("IdFacturaProveedor")]
		[ColumnEnum("IdFacturaProveedor", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdFacturaProveedor = 37,
		///<summary>IdProyecto</summary>
		[EnumTextValue("IdProyecto")]
		[ColumnEnum("IdProyecto", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		IdProyecto = 38,
		///<summary>BaseImponibleEuro</summary>
		[EnumTextValue("BaseImponibleEuro")]
		[ColumnEnum("BaseImponibleEuro", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		BaseImponibleEuro = 39,
		///<summary>ImporteIVAEuro</summary>
		[EnumTextValue("ImporteIVAEuro")]
		[ColumnEnum("ImporteIVAEuro", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteIVAEuro = 40,
		///<summary>ImporteTotalEuro</summary>
		[EnumTextValue("ImporteTotalEuro")]
		[ColumnEnum("ImporteTotalEuro", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteTotalEuro = 41,
		///<summary>FactorCambioDivisas</summary>
		[EnumTextValue("FactorCambioDivisas")]
		[ColumnEnum("FactorCambioDivisas", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		FactorCambioDivisas = 42,
		///<summary>NumEntrada</summary>
		[EnumTextValue("NumEntrada")]
		[ColumnEnum("NumEntrada", typeof(string), System.Data.DbType.String, false, false, true, 15)]
		NumEntrada = 43,
		///<summary>FechaRecepcion</summary>
		[EnumTextValue("FechaRecepcion")]
		[ColumnEnum("FechaRecepcion", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaRecepcion = 44,
		///<summary>PorcentajeRetencion</summary>
		[EnumTextValue("PorcentajeRetencion")]
		[ColumnEnum("PorcentajeRetencion", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		PorcentajeRetencion = 45,
		///<summary>IdTipoTransaccion</summary>
		[EnumTextValue("IdTipoTransaccion")]
		[ColumnEnum("IdTipoTransaccion", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdTipoTransaccion = 46,
		///<summary>ImporteRetencion</summary>
		[EnumTextValue("ImporteRetencion")]
		[ColumnEnum("ImporteRetencion", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteRetencion = 47,
		///<summary>ImporteRetencionEuro</summary>
		[EnumTextValue("ImporteRetencionEuro")]
		[ColumnEnum("ImporteRetencionEuro", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		ImporteRetencionEuro = 48,
		///<summary>BaseRetencion</summary>
		[EnumTextValue("BaseRetencion")]
		[ColumnEnum("BaseRetencion", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		BaseRetencion = 49,
		///<summary>BaseRetencionEuro</summary>
		[EnumTextValue("BaseRetencionEuro")]
		[ColumnEnum("BaseRetencionEuro", typeof(decimal), System.Data.DbType.Currency, false, false, false)]
		BaseRetencionEuro = 50,
		///<summary>IdSerie</summary>
		[EnumTextValue("IdSerie")]
		[ColumnEnum("IdSerie", typeof(string), System.Data.DbType.String, false, false, false, 25)]
		IdSerie = 51,
		///<summary>IdSysStamp</summary>
		[EnumTextValue("IdSysStamp")]
		[ColumnEnum("IdSysStamp", typeof(byte[]), System.Data.DbType.Binary, false, false, false)]
		IdSysStamp = 52,
		///<summary>SerieProveedor</summary>
		[EnumTextValue("SerieProveedor")]
		[ColumnEnum("SerieProveedor", typeof(string), System.Data.DbType.String, false, false, true, 25)]
		SerieProveedor = 53,
		///<summary>IdSysFacturaAbona</summary>
		[EnumTextValue("IdSysFacturaAbona")]
		[ColumnEnum("IdSysFacturaAbona", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysFacturaAbona = 54,
		///<summary>IdSysFacturaOriginal</summary>
		[EnumTextValue("IdSysFacturaOriginal")]
		[ColumnEnum("IdSysFacturaOriginal", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysFacturaOriginal = 55,
		///<summary>ClaseAbonoRectificativa</summary>
		[EnumTextValue("ClaseAbonoRectificativa")]
		[ColumnEnum("ClaseAbonoRectificativa", typeof(int), System.Data.DbType.Int32, false, false, false)]
		ClaseAbonoRectificativa = 56,
		///<summary>TipoRectificativa</summary>
		[EnumTextValue("TipoRectificativa")]
		[ColumnEnum("TipoRectificativa", typeof(int), System.Data.DbType.Int32, false, false, false)]
		TipoRectificativa = 57,
		///<summary>IdSysCentroProductivo</summary>
		[EnumTextValue("IdSysCentroProductivo")]
		[ColumnEnum("IdSysCentroProductivo", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysCentroProductivo = 58,
	}//End of enum
	#endregion FacturaCompraColumn
	#region FacturaCompraEventHandler
	///<summary>Delegado FacturaCompraEventHandler</summary>
	public delegate void FacturaCompraEventHandler(object  sender, FacturaCompraEventArgs e);
	#endregion FacturaCompraEventHandler
}//End of namespace
