namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Campos de la tabla ValorCampo:
	/// </summary>
	[Serializable()]
	public enum ValorCampoColumn 
	{
		/// <summary>
		/// IdValorCampo 
		/// </summary>
		[EnumTextValue("IdValorCampo")]
		[ColumnEnum("IdValorCampo", typeof(System.Int32), System.Data.DbType.Int32,true,false,false)]
		IdValorCampo= 1,
		/// <summary>
		/// IdCampo 
		/// </summary>
		[EnumTextValue("IdCampo")]
		[ColumnEnum("IdCampo", typeof(System.Int32), System.Data.DbType.Int32,false,false,false)]
		IdCampo= 2,
		/// <summary>
		/// es_ES 
		/// </summary>
		[EnumTextValue("es_ES")]
		[ColumnEnum("es_ES", typeof(System.String), System.Data.DbType.String,false,false,false,75)]
		EsES= 3,
		/// <summary>
		/// Descripcion 
		/// </summary>
		[EnumTextValue("Descripcion")]
		[ColumnEnum("Descripcion", typeof(System.String), System.Data.DbType.String,false,false,true,1024)]
		Descripcion= 4,
		/// <summary>
		/// Valor 
		/// </summary>
		[EnumTextValue("Valor")]
		[ColumnEnum("Valor", typeof(System.String), System.Data.DbType.String,false,false,false,150)]
		Valor= 5,
		/// <summary>
		/// IdSysStamp 
		/// </summary>
		[EnumTextValue("IdSysStamp")]
		[ColumnEnum("IdSysStamp", typeof(System.Byte[]), System.Data.DbType.Binary,false,false,false)]
		IdSysStamp= 6,
		/// <summary>
		/// en_US 
		/// </summary>
		[EnumTextValue("en_US")]
		[ColumnEnum("en_US", typeof(System.String), System.Data.DbType.String,false,false,true,75)]
		EnUS= 7,
		/// <summary>
		/// ca_ES 
		/// </summary>
		[EnumTextValue("ca_ES")]
		[ColumnEnum("ca_ES", typeof(System.String), System.Data.DbType.String,false,false,true,75)]
		CaES= 8,
		/// <summary>
		/// EsPersonalizado 
		/// </summary>
		[EnumTextValue("EsPersonalizado")]
		[ColumnEnum("EsPersonalizado", typeof(System.Boolean), System.Data.DbType.Boolean,false,false,false)]
		EsPersonalizado= 9
	}

	/// <summary>
	/// Represents the method that will handle the event raised when an object of type <see cref="ValorCampo"/> is modified
	/// </summary>
	public delegate void ValorCampoEventHandler(object sender, ValorCampoEventArgs e);
}
