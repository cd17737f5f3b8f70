using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies de columns in the business entity PurchasingInvoiceStats
	/// </summary>
	
	[Serializable]
	public enum PurchaseInvoiceStatsColumn
	{
		/// <summary>
		/// sin descripción
		/// </summary>
		[EnumTextValue("IdClasificacionProveedor")]
		[ColumnEnum("IdClasificacionProveedor", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdClasificacionProveedor,		
		/// <summary>
		/// sin descripción
		/// </summary>
		[EnumTextValue("Actividad")]
		[ColumnEnum("Actividad", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
		Actividad,		
		/// <summary>
		/// Identificador del proveedor / Identificador de la cuenta del acreedor
		/// </summary>
		[EnumTextValue("IdProveedor")]
		[ColumnEnum("IdProveedor", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
		IdProveedor,		
		/// <summary>
		/// Identificador del contrato
		/// </summary>
		[EnumTextValue("IdContrato")]
		[ColumnEnum("IdContrato", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdContrato,		
		/// <summary>
		/// Identificador del país origen de la operación
		/// </summary>
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdPais,		
		/// <summary>
		/// Identificador del país de envío de la operación
		/// </summary>
		[EnumTextValue("IdPaisEnvio")]
		[ColumnEnum("IdPaisEnvio", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdPaisEnvio,		
		/// <summary>
		/// Provincia origen del documento
		/// </summary>
		[EnumTextValue("ProvinciaFactura")]
		[ColumnEnum("ProvinciaFactura", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
		ProvinciaFactura,		
		/// <summary>
		/// Fecha del documento
		/// </summary>
		[EnumTextValue("Fecha")]
		[ColumnEnum("Fecha", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		Fecha,		
		/// <summary>
		/// Ejercicio natural del documento
		/// </summary>
		[EnumTextValue("EjercicioNatural")]
		[ColumnEnum("EjercicioNatural", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		EjercicioNatural,		
		/// <summary>
		/// Ejercicio fiscal del documento
		/// </summary>
		[EnumTextValue("EjercicioFiscal")]
		[ColumnEnum("EjercicioFiscal", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		EjercicioFiscal,		
		/// <summary>
		/// Mes del documento
		/// </summary>
		[EnumTextValue("Mes")]
		[ColumnEnum("Mes", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		Mes,		
		/// <summary>
		/// sin descripción
		/// </summary>
		[EnumTextValue("Superfamilia")]
		[ColumnEnum("Superfamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 1)]
		Superfamilia,		
		/// <summary>
		/// sin descripción
		/// </summary>
		[EnumTextValue("IdFamilia")]
		[ColumnEnum("IdFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdFamilia,		
		/// <summary>
		/// sin descripción
		/// </summary>
		[EnumTextValue("IdSubFamilia")]
		[ColumnEnum("IdSubFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdSubFamilia,		
		/// <summary>
		/// Identificador del artículo
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo,		
		/// <summary>
		/// Precio de venta de la linea
		/// </summary>
		[EnumTextValue("PrecioVenta")]
		[ColumnEnum("PrecioVenta", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		PrecioVenta,		
		/// <summary>
		/// Unidades de la linea
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Unidades,		
		/// <summary>
		/// Base imponible de la linea del documento
		/// </summary>
		[EnumTextValue("BaseImponible")]
		[ColumnEnum("BaseImponible", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		BaseImponible,		
		/// <summary>
		/// Margen de venta de la línea
		/// </summary>
		[EnumTextValue("MargenVenta")]
		[ColumnEnum("MargenVenta", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		MargenVenta,		
	} //End of enum

} //End of namespace
