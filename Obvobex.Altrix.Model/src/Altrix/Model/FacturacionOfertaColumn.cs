using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enum <see cref="FacturacionOfertaColumn"/> para la tabla "TbSAT_Facturacion".
	/// </summary>
	[Serializable]
	public enum FacturacionOfertaColumn
	{
		/// <summary>Campo <see cref="FacturacionOfertaEntity.IdFacturacionContrato"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("IdFacturacionContrato")]
		[ColumnEnum("IdFacturacionContrato", typeof(Int64), DbType.Int64, true, false, false)]
		IdFacturacionContrato = 1,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.IdCondicionFactura"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("IdCondicionFactura")]
		[ColumnEnum("IdCondicionFactura", typeof(Int32), DbType.Int32, false, false, true)]
		IdCondicionFactura = 2,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.CondicionFactura"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("CondicionFactura")]
		[ColumnEnum("CondicionFactura", typeof(String), DbType.String, false, false, true, 150)]
		CondicionFactura = 3,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.FechaFactura"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("FechaFactura")]
		[ColumnEnum("FechaFactura", typeof(DateTime), DbType.DateTime, false, false, false)]
		FechaFactura = 4,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.ImporteTotal"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("ImporteTotal")]
		[ColumnEnum("ImporteTotal", typeof(Decimal), DbType.Currency, false, false, false)]
		ImporteTotal = 5,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.ObservacionesFactura"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("ObservacionesFactura")]
		[ColumnEnum("ObservacionesFactura", typeof(String), DbType.String, false, false, true, 255)]
		ObservacionesFactura = 6,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.IdSysOferta"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("IdSysOferta")]
		[ColumnEnum("IdSysOferta", typeof(Int64), DbType.Int64, false, false, false)]
		IdSysOferta = 7,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.PorcentajeFactura"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("PorcentajeFactura")]
		[ColumnEnum("PorcentajeFactura", typeof(Decimal), DbType.Decimal, false, false, false)]
		PorcentajeFactura = 8,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.IdSysFactura"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("IdSysFactura")]
		[ColumnEnum("IdSysFactura", typeof(Int64), DbType.Int64, false, false, true)]
		IdSysFactura = 9,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.IdFormaPago"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("IdFormaPago")]
		[ColumnEnum("IdFormaPago", typeof(String), DbType.String, false, false, true, 20)]
		IdFormaPago = 10,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.NumeroPagos"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("NumeroPagos")]
		[ColumnEnum("NumeroPagos", typeof(Int32), DbType.Int32, false, false, true)]
		NumeroPagos = 11,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.DiasPrimerPago"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("DiasPrimerPago")]
		[ColumnEnum("DiasPrimerPago", typeof(Int32), DbType.Int32, false, false, true)]
		DiasPrimerPago = 12,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.DiasSiguientesPagos"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("DiasSiguientesPagos")]
		[ColumnEnum("DiasSiguientesPagos", typeof(Int32), DbType.Int32, false, false, true)]
		DiasSiguientesPagos = 13,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.DiaPago1"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("DiaPago1")]
		[ColumnEnum("DiaPago1", typeof(Int32), DbType.Int32, false, false, true)]
		DiaPago1 = 14,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.DiaPago2"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("DiaPago2")]
		[ColumnEnum("DiaPago2", typeof(Int32), DbType.Int32, false, false, true)]
		DiaPago2 = 15,
		/// <summary>Campo <see cref="FacturacionOfertaEntity.IdArticuloFacturaEstimada"/>
		/// de la tabla "TbSAT_Facturacion" en la base de datos.
		/// </summary>
		[EnumTextValue("IdArticuloFacturaEstimada")]
		[ColumnEnum("IdArticuloFacturaEstimada", typeof(String), DbType.String, false, false, true, 20)]
		IdArticuloFacturaEstimada = 16

	}

	/// <summary>Delegado <see cref="FacturacionOfertaEventHandler"/> para los eventos del objeto <see cref="FacturacionOfertaEntity"/>.</summary>
	public delegate void FacturacionOfertaEventHandler(object sender, FacturacionOfertaEventArgs e);
}
