/*
 * Describes each NotificacionesItems column as a numbered enum member carrying its text name and
 * ColumnEnum metadata, and declares an event delegate that takes NotificacionesItemsEventArgs.
 */
using System;
using System.Data;


namespace Obvobex.Altrix.Model
{
	[Serializable()]
	public enum NotificacionesItemsColumn {
		/// <summary>
		/// This is the only member here with both of the first two ColumnEnum flags set. The other
		/// three members set only the third flag.
		/// </summary>
		[EnumTextValue("IdSysNotificacionItem")][ColumnEnum("IdSysNotificacionItem", typeof(System.Int64), System.Data.DbType.Int64, true, true,  false)]IdSysNotificacionItem = 1,
		[EnumTextValue("IdTabla")][ColumnEnum("IdTabla", typeof(System.Int32), System.Data.DbType.Int32, false, false,  true)]IdTabla = 2,
		[EnumTextValue("IdDocumento")][ColumnEnum("IdDocumento", typeof(System.String), System.Data.DbType.String, false, false,  true, 30)]IdDocumento = 3,
		[EnumTextValue("IdEmpleado")][ColumnEnum("IdEmpleado", typeof(System.String), System.Data.DbType.String, false, false,  true, 20)]IdEmpleado = 4
	}
	
	

	public delegate void NotificacionesItemsEventHandler(object sender, NotificacionesItemsEventArgs e);
	

} // End of namespace Obvobex.Altrix.Model
