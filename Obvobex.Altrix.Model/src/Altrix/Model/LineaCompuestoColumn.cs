/*
 * Describes the columns of the LineaCompuesto table, one enum member per column, numbered from 1
 * in declaration order. The attributes repeat the member name as text and give the CLR type,
 * DbType and three flags, plus a length on every string column.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración que describe las columnas de la tabla LineaCompuesto
	/// </summary>
	[Serializable()]
	public enum LineaCompuestoColumn
	{
		/// <summary>
		/// IdLineaComponente is the only member with its first flag set.
		/// </summary>
		[EnumTextValue("IdLineaComponente"),
		ColumnEnum("IdLineaComponente", typeof(long), DbType.Int64, true, false, false)]
		IdLineaComponente = 1,
		[EnumTextValue("IdArticulo"),
		ColumnEnum("IdArticulo", typeof(string), DbType.String, false, false, false, 20)]
		IdArticulo = 2,
		[EnumTextValue("IdArticuloComponente"),
		ColumnEnum("IdArticuloComponente", typeof(string), DbType.String, false, false, false, 20)]
		IdArticuloComponente = 3,
		[EnumTextValue("Unidades"),
		ColumnEnum("Unidades", typeof(decimal), DbType.Decimal, false, false, false)]
		Unidades = 4,
		[EnumTextValue("IdUnidadBase"),
		ColumnEnum("IdUnidadBase", typeof(string), DbType.String, false, false, true, 10)]
		IdUnidadBase = 5,
		/// <summary>
		/// Both price columns map decimal to DbType.Currency, whereas Unidades above maps decimal
		/// to DbType.Decimal.
		/// </summary>
		[EnumTextValue("PrecioCoste"),
		ColumnEnum("PrecioCoste", typeof(decimal), DbType.Currency, false, false, false)]
		PrecioCoste = 6,
		[EnumTextValue("PrecioVenta"),
		ColumnEnum("PrecioVenta", typeof(decimal), DbType.Currency, false, false, false)]
		PrecioVenta = 7,
		/// <summary>
		/// IdMoneda, at length 3, is the shortest string column here. It, IdUnidadBase,
		/// IdUnidadPrecio and Observaciones are the only members with the third flag set.
		/// </summary>
		[EnumTextValue("IdMoneda"),
		ColumnEnum("IdMoneda", typeof(string), DbType.String, false, false, true, 3)]
		IdMoneda = 8,
		[EnumTextValue("IdUnidadPrecio"),
		ColumnEnum("IdUnidadPrecio", typeof(string), DbType.String, false, false, true, 10)]
		IdUnidadPrecio = 9,
		[EnumTextValue("Observaciones"),
		ColumnEnum("Observaciones", typeof(string), DbType.String, false, false, true, 2048)]
		Observaciones = 10,
	}
	/// <summary>
	/// Delegado para los eventos de linea de compuesto
	/// </summary>
	public delegate void LineaCompuestoEventHandler(object sender, LineaCompuestoEventArgs e);
}
