using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enum <see cref="FormaPagosColumn"/> para la tabla "TbGlobal_FormaPagos".
	/// </summary>
	[Serializable]
	public enum FormaPagosColumn
	{
		/// <summary>Campo <see cref="FormaPagosEntity.IdFormaPago"/>
		/// de la tabla "TbGlobal_FormaPagos" en la base de datos.
		/// </summary>
		[EnumTextValue("IdFormaPago")]
		[ColumnEnum("IdFormaPago", typeof(String), DbType.String, true, false, false, 20)]
		IdFormaPago = 1,
		/// <summary>Campo <see cref="FormaPagosEntity.DescripcionFormaPago"/>
		/// de la tabla "TbGlobal_FormaPagos" en la base de datos.
		/// </summary>
		[EnumTextValue("DescripcionFormaPago")]
		[ColumnEnum("DescripcionFormaPago", typeof(String), DbType.String, false, false, true, 150)]
		DescripcionFormaPago = 2,
		/// <summary>Campo <see cref="FormaPagosEntity.NumeroPagos"/>
		/// de la tabla "TbGlobal_FormaPagos" en la base de datos.
		/// </summary>
		[EnumTextValue("NumeroPagos")]
		[ColumnEnum("NumeroPagos", typeof(Int32), DbType.Int32, false, false, true)]
		NumeroPagos = 3,
		/// <summary>Campo <see cref="FormaPagosEntity.DiasPrimerPago"/>
		/// de la tabla "TbGlobal_FormaPagos" en la base de datos.
		/// </summary>
		[EnumTextValue("DiasPrimerPago")]
		[ColumnEnum("DiasPrimerPago", typeof(Int32), DbType.Int32, false, false, true)]
		DiasPrimerPago = 4,
		/// <summary>Campo <see cref="FormaPagosEntity.DiasSiguientesPagos"/>
		/// de la tabla "TbGlobal_FormaPagos" en la base de datos.
		/// </summary>
		[EnumTextValue("DiasSiguientesPagos")]
		[ColumnEnum("DiasSiguientesPagos", typeof(Int32), DbType.Int32, false, false, true)]
		DiasSiguientesPagos = 5,
		/// <summary>Campo <see cref="FormaPagosEntity.DiaPago1"/>
		/// de la tabla "TbGlobal_FormaPagos" en la base de datos.
		/// </summary>
		[EnumTextValue("DiaPago1")]
		[ColumnEnum("DiaPago1", typeof(Int32), DbType.Int32, false, false, true)]
		DiaPago1 = 6,
		/// <summary>Campo <see cref="FormaPagosEntity.DiaPago2"/>
		/// de la tabla "TbGlobal_FormaPagos" en la base de datos.
		/// </summary>
		[EnumTextValue("DiaPago2")]
		[ColumnEnum("DiaPago2", typeof(Int32), DbType.Int32, false, false, true)]
		DiaPago2 = 7,
		/// <summary>Campo <see cref="FormaPagosEntity.InicioNoPago"/>
		/// de la tabla "TbGlobal_FormaPagos" en la base de datos.
		/// </summary>
		[EnumTextValue("InicioNoPago")]
		[ColumnEnum("InicioNoPago", typeof(DateTime), DbType.DateTime, false, false, true)]
		InicioNoPago = 8,
		/// <summary>Campo <see cref="FormaPagosEntity.FinNoPago"/>
		/// de la tabla "TbGlobal_FormaPagos" en la base de datos.
		/// </summary>
		[EnumTextValue("FinNoPago")]
		[ColumnEnum("FinNoPago", typeof(DateTime), DbType.DateTime, false, false, true)]
		FinNoPago = 9,
		/// <summary>Campo <see cref="FormaPagosEntity.VencimientoNatural"/>
		/// de la tabla "TbGlobal_FormaPagos" en la base de datos.
		/// </summary>
		[EnumTextValue("VencimientoNatural")]
		[ColumnEnum("VencimientoNatural", typeof(Boolean), DbType.Boolean, false, false, false)]
		VencimientoNatural = 10,
		/// <summary>Campo <see cref="FormaPagosEntity.IdSysObject"/>
		/// de la tabla "TbGlobal_FormaPagos" en la base de datos.
		/// </summary>
		[EnumTextValue("IdSysObject")]
		[ColumnEnum("IdSysObject", typeof(Int64), DbType.Int64, false, false, false)]
		IdSysObject = 11,
		/// <summary>Campo <see cref="FormaPagosEntity.RequiereCuentaBancaria"/>
		/// de la tabla "TbGlobal_FormaPagos" en la base de datos.
		/// </summary>
		[EnumTextValue("RequiereCuentaBancaria")]
		[ColumnEnum("RequiereCuentaBancaria", typeof(Boolean), DbType.Boolean, false, false, false)]
		RequiereCuentaBancaria = 12,
		/// <summary>Campo <see cref="FormaPagosEntity.PermiteCuentaPropia"/>
		/// de la tabla "TbGlobal_FormaPagos" en la base de datos.
		/// </summary>
		[EnumTextValue("PermiteCuentaPropia")]
		[ColumnEnum("PermiteCuentaPropia", typeof(Boolean), DbType.Boolean, false, false, false)]
		PermiteCuentaPropia = 13

	}

	/// <summary>Delegado <see cref="FormaPagosEventHandler"/> para los eventos del objeto <see cref="FormaPagosEntity"/>.</summary>
	public delegate void FormaPagosEventHandler(object sender, FormaPagosEventArgs e);
}
