/*
 * Tags five ExcepcionCalendario members with text values and ColumnEnum type data, and declares
 * the delegate for ExcepcionCalendarioEventArgs handlers.
 */
using System;
namespace Obvobex.Altrix.Model
{
	#region ExcepcionCalendarioColumn
	/// <summary>
	/// IdExcepcionCalendario is int/Int32 and sets the first two flags, while IdCalendario is
	/// long/Int64. FechaFin is numbered 3, ahead of FechaInicio at 4, so ordering by value puts the
	/// end before the start. Only MotivoExcepcion, a string of length 255, sets the third flag.
	/// </summary>
	[Serializable()]
	public enum ExcepcionCalendarioColumn
	{
		///<summary>IdExcepcionCalendario</summary>
		[EnumTextValue("IdExcepcionCalendario")]
		[ColumnEnum("IdExcepcionCalendario", typeof(int), System.Data.DbType.Int32, true, true, false)]
		IdExcepcionCalendario = 1,
		///<summary>IdCalendario</summary>
		[EnumTextValue("IdCalendario")]
		[ColumnEnum("IdCalendario", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdCalendario = 2,
		///<summary>FechaFin</summary>
		[EnumTextValue("FechaFin")]
		[ColumnEnum("FechaFin", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaFin = 3,
		///<summary>FechaInicio</summary>
		[EnumTextValue("FechaInicio")]
		[ColumnEnum("FechaInicio", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaInicio = 4,
		///<summary>MotivoExcepcion</summary>
		[EnumTextValue("MotivoExcepcion")]
		[ColumnEnum("MotivoExcepcion", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		MotivoExcepcion = 5,
	}//End of enum
	#endregion ExcepcionCalendarioColumn
	#region ExcepcionCalendarioEventHandler
	///<summary>Delegado ExcepcionCalendarioEventHandler</summary>
	public delegate void ExcepcionCalendarioEventHandler(object  sender, ExcepcionCalendarioEventArgs e);
	#endregion ExcepcionCalendarioEventHandler
}//End of namespace
