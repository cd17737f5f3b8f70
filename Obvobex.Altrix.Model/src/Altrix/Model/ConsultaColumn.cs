namespace Obvobex.Altrix.Model
{
	using System;
	
	
	/// <summary>
	/// <para>Representa las columnas de la tabla 'Consulta'.</para>
	/// </summary>
	[global::System.Serializable()]
	public enum ConsultaColumn
	{
		/// <summary>
		/// IdConsulta (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdConsulta")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdConsulta", typeof(int), global::System.Data.DbType.Int32, true, false, false)]
		IdConsulta = 1,
		/// <summary>
		/// Descripcion (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Descripcion")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Descripcion", typeof(string), global::System.Data.DbType.String, false, false, true, 255)]
		Descripcion = 2,
		/// <summary>
		/// GrupoConsulta (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("GrupoConsulta")]
		[global::Obvobex.Altrix.Model.ColumnEnum("GrupoConsulta", typeof(string), global::System.Data.DbType.String, false, false, true, 100)]
		GrupoConsulta = 3,
		/// <summary>
		/// QuerySql (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("QuerySql")]
		[global::Obvobex.Altrix.Model.ColumnEnum("QuerySql", typeof(string), global::System.Data.DbType.String, false, false, true)]
		QuerySql = 4,
		/// <summary>
		/// TipoConsulta (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("TipoConsulta")]
		[global::Obvobex.Altrix.Model.ColumnEnum("TipoConsulta", typeof(int), global::System.Data.DbType.Int32, false, false, false)]
		TipoConsulta = 5,
		/// <summary>
		/// Nombre (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Nombre")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Nombre", typeof(string), global::System.Data.DbType.String, false, false, true, 75)]
		Nombre = 6,
		/// <summary>
		/// Relaciones (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Relaciones")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Relaciones", typeof(string), global::System.Data.DbType.String, false, false, true, 512)]
		Relaciones = 7,
		/// <summary>
		/// IdRegistroServidor (int)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdRegistroServidor")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdRegistroServidor", typeof(int), global::System.Data.DbType.Int32, false, false, true)]
		IdRegistroServidor = 8,
	}
}
