/*
 * Enumerates twenty-three columns numbered 1 to 23, each tagged with an EnumTextValue string and a
 * ColumnEnum descriptor carrying the same string, CLR type, DbType, three flags and, for String
 * columns, a trailing integer. Every number is given explicitly, so inserting or reordering
 * members does not renumber the rest.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum MovimientoStockColumn
	{
		/// <summary>
		/// IdMovimientoStock is the only member in this document with both the first and second
		/// flags set; the rest of this enum leaves both false.
		/// </summary>
		[EnumTextValue("IdMovimientoStock")]
		[ColumnEnum("IdMovimientoStock", typeof(Int64), System.Data.DbType.Int64, true, true, false)]
		IdMovimientoStock = 1,
		[EnumTextValue("FechaMovimiento")]
		[ColumnEnum("FechaMovimiento", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaMovimiento = 2,
		[EnumTextValue("IdTransaccion")]
		[ColumnEnum("IdTransaccion", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdTransaccion = 3,
		/// <summary>
		/// IdArticulo (String, 20), IdLote (String, 30) and IdDocumento (String, 30) use the same
		/// types and trailing integers as the columns of the same names in MuestraCalidadColumn.
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(String), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo = 4,
		[EnumTextValue("IdLote")]
		[ColumnEnum("IdLote", typeof(String), System.Data.DbType.String, false, false, true, 30)]
		IdLote = 5,
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(String), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase = 6,
		[EnumTextValue("OrigenMovimiento")]
		[ColumnEnum("OrigenMovimiento", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		OrigenMovimiento = 7,
		[EnumTextValue("IdDocumento")]
		[ColumnEnum("IdDocumento", typeof(String), System.Data.DbType.String, false, false, true, 30)]
		IdDocumento = 8,
		[EnumTextValue("TipoMovimiento")]
		[ColumnEnum("TipoMovimiento", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		TipoMovimiento = 9,
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(Decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 10,
		/// <summary>
		/// Precio is typed Decimal like Unidades but is paired with DbType.Currency instead of
		/// DbType.Decimal.
		/// </summary>
		[EnumTextValue("Precio")]
		[ColumnEnum("Precio", typeof(Decimal), System.Data.DbType.Currency, false, false, false)]
		Precio = 11,
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(String), System.Data.DbType.String, false, false, true, 512)]
		Observaciones = 12,
		/// <summary>
		/// IdUnidadBase2 and Unidades2 repeat the types, DbTypes, flags and trailing integers of
		/// IdUnidadBase and Unidades.
		/// </summary>
		[EnumTextValue("IdUnidadBase2")]
		[ColumnEnum("IdUnidadBase2", typeof(String), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase2 = 13,
		[EnumTextValue("Unidades2")]
		[ColumnEnum("Unidades2", typeof(Decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades2 = 14,
		[EnumTextValue("IdTipoMovimientoStock")]
		[ColumnEnum("IdTipoMovimientoStock", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdTipoMovimientoStock = 15,
		[EnumTextValue("IdUnidadPrecio")]
		[ColumnEnum("IdUnidadPrecio", typeof(String), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadPrecio = 16,
		[EnumTextValue("IdTipoTratamiento")]
		[ColumnEnum("IdTipoTratamiento", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdTipoTratamiento = 17,
		[EnumTextValue("IdSysAlmacen")]
		[ColumnEnum("IdSysAlmacen", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacen = 18,
		[EnumTextValue("IdUnico")]
		[ColumnEnum("IdUnico", typeof(String), System.Data.DbType.String, false, false, true, 30)]
		IdUnico = 19,
		/// <summary>
		/// Medicado is the only Boolean column here.
		/// </summary>
		[EnumTextValue("Medicado")]
		[ColumnEnum("Medicado", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
		Medicado = 20,
		[EnumTextValue("IdUsuario")]
		[ColumnEnum("IdUsuario", typeof(String), System.Data.DbType.String, false, false, true, 50)]
		IdUsuario = 21,
		/// <summary>
		/// IdSysPalet and IdSysFormula are Int64 with the third flag set, like IdTransaccion.
		/// </summary>
		[EnumTextValue("IdSysPalet")]
		[ColumnEnum("IdSysPalet", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysPalet = 22,
		[EnumTextValue("IdSysFormula")]
		[ColumnEnum("IdSysFormula", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysFormula = 23
	}
}
