/*
 * Names the four columns of the Recursos record as enum members numbered 1 to 4, each with a
 * ColumnEnum attribute giving a string type and a length.
 */
namespace Obvobex.Altrix.Model
{
    using System;


    /// <summary>
    /// Recursos
    /// </summary>
    [Serializable]
    public enum RecursosColumn
	{
		/// <summary>
		/// IdResource and IdCulture both have the first flag true, and IdCulture allows 5
		/// characters.
		/// </summary>
		[EnumTextValue("IdResource")] [ColumnEnum("IdResource", typeof(string), System.Data.DbType.String, true, false, false, 100)] IdResource = 1,
		[EnumTextValue("IdCulture")] [ColumnEnum("IdCulture", typeof(string), System.Data.DbType.String, true, false, false, 5)] IdCulture = 2,
		[EnumTextValue("Descripcion")] [ColumnEnum("Descripcion", typeof(string), System.Data.DbType.String, false, false, true, 255)] Descripcion = 3,
		[EnumTextValue("Tooltip")] [ColumnEnum("Tooltip", typeof(string), System.Data.DbType.String, false, false, true, 200)] Tooltip = 4,
	}
}
