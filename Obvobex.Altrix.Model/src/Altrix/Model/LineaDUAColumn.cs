using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumeración que describe las columnas de la tabla 
	/// </summary>
	[Serializable()]
	public enum LineaDUAColumn
	{
		/// <summary>
		/// DUA
		/// </summary>
		[EnumTextValue("DUA"),
		ColumnEnum("DUA", typeof(string), DbType.String, false, false, false, 15)]
		DUA = 1,
		/// <summary>
		/// IdLineaDUA
		/// </summary>
		[EnumTextValue("IdLineaDUA"),
		ColumnEnum("IdLineaDUA", typeof(long), DbType.Int64, true, true, false)]
		IdLineaDUA = 2,
		/// <summary>
		/// IdArticulo
		/// </summary>
		[EnumTextValue("IdArticulo"),
		ColumnEnum("IdArticulo", typeof(string), DbType.String, false, false, true, 20)]
		IdArticulo = 3,
		/// <summary>
		/// Unidades
		/// </summary>
		[EnumTextValue("Unidades"),
		ColumnEnum("Unidades", typeof(decimal), DbType.Decimal, false, false, false)]
		Unidades = 4,
		/// <summary>
		/// IdUnidadBase
		/// </summary>
		[EnumTextValue("IdUnidadBase"),
		ColumnEnum("IdUnidadBase", typeof(string), DbType.String, false, false, false, 10)]
		IdUnidadBase = 5,
		/// <summary>
		/// IdSysContenedor
		/// </summary>
		[EnumTextValue("IdSysContenedor"),
		ColumnEnum("IdSysContenedor", typeof(long), DbType.Int64, false, false, true)]
		IdSysContenedor = 6,
		/// <summary>
		/// IdLote
		/// </summary>
		[EnumTextValue("IdLote"),
		ColumnEnum("IdLote", typeof(string), DbType.String, false, false, true, 30)]
		IdLote = 7,
		/// <summary>
		/// IdSysDUA
		/// </summary>
		[EnumTextValue("IdSysDUA"),
		ColumnEnum("IdSysDUA", typeof(long), DbType.Int64, true, false, false)]
		IdSysDUA = 8,
		/// <summary>
		/// IdSysAlmacen
		/// </summary>
		[EnumTextValue("IdSysAlmacen"),
		ColumnEnum("IdSysAlmacen", typeof(int), DbType.Int32, false, false, true)]
		IdSysAlmacen = 9,
		/// <summary>
		/// IdSysAlmacenDestino
		/// </summary>
		[EnumTextValue("IdSysAlmacenDestino"),
		ColumnEnum("IdSysAlmacenDestino", typeof(int), DbType.Int32, false, false, true)]
		IdSysAlmacenDestino = 10,
	}
	/// <summary>
	/// Delegado para los eventos de linea de DUA
	/// </summary>
	public delegate void LineaDUAEventHandler(object sender, LineaDUAEventArgs e);
}
