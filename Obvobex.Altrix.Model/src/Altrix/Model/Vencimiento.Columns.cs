namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// Campos de la tabla Vencimiento:
	/// </summary>
	[Serializable()]
	public enum VencimientoColumn 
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
		/// IdCliente 
		/// </summary>
		[EnumTextValue("IdCliente")]
		[ColumnEnum("IdCliente", typeof(System.String), System.Data.DbType.String,false,false,false,20)]
		IdCliente= 3,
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
		/// FechaPreaviso 
		/// </summary>
		[EnumTextValue("FechaPreaviso")]
		[ColumnEnum("FechaPreaviso", typeof(System.DateTime), System.Data.DbType.DateTime,false,false,true)]
		FechaPreaviso= 8,
		/// <summary>
		/// FechaReclamacion 
		/// </summary>
		[EnumTextValue("FechaReclamacion")]
		[ColumnEnum("FechaReclamacion", typeof(System.DateTime), System.Data.DbType.DateTime,false,false,true)]
		FechaReclamacion= 9,
		/// <summary>
		/// FechaAFP 
		/// </summary>
		[EnumTextValue("FechaAFP")]
		[ColumnEnum("FechaAFP", typeof(System.DateTime), System.Data.DbType.DateTime,false,false,true)]
		FechaAFP= 10,
		/// <summary>
		/// ObservacionesVencimiento 
		/// </summary>
		[EnumTextValue("ObservacionesVencimiento")]
		[ColumnEnum("ObservacionesVencimiento", typeof(System.String), System.Data.DbType.String,false,false,true,1024)]
		ObservacionesVencimiento= 11,
		/// <summary>
		/// FechaPrevistaCobro 
		/// </summary>
		[EnumTextValue("FechaPrevistaCobro")]
		[ColumnEnum("FechaPrevistaCobro", typeof(System.DateTime), System.Data.DbType.DateTime,false,false,true)]
		FechaPrevistaCobro= 12
	}
	

	/// <summary>
	/// Represents the method that will handle the event raised when an object of type <see cref="Vencimiento"/> is modified
	/// </summary>
	public delegate void VencimientoEventHandler(object sender, VencimientoEventArgs e);
}
