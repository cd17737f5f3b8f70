/*
 * Maps the six columns of the LineaContenedor table to enum members whose attributes give the
 * column name, CLR type, DbType, three flags and string lengths. The delegate below follows the
 * usual sender-plus-arguments event signature.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración que describe las columnas de la tabla LineaContenedor
	/// </summary>
	[Serializable()]
	public enum LineaContenedorColumn
	{
		/// <summary>
		/// Only IdLineaContenedor sets a flag, the first, and every other column here has all three
		/// cleared.
		/// </summary>
		[EnumTextValue("IdLineaContenedor"),
		ColumnEnum("IdLineaContenedor", typeof(long), DbType.Int64, true, false, false)]
		IdLineaContenedor = 1,
		[EnumTextValue("IdSysContenedor"),
		ColumnEnum("IdSysContenedor", typeof(long), DbType.Int64, false, false, false)]
		IdSysContenedor = 2,
		[EnumTextValue("Unidades"),
		ColumnEnum("Unidades", typeof(decimal), DbType.Decimal, false, false, false)]
		Unidades = 3,
		[EnumTextValue("IdArticulo"),
		ColumnEnum("IdArticulo", typeof(string), DbType.String, false, false, false, 20)]
		IdArticulo = 4,
		/// <summary>
		/// Unlike IdUnidadBase in LineaCompuestoColumn, this one has its third flag cleared.
		/// </summary>
		[EnumTextValue("IdUnidadBase"),
		ColumnEnum("IdUnidadBase", typeof(string), DbType.String, false, false, false, 10)]
		IdUnidadBase = 5,
		[EnumTextValue("Paletizado"),
		ColumnEnum("Paletizado", typeof(bool), DbType.Boolean, false, false, false)]
		Paletizado = 6,
	}
	/// <summary>
	/// Delegado para los eventos de linea de Contenedor
	/// </summary>
	public delegate void LineaContenedorEventHandler(object sender, LineaContenedorEventArgs e);
}
