namespace Obvobex.Altrix.Model
{
	using System;
	
	
	/// <summary>
	/// <para>Representa las columnas de la tabla 'Contenedor'.</para>
	/// </summary>
	[global::System.Serializable()]
	public enum ContenedorColumn
	{
		/// <summary>
		/// IdSysContenedor (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSysContenedor")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSysContenedor", typeof(long), global::System.Data.DbType.Int64, true, false, false)]
		IdSysContenedor = 1,
		/// <summary>
		/// CodigoContainer (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CodigoContainer")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CodigoContainer", typeof(string), global::System.Data.DbType.String, false, false, false, 25)]
		CodigoContainer = 2,
		/// <summary>
		/// CodigoPrecintoContainer (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("CodigoPrecintoContainer")]
		[global::Obvobex.Altrix.Model.ColumnEnum("CodigoPrecintoContainer", typeof(string), global::System.Data.DbType.String, false, false, false, 25)]
		CodigoPrecintoContainer = 3,
		/// <summary>
		/// Capacidad (decimal)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Capacidad")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Capacidad", typeof(decimal), global::System.Data.DbType.Decimal, false, false, true)]
		Capacidad = 4,
		/// <summary>
		/// Descargado (bool)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Descargado")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Descargado", typeof(bool), global::System.Data.DbType.Boolean, false, false, false)]
		Descargado = 5,
		/// <summary>
		/// Despachado (bool)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("Despachado")]
		[global::Obvobex.Altrix.Model.ColumnEnum("Despachado", typeof(bool), global::System.Data.DbType.Boolean, false, false, false)]
		Despachado = 6,
		/// <summary>
		/// IdUnidadBase (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdUnidadBase")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdUnidadBase", typeof(string), global::System.Data.DbType.String, false, false, true, 10)]
		IdUnidadBase = 7,
		/// <summary>
		/// IdSysImportacion (long)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("IdSysImportacion")]
		[global::Obvobex.Altrix.Model.ColumnEnum("IdSysImportacion", typeof(long), global::System.Data.DbType.Int64, false, false, false)]
		IdSysImportacion = 8,
		/// <summary>
		/// TipoContenedor (string)
		/// </summary>
		[global::Obvobex.Altrix.Model.EnumTextValue("TipoContenedor")]
		[global::Obvobex.Altrix.Model.ColumnEnum("TipoContenedor", typeof(string), global::System.Data.DbType.String, false, false, true, 10)]
		TipoContenedor = 9,
	}
}
