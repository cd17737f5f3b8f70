/*
 * Describes the 17 columns of SGAOrdenMovimiento as enum members numbered 1 to 17. Each member
 * pairs EnumTextValue with a ColumnEnum that gives the name, CLR type, matching DbType, three
 * flags and, for strings, a length. Only three members pass false as the third flag; every other
 * column passes true.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region SGAOrdenMovimientoEnumeraciones
	[Serializable]
	public enum SGAOrdenMovimientoColumn
	{
		/// <summary>
		/// This is the only member that sets the first ColumnEnum flag to true.
		/// </summary>
		[EnumTextValue("IdOrdenMovimiento")]
		[ColumnEnum("IdOrdenMovimiento", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdOrdenMovimiento = 1,
		[EnumTextValue("EstadoOrdenMovimiento")]
		[ColumnEnum("EstadoOrdenMovimiento", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoOrdenMovimiento = 2,
		/// <summary>
		/// Besides IdOrdenMovimiento, only FechaAlta and EstadoOrdenMovimiento pass false as the
		/// third flag. FechaInicio and FechaFin, also DateTime, pass true.
		/// </summary>
		[EnumTextValue("FechaAlta")]
		[ColumnEnum("FechaAlta", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaAlta = 3,
		[EnumTextValue("FechaInicio")]
		[ColumnEnum("FechaInicio", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaInicio = 4,
		[EnumTextValue("FechaFin")]
		[ColumnEnum("FechaFin", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaFin = 5,
		[EnumTextValue("Descripcion")]
		[ColumnEnum("Descripcion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 6,
		[EnumTextValue("IdUsuario")]
		[ColumnEnum("IdUsuario", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		IdUsuario = 7,
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdArticulo = 8,
		[EnumTextValue("IdLote")]
		[ColumnEnum("IdLote", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		IdLote = 9,
		/// <summary>
		/// The third flag is true here, while Unidades in the line and reception enums passes
		/// false.
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		Unidades = 10,
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, true, 10)]
		IdUnidadBase = 11,
		[EnumTextValue("IdSysPalet")]
		[ColumnEnum("IdSysPalet", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysPalet = 12,
		[EnumTextValue("IdSysAlmacenOrigen")]
		[ColumnEnum("IdSysAlmacenOrigen", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacenOrigen = 13,
		[EnumTextValue("IdSysAlmacenDestino")]
		[ColumnEnum("IdSysAlmacenDestino", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacenDestino = 14,
		[EnumTextValue("Bultos")]
		[ColumnEnum("Bultos", typeof(int), System.Data.DbType.Int32, false, false, true)]
		Bultos = 15,
		[EnumTextValue("IdSysPedido")]
		[ColumnEnum("IdSysPedido", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysPedido = 16,
		/// <summary>
		/// Same name and Int64 type as the first member of SGALineaPedidoSalidaColumn.
		/// </summary>
		[EnumTextValue("IdLineaPedidoSalida")]
		[ColumnEnum("IdLineaPedidoSalida", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdLineaPedidoSalida = 17,
	}
	#endregion
}
