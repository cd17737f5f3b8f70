namespace Obvobex.Altrix.Model
{
	using System;
	
	
	/// <summary>
	/// <para>Representa las columnas de la tabla 'ContactoProyecto'.</para>
	/// </summary>
	[global::System.Serializable()]
	public enum ContactoProyectoColumn
	{
		/// <summary>
		/// IdContacto (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdContacto")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdContacto", typeof(long), global::System.Data.DbType.Int64, true, false, false)]
		IdContacto = 1,
		/// <summary>
		/// IdProyecto (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdProyecto")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdProyecto", typeof(string), global::System.Data.DbType.String, true, false, false, 15)]
		IdProyecto = 2,
		/// <summary>
		/// ObservacionesContactoProyecto (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("ObservacionesContactoProyecto")]
		[global::Obvobex.Altrix.Model.ColumnEnum("ObservacionesContactoProyecto", typeof(string), global::System.Data.DbType.String, false, false, true, 2048)]
		ObservacionesContactoProyecto = 3,
	}
}
