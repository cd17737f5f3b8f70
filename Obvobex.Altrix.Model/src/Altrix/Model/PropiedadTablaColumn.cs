/*
 * Names the seven columns of the PropiedadTabla record in the same way as PropiedadRecetaColumn,
 * with one extra int column, IdTabla, whose third ColumnEnum flag is false.
 */
namespace Obvobex.Altrix.Model
{
    using System;


    /// <summary>
    /// PropiedadTabla
    /// </summary>
    [Serializable]
    public enum PropiedadTablaColumn
	{
		[EnumTextValue("IdPropiedadTabla")] [ColumnEnum("IdPropiedadTabla", typeof(int), System.Data.DbType.Int32, true, false, false)] IdPropiedadTabla = 1,
		[EnumTextValue("Propiedad")] [ColumnEnum("Propiedad", typeof(string), System.Data.DbType.String, false, false, false, 150)] Propiedad = 2,
		[EnumTextValue("DescripcionPropiedad")] [ColumnEnum("DescripcionPropiedad", typeof(string), System.Data.DbType.String, false, false, true, 255)] DescripcionPropiedad = 3,
		[EnumTextValue("IdSysAxType")] [ColumnEnum("IdSysAxType", typeof(int), System.Data.DbType.Int32, false, false, false)] IdSysAxType = 4,
		/// <summary>
		/// Placing IdTabla at 5 moves ValorMaximo and ValorMinimo to 6 and 7, where
		/// PropiedadRecetaColumn has them at 5 and 6, so numeric values of the two enums cannot be
		/// swapped.
		/// </summary>
		[EnumTextValue("IdTabla")] [ColumnEnum("IdTabla", typeof(int), System.Data.DbType.Int32, false, false, false)] IdTabla = 5,
		[EnumTextValue("ValorMaximo")] [ColumnEnum("ValorMaximo", typeof(string), System.Data.DbType.String, false, false, true, 4000)] ValorMaximo = 6,
		[EnumTextValue("ValorMinimo")] [ColumnEnum("ValorMinimo", typeof(string), System.Data.DbType.String, false, false, true, 4000)] ValorMinimo = 7,
	}
}
