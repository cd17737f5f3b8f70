/*
 * Lists the sixteen columns of the LineaTransporte table, numbered 1 to 16. Each has a text name
 * and a ColumnEnum attribute with its name, CLR type, DbType and three flags, plus a length on
 * every string column. LineaTransporteEventArgs holds one member to name the column behind an
 * event.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	#region Column enum

	[Serializable]
	public enum LineaTransporteColumn
	{
			/// <summary>
			/// The first flag is true here and on IdLineaTransporte, the only two members of this
			/// enum with it set; this one is a string of length 20, not a number.
			/// </summary>
			[EnumTextValue("IdTransporte")]
			[ColumnEnum("IdTransporte", typeof(String), DbType.String, true, false, false, 20)]
			IdTransporte = 1,

			/// <summary>
			/// The only member in all these enums with the second ColumnEnum flag true.
			/// </summary>
			[EnumTextValue("IdLineaTransporte")]
			[ColumnEnum("IdLineaTransporte", typeof(Int64), DbType.Int64, true, true, false)]
			IdLineaTransporte = 2,

			[EnumTextValue("IdArticulo")]
			[ColumnEnum("IdArticulo", typeof(String), DbType.String, false, false, false, 20)]
			IdArticulo = 3,

			[EnumTextValue("DescripcionArticulo")]
			[ColumnEnum("DescripcionArticulo", typeof(String), DbType.String, false, false, true, 150)]
			DescripcionArticulo = 4,

			[EnumTextValue("Unidades")]
			[ColumnEnum("Unidades", typeof(Decimal), DbType.Decimal, false, false, false)]
			Unidades = 5,

			[EnumTextValue("IdUnidadBase")]
			[ColumnEnum("IdUnidadBase", typeof(String), DbType.String, false, false, false, 10)]
			IdUnidadBase = 6,

			[EnumTextValue("IdLote")]
			[ColumnEnum("IdLote", typeof(String), DbType.String, false, false, true, 30)]
			IdLote = 7,

			[EnumTextValue("IdLoteDestino")]
			[ColumnEnum("IdLoteDestino", typeof(String), DbType.String, false, false, true, 30)]
			IdLoteDestino = 8,

			[EnumTextValue("Bultos")]
			[ColumnEnum("Bultos", typeof(Int32), DbType.Int32, false, false, true)]
			Bultos = 9,

			[EnumTextValue("ObservacionesLinea")]
			[ColumnEnum("ObservacionesLinea", typeof(String), DbType.String, false, false, true, 2048)]
			ObservacionesLinea = 10,

			[EnumTextValue("Paletizado")]
			[ColumnEnum("Paletizado", typeof(Boolean), DbType.Boolean, false, false, false)]
			Paletizado = 11,

			/// <summary>
			/// Matches Unidades: both are Decimal with the third flag false, while BultosReal, like
			/// Bultos, is Int32 with that flag true.
			/// </summary>
			[EnumTextValue("UnidadesReal")]
			[ColumnEnum("UnidadesReal", typeof(Decimal), DbType.Decimal, false, false, false)]
			UnidadesReal = 12,

			[EnumTextValue("BultosReal")]
			[ColumnEnum("BultosReal", typeof(Int32), DbType.Int32, false, false, true)]
			BultosReal = 13,

			[EnumTextValue("IdSysAlmacen")]
			[ColumnEnum("IdSysAlmacen", typeof(Int32), DbType.Int32, false, false, true)]
			IdSysAlmacen = 14,

			/// <summary>
			/// Same type and flags as IdSysAlmacen above.
			/// </summary>
			[EnumTextValue("IdSysAlmacenDestino")]
			[ColumnEnum("IdSysAlmacenDestino", typeof(Int32), DbType.Int32, false, false, true)]
			IdSysAlmacenDestino = 15,

			[EnumTextValue("IdTipoControlCalidad")]
			[ColumnEnum("IdTipoControlCalidad", typeof(Int32), DbType.Int32, false, false, true)]
			IdTipoControlCalidad = 16,
	}
	
	#endregion
}
