/*
 * Enumerates ten columns numbered 1 to 10, each tagged with an EnumTextValue string and a
 * ColumnEnum descriptor carrying the same string, CLR type, DbType, three flags and, for String
 * columns, a trailing integer.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum MedicadosColumn
	{
		/// <summary>
		/// IdSysArticulo is typed Int64 and is the only member with the first flag set.
		/// </summary>
		[EnumTextValue("IdSysArticulo")]
		[ColumnEnum("IdSysArticulo", typeof(Int64), System.Data.DbType.Int64, true, false, false)]
		IdSysArticulo = 1,
		[EnumTextValue("NumRegistro")]
		[ColumnEnum("NumRegistro", typeof(String), System.Data.DbType.String, false, false, false, 25)]
		NumRegistro = 2,
		[EnumTextValue("Laboratorio")]
		[ColumnEnum("Laboratorio", typeof(String), System.Data.DbType.String, false, false, true, 75)]
		Laboratorio = 3,
		[EnumTextValue("Indicaciones")]
		[ColumnEnum("Indicaciones", typeof(String), System.Data.DbType.String, false, false, true, 500)]
		Indicaciones = 4,
		[EnumTextValue("Contraindicaciones")]
		[ColumnEnum("Contraindicaciones", typeof(String), System.Data.DbType.String, false, false, true, 150)]
		Contraindicaciones = 5,
		/// <summary>
		/// Retirada has the third flag false, as do IdSysArticulo and NumRegistro; every other
		/// column here has it true.
		/// </summary>
		[EnumTextValue("Retirada")]
		[ColumnEnum("Retirada", typeof(Int32), System.Data.DbType.Int32, false, false, false)]
		Retirada = 6,
		[EnumTextValue("Presentacion")]
		[ColumnEnum("Presentacion", typeof(String), System.Data.DbType.String, false, false, true, 25)]
		Presentacion = 7,
		/// <summary>
		/// IdGPArticulo shares the Int64 type of IdSysArticulo, while CodigoNacional below is
		/// Int32.
		/// </summary>
		[EnumTextValue("IdGPArticulo")]
		[ColumnEnum("IdGPArticulo", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
		IdGPArticulo = 8,
		[EnumTextValue("RacionDiaria")]
		[ColumnEnum("RacionDiaria", typeof(String), System.Data.DbType.String, false, false, true, 255)]
		RacionDiaria = 9,
		[EnumTextValue("CodigoNacional")]
		[ColumnEnum("CodigoNacional", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
		CodigoNacional = 10
	}
}
