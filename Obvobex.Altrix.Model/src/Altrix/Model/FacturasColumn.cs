using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enum <see cref="FacturasColumn"/> para la tabla "TbEconomia_Facturas".
	/// </summary>
	[Serializable]
	public enum FacturasColumn
	{
		/// <summary>Campo <see cref="FacturasEntity.EjercicioFactura"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("EjercicioFactura")]
		[ColumnEnum("EjercicioFactura", typeof(Int32), DbType.Int32, false, false, false)]
		EjercicioFactura = 1,
		/// <summary>Campo <see cref="FacturasEntity.IdFactura"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdFactura")]
		[ColumnEnum("IdFactura", typeof(String), DbType.String, false, false, false, 15)]
		IdFactura = 2,
		/// <summary>Campo <see cref="FacturasEntity.IdSysFactura"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdSysFactura")]
		[ColumnEnum("IdSysFactura", typeof(Int64), DbType.Int64, true, false, false)]
		IdSysFactura = 3,
		/// <summary>Campo <see cref="FacturasEntity.FechaFactura"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("FechaFactura")]
		[ColumnEnum("FechaFactura", typeof(DateTime), DbType.DateTime, false, false, false)]
		FechaFactura = 4,
		/// <summary>Campo <see cref="FacturasEntity.EstadoFactura"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("EstadoFactura")]
		[ColumnEnum("EstadoFactura", typeof(Int32), DbType.Int32, false, false, false)]
		EstadoFactura = 5,
		/// <summary>Campo <see cref="FacturasEntity.IdCliente"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdCliente")]
		[ColumnEnum("IdCliente", typeof(String), DbType.String, false, false, false, 20)]
		IdCliente = 6,
		/// <summary>Campo <see cref="FacturasEntity.ObservacionesFactura"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("ObservacionesFactura")]
		[ColumnEnum("ObservacionesFactura", typeof(String), DbType.String, false, false, true, 255)]
		ObservacionesFactura = 7,
		/// <summary>Campo <see cref="FacturasEntity.BaseImponible"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("BaseImponible")]
		[ColumnEnum("BaseImponible", typeof(Decimal), DbType.Currency, false, false, false)]
		BaseImponible = 8,
		/// <summary>Campo <see cref="FacturasEntity.ImporteTotal"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("ImporteTotal")]
		[ColumnEnum("ImporteTotal", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteTotal = 9,
		/// <summary>Campo <see cref="FacturasEntity.ImporteIVA"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("ImporteIVA")]
		[ColumnEnum("ImporteIVA", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteIVA = 10,
		/// <summary>Campo <see cref="FacturasEntity.ImporteDtoProntoPago"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("ImporteDtoProntoPago")]
		[ColumnEnum("ImporteDtoProntoPago", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteDtoProntoPago = 11,
		/// <summary>Campo <see cref="FacturasEntity.IdMoneda"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdMoneda")]
		[ColumnEnum("IdMoneda", typeof(String), DbType.String, false, false, false, 3)]
		IdMoneda = 12,
		/// <summary>Campo <see cref="FacturasEntity.FactorCambioDivisas"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("FactorCambioDivisas")]
		[ColumnEnum("FactorCambioDivisas", typeof(Decimal), DbType.Decimal, false, false, false)]
		FactorCambioDivisas = 13,
		/// <summary>Campo <see cref="FacturasEntity.TratamientoIVA"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("TratamientoIVA")]
		[ColumnEnum("TratamientoIVA", typeof(Int32), DbType.Int32, false, false, false)]
		TratamientoIVA = 14,
		/// <summary>Campo <see cref="FacturasEntity.DtoProntoPago"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("DtoProntoPago")]
		[ColumnEnum("DtoProntoPago", typeof(Decimal), DbType.Decimal, false, false, false)]
		DtoProntoPago = 15,
		/// <summary>Campo <see cref="FacturasEntity.DireccionFactura"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("DireccionFactura")]
		[ColumnEnum("DireccionFactura", typeof(String), DbType.String, false, false, true, 200)]
		DireccionFactura = 16,
		/// <summary>Campo <see cref="FacturasEntity.CodigoPostalFactura"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("CodigoPostalFactura")]
		[ColumnEnum("CodigoPostalFactura", typeof(String), DbType.String, false, false, true, 10)]
		CodigoPostalFactura = 17,
		/// <summary>Campo <see cref="FacturasEntity.ProvinciaFactura"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("ProvinciaFactura")]
		[ColumnEnum("ProvinciaFactura", typeof(String), DbType.String, false, false, true, 75)]
		ProvinciaFactura = 18,
		/// <summary>Campo <see cref="FacturasEntity.MunicipioFactura"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("MunicipioFactura")]
		[ColumnEnum("MunicipioFactura", typeof(String), DbType.String, false, false, true, 75)]
		MunicipioFactura = 19,
		/// <summary>Campo <see cref="FacturasEntity.IdPaisFactura"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdPaisFactura")]
		[ColumnEnum("IdPaisFactura", typeof(String), DbType.String, false, false, true, 3)]
		IdPaisFactura = 20,
		/// <summary>Campo <see cref="FacturasEntity.IdFormaPago"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdFormaPago")]
		[ColumnEnum("IdFormaPago", typeof(String), DbType.String, false, false, true, 20)]
		IdFormaPago = 21,
		/// <summary>Campo <see cref="FacturasEntity.FormaPago"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("FormaPago")]
		[ColumnEnum("FormaPago", typeof(String), DbType.String, false, false, true, 150)]
		FormaPago = 22,
		/// <summary>Campo <see cref="FacturasEntity.NumeroPagos"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("NumeroPagos")]
		[ColumnEnum("NumeroPagos", typeof(Int32), DbType.Int32, false, false, true)]
		NumeroPagos = 23,
		/// <summary>Campo <see cref="FacturasEntity.DiasPrimerPago"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("DiasPrimerPago")]
		[ColumnEnum("DiasPrimerPago", typeof(Int32), DbType.Int32, false, false, true)]
		DiasPrimerPago = 24,
		/// <summary>Campo <see cref="FacturasEntity.DiasSiguientesPagos"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("DiasSiguientesPagos")]
		[ColumnEnum("DiasSiguientesPagos", typeof(Int32), DbType.Int32, false, false, true)]
		DiasSiguientesPagos = 25,
		/// <summary>Campo <see cref="FacturasEntity.DiaPago1"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("DiaPago1")]
		[ColumnEnum("DiaPago1", typeof(Int32), DbType.Int32, false, false, true)]
		DiaPago1 = 26,
		/// <summary>Campo <see cref="FacturasEntity.DiaPago2"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("DiaPago2")]
		[ColumnEnum("DiaPago2", typeof(Int32), DbType.Int32, false, false, true)]
		DiaPago2 = 27,
		/// <summary>Campo <see cref="FacturasEntity.InicioNoPago"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("InicioNoPago")]
		[ColumnEnum("InicioNoPago", typeof(DateTime), DbType.DateTime, false, false, true)]
		InicioNoPago = 28,
		/// <summary>Campo <see cref="FacturasEntity.FinNoPago"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("FinNoPago")]
		[ColumnEnum("FinNoPago", typeof(DateTime), DbType.DateTime, false, false, true)]
		FinNoPago = 29,
		/// <summary>Campo <see cref="FacturasEntity.VencimientoNatural"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("VencimientoNatural")]
		[ColumnEnum("VencimientoNatural", typeof(Boolean), DbType.Boolean, false, false, false)]
		VencimientoNatural = 30,
		/// <summary>Campo <see cref="FacturasEntity.ImporteTransporte"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("ImporteTransporte")]
		[ColumnEnum("ImporteTransporte", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteTransporte = 31,
		/// <summary>Campo <see cref="FacturasEntity.IdCuentaBancaria"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdCuentaBancaria")]
		[ColumnEnum("IdCuentaBancaria", typeof(String), DbType.String, false, false, true, 10)]
		IdCuentaBancaria = 32,
		/// <summary>Campo <see cref="FacturasEntity.IdBanco"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdBanco")]
		[ColumnEnum("IdBanco", typeof(String), DbType.String, false, false, true, 4)]
		IdBanco = 33,
		/// <summary>Campo <see cref="FacturasEntity.IdOficinaBanco"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdOficinaBanco")]
		[ColumnEnum("IdOficinaBanco", typeof(String), DbType.String, false, false, true, 4)]
		IdOficinaBanco = 34,
		/// <summary>Campo <see cref="FacturasEntity.DC"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("DC")]
		[ColumnEnum("DC", typeof(String), DbType.String, false, false, true, 2)]
		DC = 35,
		/// <summary>Campo <see cref="FacturasEntity.CCC"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("CCC")]
		[ColumnEnum("CCC", typeof(String), DbType.String, false, false, true, 10)]
		CCC = 36,
		/// <summary>Campo <see cref="FacturasEntity.IBAN"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IBAN")]
		[ColumnEnum("IBAN", typeof(String), DbType.String, false, false, true, 25)]
		IBAN = 37,
		/// <summary>Campo <see cref="FacturasEntity.ImporteBruto"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("ImporteBruto")]
		[ColumnEnum("ImporteBruto", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteBruto = 38,
		/// <summary>Campo <see cref="FacturasEntity.CIFDNI"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("CIFDNI")]
		[ColumnEnum("CIFDNI", typeof(String), DbType.String, false, false, true, 15)]
		CIFDNI = 39,
		/// <summary>Campo <see cref="FacturasEntity.BaseImponibleEuro"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("BaseImponibleEuro")]
		[ColumnEnum("BaseImponibleEuro", typeof(Decimal), DbType.Currency, false, false, false)]
		BaseImponibleEuro = 40,
		/// <summary>Campo <see cref="FacturasEntity.ImporteIVAEuro"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("ImporteIVAEuro")]
		[ColumnEnum("ImporteIVAEuro", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteIVAEuro = 41,
		/// <summary>Campo <see cref="FacturasEntity.ImporteTotalEuro"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("ImporteTotalEuro")]
		[ColumnEnum("ImporteTotalEuro", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteTotalEuro = 42,
		/// <summary>Campo <see cref="FacturasEntity.IdProyecto"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdProyecto")]
		[ColumnEnum("IdProyecto", typeof(String), DbType.String, false, false, true, 15)]
		IdProyecto = 43,
		/// <summary>Campo <see cref="FacturasEntity.SujetoAtradius"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("SujetoAtradius")]
		[ColumnEnum("SujetoAtradius", typeof(Boolean), DbType.Boolean, false, false, false)]
		SujetoAtradius = 44,
		/// <summary>Campo <see cref="FacturasEntity.ContarPago"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("ContarPago")]
		[ColumnEnum("ContarPago", typeof(Int32), DbType.Int32, false, false, false)]
		ContarPago = 45,
		/// <summary>Campo <see cref="FacturasEntity.Direccion"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("Direccion")]
		[ColumnEnum("Direccion", typeof(String), DbType.String, false, false, true, 200)]
		Direccion = 46,
		/// <summary>Campo <see cref="FacturasEntity.CodigoPostal"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("CodigoPostal")]
		[ColumnEnum("CodigoPostal", typeof(String), DbType.String, false, false, true, 10)]
		CodigoPostal = 47,
		/// <summary>Campo <see cref="FacturasEntity.Provincia"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("Provincia")]
		[ColumnEnum("Provincia", typeof(String), DbType.String, false, false, true, 75)]
		Provincia = 48,
		/// <summary>Campo <see cref="FacturasEntity.Municipio"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("Municipio")]
		[ColumnEnum("Municipio", typeof(String), DbType.String, false, false, true, 75)]
		Municipio = 49,
		/// <summary>Campo <see cref="FacturasEntity.IdPais"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(String), DbType.String, false, false, true, 3)]
		IdPais = 50,
		/// <summary>Campo <see cref="FacturasEntity.RazonSocialFactura"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("RazonSocialFactura")]
		[ColumnEnum("RazonSocialFactura", typeof(String), DbType.String, false, false, true, 150)]
		RazonSocialFactura = 51,
		/// <summary>Campo <see cref="FacturasEntity.RazonSocial"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("RazonSocial")]
		[ColumnEnum("RazonSocial", typeof(String), DbType.String, false, false, true, 100)]
		RazonSocial = 52,
		/// <summary>Campo <see cref="FacturasEntity.IdTipoTransaccion"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdTipoTransaccion")]
		[ColumnEnum("IdTipoTransaccion", typeof(Int32), DbType.Int32, false, false, true)]
		IdTipoTransaccion = 53,
		/// <summary>Campo <see cref="FacturasEntity.IdSerieFacturacion"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdSerieFacturacion")]
		[ColumnEnum("IdSerieFacturacion", typeof(String), DbType.String, false, false, false, 25)]
		IdSerieFacturacion = 54,
		/// <summary>Campo <see cref="FacturasEntity.PorcentajeRetencion"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("PorcentajeRetencion")]
		[ColumnEnum("PorcentajeRetencion", typeof(Decimal), DbType.Decimal, false, false, false)]
		PorcentajeRetencion = 55,
		/// <summary>Campo <see cref="FacturasEntity.BaseRetencion"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("BaseRetencion")]
		[ColumnEnum("BaseRetencion", typeof(Decimal), DbType.Currency, false, false, false)]
		BaseRetencion = 56,
		/// <summary>Campo <see cref="FacturasEntity.BaseRetencionEuro"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("BaseRetencionEuro")]
		[ColumnEnum("BaseRetencionEuro", typeof(Decimal), DbType.Currency, false, false, false)]
		BaseRetencionEuro = 57,
		/// <summary>Campo <see cref="FacturasEntity.ImporteRetencion"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("ImporteRetencion")]
		[ColumnEnum("ImporteRetencion", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteRetencion = 58,
		/// <summary>Campo <see cref="FacturasEntity.ImporteRetencionEuro"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("ImporteRetencionEuro")]
		[ColumnEnum("ImporteRetencionEuro", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteRetencionEuro = 59,
		/// <summary>Campo <see cref="FacturasEntity.IdSysStamp"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdSysStamp")]
		[ColumnEnum("IdSysStamp", typeof(Byte[]), DbType.Binary, false, false, false)]
		IdSysStamp = 60,
		/// <summary>Campo <see cref="FacturasEntity.IdSysFacturaAbona"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdSysFacturaAbona")]
		[ColumnEnum("IdSysFacturaAbona", typeof(Int64), DbType.Int64, false, false, true)]
		IdSysFacturaAbona = 61,
		/// <summary>Campo <see cref="FacturasEntity.IdSysFacturaOriginal"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdSysFacturaOriginal")]
		[ColumnEnum("IdSysFacturaOriginal", typeof(Int64), DbType.Int64, false, false, true)]
		IdSysFacturaOriginal = 62,
		/// <summary>Campo <see cref="FacturasEntity.ClaseAbonoRectificativa"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("ClaseAbonoRectificativa")]
		[ColumnEnum("ClaseAbonoRectificativa", typeof(Int32), DbType.Int32, false, false, false)]
		ClaseAbonoRectificativa = 63,
		/// <summary>Campo <see cref="FacturasEntity.TipoRectificativa"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("TipoRectificativa")]
		[ColumnEnum("TipoRectificativa", typeof(Int32), DbType.Int32, false, false, false)]
		TipoRectificativa = 64,
		/// <summary>Campo <see cref="FacturasEntity.IdSysCentroProductivo"/>
		/// de la tabla "TbEconomia_Facturas" en la base de datos.
		/// </summary>
		[EnumTextValue("IdSysCentroProductivo")]
		[ColumnEnum("IdSysCentroProductivo", typeof(Int32), DbType.Int32, false, false, true)]
		IdSysCentroProductivo = 65

	}

	/// <summary>Delegado <see cref="FacturasEventHandler"/> para los eventos del objeto <see cref="FacturasEntity"/>.</summary>
	public delegate void FacturasEventHandler(object sender, FacturasEventArgs e);
}
