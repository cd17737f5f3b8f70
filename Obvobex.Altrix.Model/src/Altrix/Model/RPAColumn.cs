/*
 * Names the six columns of the RPA record as enum members numbered 1 to 6, with the long IdRPA as
 * the only member whose first ColumnEnum flag is true.
 */
namespace Obvobex.Altrix.Model
{
    using System;


    /// <summary>
    /// RPA
    /// </summary>
    [Serializable]
    public enum RPAColumn
	{
		[EnumTextValue("IdRPA")] [ColumnEnum("IdRPA", typeof(long), System.Data.DbType.Int64, true, false, false)] IdRPA = 1,
		[EnumTextValue("RPA")] [ColumnEnum("RPA", typeof(string), System.Data.DbType.String, false, false, false, 20)] RPA = 2,
		[EnumTextValue("DescripcionRPA")] [ColumnEnum("DescripcionRPA", typeof(string), System.Data.DbType.String, false, false, true, 255)] DescripcionRPA = 3,
		[EnumTextValue("EstadoRPA")] [ColumnEnum("EstadoRPA", typeof(int), System.Data.DbType.Int32, false, false, false)] EstadoRPA = 4,
		/// <summary>
		/// FechaInicioActivoRPA and FechaFinActivoRPA both have the third flag false. Of all six
		/// members, only DescripcionRPA has it true.
		/// </summary>
		[EnumTextValue("FechaInicioActivoRPA")] [ColumnEnum("FechaInicioActivoRPA", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)] FechaInicioActivoRPA = 5,
		[EnumTextValue("FechaFinActivoRPA")] [ColumnEnum("FechaFinActivoRPA", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)] FechaFinActivoRPA = 6,
	}
}
