namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Campos de la tabla VencimientoCompra:
	/// </summary>
	[Serializable()]
	public enum VencimientoCompraColumn 
	{
		/// <summary>
		/// IdVencimiento 
		/// </summary>
		[EnumTextValue("IdVencimiento")]
		[ColumnEnum("IdVencimiento", typeof(System.Int64), System.Data.DbType.Int64,true,false,false)]
		IdVencimiento= 1,
		/// <summary>
		/// Orden 
		/// </summary>
		[EnumTextValue("Orden")]
		[ColumnEnum("Orden", typeof(System.Int32), System.Data.DbType.Int32,false,false,false)]
		Orden= 2,
		/// <summary>
		/// IdProveedor 
		/// </summary>
		[EnumTextValue("IdProveedor")]
		[ColumnEnum("IdProveedor", typeof(System.String), System.Data.DbType.String,false,false,false,20)]
		IdProveedor= 3,
		/// <summary>
		/// FechaVencimiento 
		/// </summary>
		[EnumTextValue("FechaVencimiento")]
		[ColumnEnum("FechaVencimiento", typeof(System.DateTime), System.Data.DbType.DateTime,false,false,false)]
		FechaVencimiento= 4,
		/// <summary>
		/// ImporteVencimiento 
		/// </summary>
		[EnumTextValue("ImporteVencimiento")]
		[ColumnEnum("ImporteVencimiento", typeof(System.Decimal), System.Data.DbType.Currency,false,false,false)]
		ImporteVencimiento= 5,
		/// <summary>
		/// FechaImpresion 
		/// </summary>
		[EnumTextValue("FechaImpresion")]
		[ColumnEnum("FechaImpresion", typeof(System.DateTime), System.Data.DbType.DateTime,false,false,true)]
		FechaImpresion= 6,
		/// <summary>
		/// IdSysFactura 
		/// </summary>
		[EnumTextValue("IdSysFactura")]
		[ColumnEnum("IdSysFactura", typeof(System.Int64), System.Data.DbType.Int64,false,false,false)]
		IdSysFactura= 7,
		/// <summary>
		/// IdVencimientoVentas 
		/// </summary>
		[EnumTextValue("IdVencimientoVentas")]
		[ColumnEnum("IdVencimientoVentas", typeof(System.Int64), System.Data.DbType.Int64,false,false,true)]
		IdVencimientoVentas= 8
	}

	/// <summary>
	/// Represents the method that will handle the event raised when an object of type <see cref="VencimientoCompra"/> is modified
	/// </summary>
	public delegate void VencimientoCompraEventHandler(object sender, VencimientoCompraEventArgs e);
}
