namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Campos de la tabla UT:
	/// </summary>
	[Serializable()]
	public enum UTColumn 
	{
		/// <summary>
		/// IdUT 
		/// </summary>
		[EnumTextValue("IdUT")]
		[ColumnEnum("IdUT", typeof(System.Int64), System.Data.DbType.Int64,true,false,false)]
		IdUT= 1,
		/// <summary>
		/// FechaAlta 
		/// </summary>
		[EnumTextValue("FechaAlta")]
		[ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime,false,false,false)]
		FechaAlta= 2,
		/// <summary>
		/// Descripcion 
		/// </summary>
		[EnumTextValue("Descripcion")]
		[ColumnEnum("Descripcion", typeof(System.String), System.Data.DbType.String,false,false,true,255)]
		Descripcion= 3,
		/// <summary>
		/// IdTipoUT 
		/// </summary>
		[EnumTextValue("IdTipoUT")]
		[ColumnEnum("IdTipoUT", typeof(System.Int32), System.Data.DbType.Int32,false,false,false)]
		IdTipoUT= 4,
		/// <summary>
		/// IdSysAlmacen 
		/// </summary>
		[EnumTextValue("IdSysAlmacen")]
		[ColumnEnum("IdSysAlmacen", typeof(System.Int32), System.Data.DbType.Int32,false,false,true)]
		IdSysAlmacen= 5,
		/// <summary>
		/// EstadoUT 
		/// </summary>
		[EnumTextValue("EstadoUT")]
		[ColumnEnum("EstadoUT", typeof(System.Int32), System.Data.DbType.Int32,false,false,false)]
		EstadoUT= 6,
		/// <summary>
		/// Unidades 
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal,false,false,false)]
		Unidades= 7,
		/// <summary>
		/// IdUnidadBase 
		/// </summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String,false,false,true,10)]
		IdUnidadBase= 8,
		/// <summary>
		/// IdDocumento 
		/// </summary>
		[EnumTextValue("IdDocumento")]
		[ColumnEnum("IdDocumento", typeof(System.String), System.Data.DbType.String,false,false,true,30)]
		IdDocumento= 9,
		/// <summary>
		/// TipoDocumento 
		/// </summary>
		[EnumTextValue("TipoDocumento")]
		[ColumnEnum("TipoDocumento", typeof(System.String), System.Data.DbType.String,false,false,true,2)]
		TipoDocumento= 10,
		/// <summary>
		/// NumUT 
		/// </summary>
		[EnumTextValue("NumUT")]
		[ColumnEnum("NumUT", typeof(System.Int32), System.Data.DbType.Int32,false,false,true)]
		NumUT= 11
	}

	/// <summary>
	/// Represents the method that will handle the event raised when an object of type <see cref="UT"/> is modified
	/// </summary>
	public delegate void UTEventHandler(object sender, UTEventArgs e);

}
