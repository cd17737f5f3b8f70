namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Campos de la tabla Ubicacion:
	/// </summary>
	[Serializable()]
	public enum UbicacionColumn 
	{
		/// <summary>
		/// IdUbicacion 
		/// </summary>
		[EnumTextValue("IdUbicacion")]
		[ColumnEnum("IdUbicacion", typeof(System.Int32), System.Data.DbType.Int32,true,false,false)]
		IdUbicacion= 1,
		/// <summary>
		/// Ubicacion 
		/// </summary>
		[EnumTextValue("Ubicacion")]
		[ColumnEnum("Ubicacion", typeof(System.String), System.Data.DbType.String,false,false,true,150)]
		Ubicacion= 2,
		/// <summary>
		/// ObservacionesUbicacion 
		/// </summary>
		[EnumTextValue("ObservacionesUbicacion")]
		[ColumnEnum("ObservacionesUbicacion", typeof(System.String), System.Data.DbType.String,false,false,true,255)]
		ObservacionesUbicacion= 3,
		/// <summary>
		/// IdSysAlmacen 
		/// </summary>
		[EnumTextValue("IdSysAlmacen")]
		[ColumnEnum("IdSysAlmacen", typeof(System.Int32), System.Data.DbType.Int32,false,false,false)]
		IdSysAlmacen= 4
	}

	/// <summary>
	/// Represents the method that will handle the event raised when an object of type <see cref="Ubicacion"/> is modified
	/// </summary>
	public delegate void UbicacionEventHandler(object sender, UbicacionEventArgs e);
}
