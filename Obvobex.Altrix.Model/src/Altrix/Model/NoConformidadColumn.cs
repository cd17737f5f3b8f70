/*
 * Enumerates eight columns numbered 1 to 8, each tagged with an EnumTextValue string and a
 * ColumnEnum descriptor carrying the same string, CLR type, DbType, three flags and, for String
 * columns, a trailing integer.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum NoConformidadColumn
	{
		[EnumTextValue("IdNoConformidad")]
		[ColumnEnum("IdNoConformidad", typeof(Int32), System.Data.DbType.Int32, true, false, false)]
		IdNoConformidad = 1,
		[EnumTextValue("NoConformidad")]
		[ColumnEnum("NoConformidad", typeof(String), System.Data.DbType.String, false, false, false, 150)]
		NoConformidad = 2,
		[EnumTextValue("IdFamiliaNC")]
		[ColumnEnum("IdFamiliaNC", typeof(String), System.Data.DbType.String, false, false, true, 15)]
		IdFamiliaNC = 3,
		/// <summary>
		/// Observaciones has trailing integer 1500, the largest in this enum.
		/// </summary>
		[EnumTextValue("Observaciones")]
		[ColumnEnum("Observaciones", typeof(String), System.Data.DbType.String, false, false, true, 1500)]
		Observaciones = 4,
		[EnumTextValue("IdSubFamiliaNC")]
		[ColumnEnum("IdSubFamiliaNC", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		IdSubFamiliaNC = 5,
		/// <summary>
		/// IdIndicadorNC, IdIndicadorNCProveedor and IdIndicadorNCInternas are identical in type,
		/// DbType, flags and trailing integer 20, differing only in name and value.
		/// </summary>
		[EnumTextValue("IdIndicadorNC")]
		[ColumnEnum("IdIndicadorNC", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		IdIndicadorNC = 6,
		[EnumTextValue("IdIndicadorNCProveedor")]
		[ColumnEnum("IdIndicadorNCProveedor", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		IdIndicadorNCProveedor = 7,
		[EnumTextValue("IdIndicadorNCInternas")]
		[ColumnEnum("IdIndicadorNCInternas", typeof(String), System.Data.DbType.String, false, false, true, 20)]
		IdIndicadorNCInternas = 8
	}
}
