/*
 * Describes the 20 columns of SGALineaPedidoSalida as enum members numbered 1 to 20, each tagged
 * with EnumTextValue and ColumnEnum. The ColumnEnum arguments are the column name, CLR type,
 * matching DbType and three flags, plus a length on string columns. Most of the list mirrors
 * SGALineaPedidoEntradaColumn, so a change to a shared column usually needs the same change there.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region SGALineaPedidoSalidaEnumeraciones
	[Serializable]
	public enum SGALineaPedidoSalidaColumn
	{
		/// <summary>
		/// Only this member sets the first ColumnEnum flag to true.
		/// </summary>
		[EnumTextValue("IdLineaPedidoSalida")]
		[ColumnEnum("IdLineaPedidoSalida", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdLineaPedidoSalida = 1,
		[EnumTextValue("IdPedidoSalida")]
		[ColumnEnum("IdPedidoSalida", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdPedidoSalida = 2,
		/// <summary>
		/// Members 3 to 17 repeat SGALineaPedidoEntradaColumn's members 3 to 17 with the same
		/// names, numbers, types, flags and lengths.
		/// </summary>
		[EnumTextValue("IdLineaDocumento")]
		[ColumnEnum("IdLineaDocumento", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdLineaDocumento = 3,
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo = 4,
		[EnumTextValue("DescripcionArticulo")]
		[ColumnEnum("DescripcionArticulo", typeof(string), System.Data.DbType.String, false, false, false, 150)]
		DescripcionArticulo = 5,
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 6,
		[EnumTextValue("UnidadesReal")]
		[ColumnEnum("UnidadesReal", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		UnidadesReal = 7,
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(string), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase = 8,
		[EnumTextValue("IdLote")]
		[ColumnEnum("IdLote", typeof(string), System.Data.DbType.String, false, false, true, 30)]
		IdLote = 9,
		[EnumTextValue("IdTipoControlCalidad")]
		[ColumnEnum("IdTipoControlCalidad", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdTipoControlCalidad = 10,
		[EnumTextValue("Bultos")]
		[ColumnEnum("Bultos", typeof(int), System.Data.DbType.Int32, false, false, true)]
		Bultos = 11,
		[EnumTextValue("BultosReal")]
		[ColumnEnum("BultosReal", typeof(int), System.Data.DbType.Int32, false, false, true)]
		BultosReal = 12,
		[EnumTextValue("UnidadesPorBulto")]
		[ColumnEnum("UnidadesPorBulto", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		UnidadesPorBulto = 13,
		[EnumTextValue("Palets")]
		[ColumnEnum("Palets", typeof(int), System.Data.DbType.Int32, false, false, true)]
		Palets = 14,
		[EnumTextValue("PaletsReal")]
		[ColumnEnum("PaletsReal", typeof(int), System.Data.DbType.Int32, false, false, true)]
		PaletsReal = 15,
		[EnumTextValue("UnidadesPorPalet")]
		[ColumnEnum("UnidadesPorPalet", typeof(decimal), System.Data.DbType.Decimal, false, false, true)]
		UnidadesPorPalet = 16,
		[EnumTextValue("ObservacionesLinea")]
		[ColumnEnum("ObservacionesLinea", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
		ObservacionesLinea = 17,
		/// <summary>
		/// From 18 on, the names part from SGALineaPedidoEntradaColumn. This state column is an int
		/// whose third flag is false, as EstadoLineaPE is there.
		/// </summary>
		[EnumTextValue("EstadoLineaPS")]
		[ColumnEnum("EstadoLineaPS", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoLineaPS = 18,
		[EnumTextValue("IdSysAlmacenDestino")]
		[ColumnEnum("IdSysAlmacenDestino", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacenDestino = 19,
		/// <summary>
		/// IdSysAlmacen is 20 here but 19 in SGALineaPedidoEntradaColumn, so a conversion between
		/// the two enums by number would not keep this name.
		/// </summary>
		[EnumTextValue("IdSysAlmacen")]
		[ColumnEnum("IdSysAlmacen", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacen = 20,
	}
	#endregion
}
