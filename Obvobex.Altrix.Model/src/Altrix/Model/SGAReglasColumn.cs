/*
 * Describes the eight columns of SGAReglas as enum members numbered 1 to 8, each with
 * EnumTextValue and a ColumnEnum giving name, CLR type, matching DbType, three flags and, for
 * strings, a length.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region SGAReglasEnumeraciones
	[Serializable]
	public enum SGAReglasColumn
	{
		/// <summary>
		/// Same name and Int64 type as IdRegla in SGAReglasAlmacenColumn; here it alone sets the
		/// first flag.
		/// </summary>
		[EnumTextValue("IdRegla")]
		[ColumnEnum("IdRegla", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdRegla = 1,
		[EnumTextValue("Descripcion")]
		[ColumnEnum("Descripcion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 2,
		[EnumTextValue("IdFamilia")]
		[ColumnEnum("IdFamilia", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdFamilia = 3,
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdArticulo = 4,
		/// <summary>
		/// Permitir and Activa are both bool, but only Permitir passes false as the third flag.
		/// </summary>
		[EnumTextValue("Permitir")]
		[ColumnEnum("Permitir", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		Permitir = 5,
		[EnumTextValue("Prioridad")]
		[ColumnEnum("Prioridad", typeof(int), System.Data.DbType.Int32, false, false, true)]
		Prioridad = 6,
		[EnumTextValue("Activa")]
		[ColumnEnum("Activa", typeof(bool), System.Data.DbType.Boolean, false, false, true)]
		Activa = 7,
		[EnumTextValue("IdSubFamilia")]
		[ColumnEnum("IdSubFamilia", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdSubFamilia = 8,
	}
	#endregion
}
