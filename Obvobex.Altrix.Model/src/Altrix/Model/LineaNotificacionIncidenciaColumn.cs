using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Enumerado de las columnas de la tabla LineaNotificacionIncidencia.
	/// </summary>
	[Serializable]
	public enum LineaNotificacionIncidenciaColumn
	{
		///<summary>
		/// <para>Columna que almacena el Identificador de la tabla LineaNotificacionIncidencia.</para>
		///</summary>
		[EnumTextValue("IdLineaNotificacionIncidencia")]
		[ColumnEnum("IdLineaNotificacionIncidencia", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdLineaNotificacionIncidencia = 1,
		///<summary>
		/// <para>Columna que almacena el tipo de notificación de incidencia (Departamento|Empleado).
		/// [TipoNotificacionIncidencia]
		/// NoMostrar=0[Departamento=1][Empleado=2].</para>
		///</summary>
		[EnumTextValue("TipoNotificacionIncidencia")]
		[ColumnEnum("TipoNotificacionIncidencia", typeof(int), System.Data.DbType.Int32, false, false, false)]
		TipoNotificacionIncidencia = 2,
		///<summary>
		/// <para>Columna que almacena el Identificador del departamento o empleado al que se notifica la incidencia.</para>
		///</summary>
		[EnumTextValue("NotificadoA")]
		[ColumnEnum("NotificadoA", typeof(string), System.Data.DbType.String, false, false, false, 20)]
		NotificadoA = 3,
		///<summary>
		/// <para>Columna que almacena el estado de la notificación de incidencia.
		/// [EstadoNotificacionIncidencia]
		/// Pendiente=0[Abierta=1][Verificada=2][Cerrada=4].</para>
		///</summary>
		[EnumTextValue("EstadoNotificacionIncidencia")]
		[ColumnEnum("EstadoNotificacionIncidencia", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoNotificacionIncidencia = 4,
		///<summary>
		/// <para>Columna que almacena la descripción del motivo del estado notificación Cerrada.</para>
		///</summary>
		[EnumTextValue("MotivoEstado")]
		[ColumnEnum("MotivoEstado", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		MotivoEstado = 5,
		///<summary>
		/// <para>Columna que almacena el identificador del departamento al que está asociado el empleado.</para>
		///</summary>
		[EnumTextValue("IdDepartamento")]
		[ColumnEnum("IdDepartamento", typeof(string), System.Data.DbType.String, false, false, true, 20)]
		IdDepartamento = 6,
		///<summary>
		/// <para>Columna que almacena el identificador absoluto de la notificación de incidencia que agrupa una o dos líneas de notificación.</para>
		///</summary>
		[EnumTextValue("IdNotificacionIncidencia")]
		[ColumnEnum("IdNotificacionIncidencia", typeof(long), System.Data.DbType.Int64, false, false, false)]
		IdNotificacionIncidencia = 7,
	}
}
