/*
 * Enumerates the columns of the Apunte record, one member per column, each tagged with a text name
 * equal to the member name and with ColumnEnum metadata: column name, CLR type, DbType, three
 * flags and, on the two string columns, a length of 255. Members are numbered explicitly from 1 in
 * declaration order.
 */
using System;
using System.Data;
namespace Obvobex.Altrix.Model
{
    #region ApunteColumn
    
    #region Enumerations
    
    [Serializable]
    public enum ApunteColumn
    {
    	/// <summary>
    	/// IdApunte is the only member here whose first ColumnEnum flag is true.
    	/// </summary>
    	[EnumTextValue("IdApunte")]
    	[ColumnEnum("IdApunte", typeof(Int64), DbType.Int64, true, false, false)]
    	IdApunte = 1,
    	
    	[EnumTextValue("IdCalendario")]
    	[ColumnEnum("IdCalendario", typeof(Int64), DbType.Int64, false, false, false)]
    	IdCalendario = 2,
    	
    	[EnumTextValue("Apunte")]
    	[ColumnEnum("Apunte", typeof(String), DbType.String, false, false, true, 255)]
    	Apunte = 3,
    	
    	[EnumTextValue("DescripcionApunte")]
    	[ColumnEnum("DescripcionApunte", typeof(String), DbType.String, false, false, true, 255)]
    	DescripcionApunte = 4,
    	
    	[EnumTextValue("Duracion")]
    	[ColumnEnum("Duracion", typeof(decimal), DbType.Decimal, false, false, false)]
    	Duracion = 5,
    	
    	[EnumTextValue("IdTipoApunte")]
    	[ColumnEnum("IdTipoApunte", typeof(int), DbType.Int32, false, false, false)]
    	IdTipoApunte = 6,
    	
    	[EnumTextValue("FechaInicio")]
    	[ColumnEnum("FechaInicio", typeof(DateTime), DbType.DateTime, false, false, false)]
    	FechaInicio = 7,
    	
    	[EnumTextValue("FechaFin")]
    	[ColumnEnum("FechaFin", typeof(DateTime), DbType.DateTime, false, false, false)]
    	FechaFin = 8,
    	
    	/// <summary>
    	/// The third flag is true here and on Recurrencia, Apunte and DescripcionApunte, and false
    	/// on every other member.
    	/// </summary>
    	[EnumTextValue("IdRecurrencia")]
    	[ColumnEnum("IdRecurrencia", typeof(Int64), DbType.Int64, false, false, true)]
    	IdRecurrencia = 9,
    	
    	[EnumTextValue("DiaCompleto")]
    	[ColumnEnum("DiaCompleto", typeof(bool), DbType.Boolean, false, false, false)]
    	DiaCompleto = 10,
    	
    	[EnumTextValue("IdData")]
    	[ColumnEnum("IdData", typeof(Int64), DbType.Int64, false, false, false)]
    	IdData = 11,
    	
    	/// <summary>
    	/// Recurrencia carries raw bytes: typeof(byte[]) is paired with DbType.Binary, and no
    	/// length argument is given.
    	/// </summary>
    	[EnumTextValue("Recurrencia")]
    	[ColumnEnum("Recurrencia", typeof(byte[]), DbType.Binary, false, false, true)]
    	Recurrencia = 12,

    }
    #endregion
    #endregion
}
