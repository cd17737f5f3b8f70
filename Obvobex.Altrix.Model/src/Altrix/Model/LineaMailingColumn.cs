using System;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// Enumerado de las columnas de la tabla LineaMailing.
	/// </summary>
	[Serializable]
	public enum LineaMailingColumn
	{
		///<summary>
		/// <para>Columna que almacena el identificador de la línea de mailing.</para>
		///</summary>
		[EnumTextValue("IdLineaMailing")]
		[ColumnEnum("IdLineaMailing", typeof(long), System.Data.DbType.Int64, true, false, false)]
		IdLineaMailing = 1,
		///<summary>
		/// <para>Columna que almacena el identificador del mailing.</para>
		///</summary>
		[EnumTextValue("IdMailing")]
		[ColumnEnum("IdMailing", typeof(int), System.Data.DbType.Int32, false, false, false)]
		IdMailing = 2,
		///<summary>
		/// <para>Columna que almacena el identificador de la empresa.</para>
		///</summary>
		[EnumTextValue("IdSysEmpresa")]
		[ColumnEnum("IdSysEmpresa", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdSysEmpresa = 3,
		///<summary>
		/// <para>Columna que almacena el identificador del contacto.</para>
		///</summary>
		[EnumTextValue("IdContacto")]
		[ColumnEnum("IdContacto", typeof(long), System.Data.DbType.Int64, false, false, true)]
		IdContacto = 4,
		///<summary>
		/// <para>Columna que almacena el email del destinatario.</para>
		///</summary>
		[EnumTextValue("EMail")]
		[ColumnEnum("EMail", typeof(string), System.Data.DbType.String, false, false, false, 100)]
		EMail = 5,
		///<summary>
		/// <para>Columna que almacena si el mail fue leido.</para>
		///</summary>
		[EnumTextValue("MailLeido")]
		[ColumnEnum("MailLeido", typeof(bool), System.Data.DbType.Boolean, false, false, false)]
		MailLeido = 6,
		///<summary>
		/// <para>Columna que almacena la fecha de lectura del mail.</para>
		///</summary>
		[EnumTextValue("FechaLecturaMail")]
		[ColumnEnum("FechaLecturaMail", typeof(DateTime), System.Data.DbType.DateTime, false, false, true)]
		FechaLecturaMail = 7,
		///<summary>
		/// <para>Columna que almacena las observaciones aclaratorias a la línea.</para>
		///</summary>
		[EnumTextValue("ObservacionesLinea")]
		[ColumnEnum("ObservacionesLinea", typeof(string), System.Data.DbType.String, false, false, true, 2048)]
		ObservacionesLinea = 8,
		///<summary>
		/// <para>Columna que almacena el estado de envio del mail.
		/// [Pendiente=0] [Enviado=1] [Abortado=2]</para>
		///</summary>
		[EnumTextValue("EstadoEnvioMail")]
		[ColumnEnum("EstadoEnvioMail", typeof(int), System.Data.DbType.Int32, false, false, false)]
		EstadoEnvioMail = 9,
		///<summary>
		/// <para>Columna que almacena la descripcion del error sufrido en el envio del mail.</para>
		///</summary>
		[EnumTextValue("ErrorEnvioMail")]
		[ColumnEnum("ErrorEnvioMail", typeof(string), System.Data.DbType.String, false, false, true, 255)]
		ErrorEnvioMail = 10,
	}
}
