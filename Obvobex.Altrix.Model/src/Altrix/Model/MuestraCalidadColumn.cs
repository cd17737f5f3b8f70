/*
 * Enumerates twenty-two columns numbered 1 to 22, each tagged with an EnumTextValue string and a
 * ColumnEnum descriptor carrying the same string, CLR type, DbType, three flags and, for String
 * columns, a trailing integer. Only IdMuestraCC sets the first flag, and every other member has
 * the third flag set.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum MuestraCalidadColumn
	{
		[EnumTextValue("IdMuestraCC")]
		[ColumnEnum("IdMuestraCC", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
		IdMuestraCC = 1,
		/// <summary>
		/// Nombre here carries trailing integer 100, while the Nombre column in MuestraColumn
		/// carries 75.
		/// </summary>
		[EnumTextValue("Nombre")]
		[ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, true, 100)]
		Nombre = 2,
		[EnumTextValue("FechaHoraMuestreo")]
		[ColumnEnum("FechaHoraMuestreo", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaHoraMuestreo = 3,
		[EnumTextValue("FechaMuestroteca")]
		[ColumnEnum("FechaMuestroteca", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaMuestroteca = 4,
		[EnumTextValue("IdTomadorMuestra")]
		[ColumnEnum("IdTomadorMuestra", typeof(String), System.Data.DbType.String, false, false, true, 50)]
		IdTomadorMuestra = 5,
		[EnumTextValue("IdUsuarioMuestroteca")]
		[ColumnEnum("IdUsuarioMuestroteca", typeof(String), System.Data.DbType.String, false, false, true, 50)]
		IdUsuarioMuestroteca = 6,
		[EnumTextValue("IdNode")]
		[ColumnEnum("IdNode", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdNode = 7,
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		IdArticulo = 8,
		[EnumTextValue("IdLote")]
		[ColumnEnum("IdLote", typeof(String), System.Data.DbType.String, false, false, true, 30)]
		IdLote = 9,
		[EnumTextValue("IdTipoMuestraCC")]
		[ColumnEnum("IdTipoMuestraCC", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdTipoMuestraCC = 10,
		/// <summary>
		/// ObservacionesMuestra and ResultadosMuestra share the largest trailing integer in this
		/// enum, 1024.
		/// </summary>
		[EnumTextValue("ObservacionesMuestra")]
		[ColumnEnum("ObservacionesMuestra", typeof(String), System.Data.DbType.String, false, false, true, 1024)]
		ObservacionesMuestra = 11,
		[EnumTextValue("IdSysEmpresa")]
		[ColumnEnum("IdSysEmpresa", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdSysEmpresa = 12,
		[EnumTextValue("IdTabla")]
		[ColumnEnum("IdTabla", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdTabla = 13,
		[EnumTextValue("IdDocumento")]
		[ColumnEnum("IdDocumento", typeof(String), System.Data.DbType.String, false, false, true, 30)]
		IdDocumento = 14,
		/// <summary>
		/// TipoDocumento has the smallest trailing integer here, 2.
		/// </summary>
		[EnumTextValue("TipoDocumento")]
		[ColumnEnum("TipoDocumento", typeof(String), System.Data.DbType.String, false, false, true, 2)]
		TipoDocumento = 15,
		[EnumTextValue("ResultadosMuestra")]
		[ColumnEnum("ResultadosMuestra", typeof(String), System.Data.DbType.String, false, false, true, 1024)]
		ResultadosMuestra = 16,
		/// <summary>
		/// IdAlternativo is Int64, like IdMuestraCC and IdSysEmpresa; the other numeric id columns
		/// here are Int32.
		/// </summary>
		[EnumTextValue("IdAlternativo")]
		[ColumnEnum("IdAlternativo", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdAlternativo = 17,
		[EnumTextValue("ContraTipo")]
		[ColumnEnum("ContraTipo", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		ContraTipo = 18,
		[EnumTextValue("RecibidaDe")]
		[ColumnEnum("RecibidaDe", typeof(String), System.Data.DbType.String, false, false, true, 50)]
		RecibidaDe = 19,
		/// <summary>
		/// IdProyecto (String, 15), IdSysEmpresa (Int64) and IdTipoMuestraCC (Int32) match the
		/// types of the same-named columns in MuestraColumn.
		/// </summary>
		[EnumTextValue("IdProyecto")]
		[ColumnEnum("IdProyecto", typeof(String), System.Data.DbType.String, false, false, true, 15)]
		IdProyecto = 20,
		[EnumTextValue("IdFabricante")]
		[ColumnEnum("IdFabricante", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		IdFabricante = 21,
		/// <summary>
		/// IdMuestra is Int32, the same type as MuestraColumn.IdMuestra, where that member has the
		/// first flag set.
		/// </summary>
		[EnumTextValue("IdMuestra")]
		[ColumnEnum("IdMuestra", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		IdMuestra = 22
	}
}
