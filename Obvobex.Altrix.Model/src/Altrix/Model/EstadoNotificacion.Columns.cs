namespace Obvobex.Altrix.Model {
	using System;
	using System.Data;
	using System.Xml.Serialization;

	/// <summary>
	/// Lista de los campos de la tabla EstadoNotificacion.
	/// </summary>
	[Serializable]
	public enum EstadoNotificacionColumn {		
		/// <summary>
		/// Nombre de campo IdNotificacion.
		/// </summary>
		[EnumTextValue("IdNotificacion")]
		[ColumnEnum("IdNotificacion", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
		IdNotificacion=1,
		/// <summary>
		/// Nombre de campo IdUsuario.
		/// </summary>
		[EnumTextValue("IdUsuario")]
		[ColumnEnum("IdUsuario", typeof(System.String), System.Data.DbType.String, true, false, false, 50)]
		IdUsuario=2,
		/// <summary>
		/// Nombre de campo FechaLectura.
		/// </summary>
		[EnumTextValue("FechaLectura")]
		[ColumnEnum("FechaLectura", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaLectura=3,
		/// <summary>
		/// Nombre de campo FechaBorrado.
		/// </summary>
		[EnumTextValue("FechaBorrado")]
		[ColumnEnum("FechaBorrado", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaBorrado=4,
		/// <summary>
		/// Nombre de campo FechaRecepcion.
		/// </summary>
		[EnumTextValue("FechaRecepcion")]
		[ColumnEnum("FechaRecepcion", typeof(DateTime), System.Data.DbType.DateTime, false, false, false)]
		FechaRecepcion=5
	}
	
	/// <summary>
	/// Define el tipo de delegados encargados de gestionar los eventos relacionados con EstadoNotificacionEntity.
	/// </summary>
	public delegate void EstadoNotificacionEventHandler(object sender, EstadoNotificacionEventArgs e);
}
