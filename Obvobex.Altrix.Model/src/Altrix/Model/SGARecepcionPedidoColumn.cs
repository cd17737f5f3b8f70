/*
 * Describes the 16 columns of SGARecepcionPedido as enum members numbered 1 to 16. Each has
 * EnumTextValue and a ColumnEnum giving name, CLR type, matching DbType, three flags and, on
 * strings, a length. It refers to entries of the entrada enums through IdLineaPedidoEntrada and
 * IdPedidoEntrada, both Int64.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region SGARecepcionPedidoEnumeraciones
	[Serializable]
	public enum SGARecepcionPedidoColumn
	{
		/// <summary>
		/// Only this member sets the first ColumnEnum flag to true.
		/// </summary>
		[EnumTextValue("IdRecepcionPedido")]
		[ColumnEnum("IdRecepcionPedido", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdRecepcionPedido = 1,
		/// <summary>
		/// IdArticulo and IdLote pass false as the third flag here, while IdLoteProveedor, also of
		/// length 30, passes true.
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo = 2,
		[EnumTextValue("IdLote")]
		[ColumnEnum("IdLote", typeof(string), System.Data.DbType.String, false, false, false, 30)]
		IdLote = 3,
		[EnumTextValue("IdLoteProveedor")]
		[ColumnEnum("IdLoteProveedor", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		IdLoteProveedor = 4,
		[EnumTextValue("FechaCaducidad")]
		[ColumnEnum("FechaCaducidad", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaCaducidad = 5,
		[EnumTextValue("IdLineaPedidoEntrada")]
		[ColumnEnum("IdLineaPedidoEntrada", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdLineaPedidoEntrada = 6,
		[EnumTextValue("Matricula")]
		[ColumnEnum("Matricula", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		Matricula = 7,
		[EnumTextValue("IdSysAlmacen")]
		[ColumnEnum("IdSysAlmacen", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacen = 8,
		[EnumTextValue("IdPedidoEntrada")]
		[ColumnEnum("IdPedidoEntrada", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdPedidoEntrada = 9,
		/// <summary>
		/// Unidades and IdUnidadBase keep the same type, flag and length (10) as in the line enums.
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 10,
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase = 11,
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
		Observaciones = 12,
		[EnumTextValue("NumUT")]
		[ColumnEnum("NumUT", typeof(int), System.Data.DbType.Int32, false, false, true)]
		NumUT = 13,
		[EnumTextValue("IdUsuario")]
		[ColumnEnum("IdUsuario", typeof(string), System.Data.DbType.String, false, false, true, 50)]
		IdUsuario = 14,
		[EnumTextValue("FechaAlta")]
		[ColumnEnum("FechaAlta", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaAlta = 15,
		/// <summary>
		/// This is the only bool column here, paired with DbType.Boolean, and its third flag is
		/// false.
		/// </summary>
		[EnumTextValue("ControlCalidad")]
		[ColumnEnum("ControlCalidad", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		ControlCalidad = 16,
	}
	#endregion
}
