/*
 * Describes the 21 columns of SGALineaPedidoEntrada as enum members numbered 1 to 21. Each member
 * carries EnumTextValue with its own name, and ColumnEnum with that name again, a CLR type, the
 * matching DbType, three boolean flags and, on string columns only, a length. The enum holds no
 * logic, so a column's text, type or size changes only in these attributes.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region SGALineaPedidoEntradaEnumeraciones
	/// <summary>
	/// The values are explicit and run from 1 without gaps, so moving a member in the list leaves
	/// every number unchanged. In each ColumnEnum the CLR type and DbType come as matching pairs
	/// (long with Int64, int with Int32, decimal with Decimal, string with String) and must change
	/// together.
	/// </summary>
	[Serializable]
	public enum SGALineaPedidoEntradaColumn
	{
		/// <summary>
		/// This is the only member whose first ColumnEnum flag is true; every other column passes
		/// false there.
		/// </summary>
		[EnumTextValue("IdLineaPedidoEntrada")]
		[ColumnEnum("IdLineaPedidoEntrada", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdLineaPedidoEntrada = 1,
		[EnumTextValue("IdPedidoEntrada")]
		[ColumnEnum("IdPedidoEntrada", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdPedidoEntrada = 2,
		[EnumTextValue("IdLineaDocumento")]
		[ColumnEnum("IdLineaDocumento", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdLineaDocumento = 3,
		/// <summary>
		/// String columns take a seventh ColumnEnum argument, here 20, against 150 for
		/// DescripcionArticulo, 10 for IdUnidadBase, 30 for IdLote and 2048 for ObservacionesLinea.
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo = 4,
		[EnumTextValue("DescripcionArticulo")]
		[ColumnEnum("DescripcionArticulo", typeof(string), System.Data.DbType.String, false, false, false, 150)]
		DescripcionArticulo = 5,
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(decimal), System.Data.DbType.Decimal, false, false, false)]
		Unidades = 6,
		/// <summary>
		/// Same decimal type as Unidades, but its third flag is true where Unidades passes false.
		/// </summary>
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
		[EnumTextValue("EstadoLineaPE")]
		[ColumnEnum("EstadoLineaPE", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoLineaPE = 18,
		[EnumTextValue("IdSysAlmacen")]
		[ColumnEnum("IdSysAlmacen", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysAlmacen = 19,
		/// <summary>
		/// Shares its name and Int64 type with the first member of SGALineaPedidoSalidaColumn.
		/// </summary>
		[EnumTextValue("IdLineaPedidoSalida")]
		[ColumnEnum("IdLineaPedidoSalida", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdLineaPedidoSalida = 20,
		[EnumTextValue("IdSysCentroLineaPedidoSalida")]
		[ColumnEnum("IdSysCentroLineaPedidoSalida", typeof(int), System.Data.DbType.Int32, false, false, true)]
		IdSysCentroLineaPedidoSalida = 21,
	}
	#endregion
}
