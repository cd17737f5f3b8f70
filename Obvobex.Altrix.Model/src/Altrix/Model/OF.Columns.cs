/*
 * Enumerates the 26 columns of the OF record, numbered 1 to 26 in declaration order. Each member
 * is tagged with its text name and a ColumnEnum descriptor giving the CLR type, the matching
 * DbType, three flags and, on every String column, a trailing number. Because numbering starts at
 * 1, the default OFColumn value 0 names no column, so an unset OFColumn holds a value outside the
 * list. An OFEventHandler delegate closes the file.
 */
using System;
using System.Data;


namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum OFColumn {
		/// <summary>
		/// IdOF is the only member here with the first flag set, and the second flag is clear on
		/// every member of this enum. The EnumTextValue and ColumnEnum strings repeat the member
		/// name as literals, so renaming a member leaves them unchanged unless they are edited too.
		/// </summary>
		[EnumTextValue("IdOF")][ColumnEnum("IdOF", typeof(System.Int64), System.Data.DbType.Int64, true, false,  false)]IdOF = 1,
		[EnumTextValue("FechaInicio")][ColumnEnum("FechaInicio", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FechaInicio = 2,
		[EnumTextValue("FechaFin")][ColumnEnum("FechaFin", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  true)]FechaFin = 3,
		/// <summary>
		/// Unidades and Porcentaje map decimal to DbType.Decimal. Both leave the third flag clear,
		/// unlike FechaInicio and FechaFin above, which set it.
		/// </summary>
		[EnumTextValue("Unidades")][ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  false)]Unidades = 4,
		[EnumTextValue("IdUnidadBase")][ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false,  false, 10)]IdUnidadBase = 5,
		[EnumTextValue("IdArticulo")][ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false,  false, 20)]IdArticulo = 6,
		[EnumTextValue("IdLote")][ColumnEnum("IdLote", typeof(System.String), System.Data.DbType.String, false, false,  false, 30)]IdLote = 7,
		[EnumTextValue("IdCliente")][ColumnEnum("IdCliente", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdCliente = 8,
		[EnumTextValue("ObservacionesOF")][ColumnEnum("ObservacionesOF", typeof(System.String), System.Data.DbType.String, false, false,  true, 512)]ObservacionesOF = 9,
		[EnumTextValue("ObservacionesProceso")][ColumnEnum("ObservacionesProceso", typeof(System.String), System.Data.DbType.String, false, false,  true, 512)]ObservacionesProceso = 10,
		[EnumTextValue("ObservacionesProduccion")][ColumnEnum("ObservacionesProduccion", typeof(System.String), System.Data.DbType.String, false, false,  true, 512)]ObservacionesProduccion = 11,
		[EnumTextValue("ObservacionesRestosOF")][ColumnEnum("ObservacionesRestosOF", typeof(System.String), System.Data.DbType.String, false, false,  true, 512)]ObservacionesRestosOF = 12,
		[EnumTextValue("InspeccionCC")][ColumnEnum("InspeccionCC", typeof(System.Boolean), System.Data.DbType.Boolean, false, false,  false)]InspeccionCC = 13,
		[EnumTextValue("FrecuenciaMuestreo")][ColumnEnum("FrecuenciaMuestreo", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]FrecuenciaMuestreo = 14,
		[EnumTextValue("EstadoOF")][ColumnEnum("EstadoOF", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]EstadoOF = 15,
		/// <summary>
		/// Two formula references appear here: IdSysFormula as Int64, and IdFormula below as a
		/// String with trailing number 20. Both set the third flag.
		/// </summary>
		[EnumTextValue("IdSysFormula")][ColumnEnum("IdSysFormula", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]IdSysFormula = 16,
		[EnumTextValue("IdProcesoOF")][ColumnEnum("IdProcesoOF", typeof(System.Int64), System.Data.DbType.Int64, false, false,  true)]IdProcesoOF = 17,
		[EnumTextValue("NodeDepth")][ColumnEnum("NodeDepth", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]NodeDepth = 18,
		[EnumTextValue("Orden")][ColumnEnum("Orden", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]Orden = 19,
		[EnumTextValue("IdFormula")][ColumnEnum("IdFormula", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdFormula = 20,
		[EnumTextValue("Lotes")][ColumnEnum("Lotes", typeof(System.Int32), System.Data.DbType.Int32, false, false,  false)]Lotes = 21,
		[EnumTextValue("Porcentaje")][ColumnEnum("Porcentaje", typeof(System.Decimal), System.Data.DbType.Decimal, false, false,  false)]Porcentaje = 22,
		[EnumTextValue("IdUsuario")][ColumnEnum("IdUsuario", typeof(System.String), System.Data.DbType.String, false, false,  true, 50)]IdUsuario = 23,
		[EnumTextValue("IdEmpleado")][ColumnEnum("IdEmpleado", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdEmpleado = 24,
		[EnumTextValue("FechaAlta")][ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  false)]FechaAlta = 25,
		[EnumTextValue("FechaPlanificacion")][ColumnEnum("FechaPlanificacion", typeof(System.DateTime), System.Data.DbType.DateTime, false, false,  false)]FechaPlanificacion = 26
	}
	
	

	/// <summary>
	/// Follows the .NET sender-plus-arguments event delegate shape, with OFEventArgs as the
	/// argument type.
	/// </summary>
	public delegate void OFEventHandler(object sender, OFEventArgs e);
	

} // End of namespace Obvobex.Altrix.Model
