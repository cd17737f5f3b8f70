/*
 * Names the three string columns of the Regiones record as enum members numbered 1 to 3.
 */
namespace Obvobex.Altrix.Model
{
    using System;


    /// <summary>
    /// Regiones
    /// </summary>
    [Serializable]
    public enum RegionesColumn
	{
		/// <summary>
		/// IdRegion allows 15 characters, the same length as IdRegion in ProveedorColumn.
		/// </summary>
		[EnumTextValue("IdRegion")] [ColumnEnum("IdRegion", typeof(string), System.Data.DbType.String, true, false, false, 15)] IdRegion = 1,
		[EnumTextValue("Region")] [ColumnEnum("Region", typeof(string), System.Data.DbType.String, false, false, true, 150)] Region = 2,
		[EnumTextValue("Descripcion")] [ColumnEnum("Descripcion", typeof(string), System.Data.DbType.String, false, false, true, 255)] Descripcion = 3,
	}
}
