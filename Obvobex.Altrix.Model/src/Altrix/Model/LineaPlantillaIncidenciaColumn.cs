/*
 * Lists the fifteen columns of the LineaPlantillaIncidencia table, numbered 1 to 15. Each has a
 * text name and a ColumnEnum attribute with its name, CLR type, DbType and three flags, plus a
 * length on every string column. LineaPlantillaIncidenciaEventArgs holds one member to name the
 * column tied to an event.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	#region Column enum

	/// <summary>
	/// The value 0 names no column; the row-only LineaPlantillaIncidenciaEventArgs constructor
	/// leaves Column at that value.
	/// </summary>
	[Serializable]
	public enum LineaPlantillaIncidenciaColumn
	{
			/// <summary>
			/// Typed Int64 and the only member with the first flag set.
			/// </summary>
			[EnumTextValue("IdLineaPlantillaIncidencia")]
			[ColumnEnum("IdLineaPlantillaIncidencia", typeof(Int64), DbType.Int64, true, false, false)]
			IdLineaPlantillaIncidencia = 1,

			[EnumTextValue("IdPlantillaIncidencia")]
			[ColumnEnum("IdPlantillaIncidencia", typeof(Int32), DbType.Int32, false, false, false)]
			IdPlantillaIncidencia = 2,

			[EnumTextValue("IdTabla")]
			[ColumnEnum("IdTabla", typeof(Int32), DbType.Int32, false, false, false)]
			IdTabla = 3,

			[EnumTextValue("IdDocumento")]
			[ColumnEnum("IdDocumento", typeof(String), DbType.String, false, false, true, 30)]
			IdDocumento = 4,

			[EnumTextValue("IdNoConformidad")]
			[ColumnEnum("IdNoConformidad", typeof(Int32), DbType.Int32, false, false, true)]
			IdNoConformidad = 5,

			[EnumTextValue("Descripcion")]
			[ColumnEnum("Descripcion", typeof(String), DbType.String, false, false, true, 255)]
			Descripcion = 6,

			/// <summary>
			/// A Decimal sent as DbType.Currency with the third flag true, unlike PrecioCoste in
			/// LineaParteOTMColumn, which has it false.
			/// </summary>
			[EnumTextValue("PrecioCoste")]
			[ColumnEnum("PrecioCoste", typeof(Decimal), DbType.Currency, false, false, true)]
			PrecioCoste = 7,

			[EnumTextValue("IdUnidadPrecio")]
			[ColumnEnum("IdUnidadPrecio", typeof(String), DbType.String, false, false, true, 10)]
			IdUnidadPrecio = 8,

			[EnumTextValue("Observaciones")]
			[ColumnEnum("Observaciones", typeof(String), DbType.String, false, false, true, 2048)]
			Observaciones = 9,

			[EnumTextValue("CausanteIncidencia")]
			[ColumnEnum("CausanteIncidencia", typeof(Boolean), DbType.Boolean, false, false, false)]
			CausanteIncidencia = 10,

			[EnumTextValue("NoMostrar")]
			[ColumnEnum("NoMostrar", typeof(Boolean), DbType.Boolean, false, false, false)]
			NoMostrar = 11,

			[EnumTextValue("CopiarCoste")]
			[ColumnEnum("CopiarCoste", typeof(Boolean), DbType.Boolean, false, false, false)]
			CopiarCoste = 12,

			[EnumTextValue("IdTipoAfectacion")]
			[ColumnEnum("IdTipoAfectacion", typeof(Int32), DbType.Int32, false, false, false)]
			IdTipoAfectacion = 13,

			/// <summary>
			/// Typed Int32, not Boolean like CausanteIncidencia, NoMostrar and CopiarCoste.
			/// </summary>
			[EnumTextValue("ElementoObligatorio")]
			[ColumnEnum("ElementoObligatorio", typeof(Int32), DbType.Int32, false, false, false)]
			ElementoObligatorio = 14,

			[EnumTextValue("IdUnidadBase")]
			[ColumnEnum("IdUnidadBase", typeof(String), DbType.String, false, false, true, 10)]
			IdUnidadBase = 15,
	}
	
	#endregion
}
