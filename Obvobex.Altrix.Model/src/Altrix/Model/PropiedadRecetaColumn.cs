/*
 * Names the six columns of the PropiedadReceta record as enum members. Each carries a text value
 * and a ColumnEnum attribute with the column name, CLR type, DbType, three flags and, for string
 * columns, a length.
 */
namespace Obvobex.Altrix.Model
{
    using System;


    /// <summary>
    /// PropiedadReceta
    /// </summary>
    [Serializable]
    public enum PropiedadRecetaColumn
	{
		/// <summary>
		/// Values start at 1 and rise by one. This is the only member here whose first ColumnEnum
		/// flag is true.
		/// </summary>
		[EnumTextValue("IdPropiedadReceta")] [ColumnEnum("IdPropiedadReceta", typeof(int), System.Data.DbType.Int32, true, false, false)] IdPropiedadReceta = 1,
		[EnumTextValue("Propiedad")] [ColumnEnum("Propiedad", typeof(string), System.Data.DbType.String, false, false, false, 150)] Propiedad = 2,
		[EnumTextValue("DescripcionPropiedad")] [ColumnEnum("DescripcionPropiedad", typeof(string), System.Data.DbType.String, false, false, true, 255)] DescripcionPropiedad = 3,
		[EnumTextValue("IdSysAxType")] [ColumnEnum("IdSysAxType", typeof(int), System.Data.DbType.Int32, false, false, false)] IdSysAxType = 4,
		[EnumTextValue("ValorMaximo")] [ColumnEnum("ValorMaximo", typeof(string), System.Data.DbType.String, false, false, true, 4000)] ValorMaximo = 5,
		[EnumTextValue("ValorMinimo")] [ColumnEnum("ValorMinimo", typeof(string), System.Data.DbType.String, false, false, true, 4000)] ValorMinimo = 6,
	}
}
