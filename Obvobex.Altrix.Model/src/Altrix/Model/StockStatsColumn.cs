using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies de columns in the business entity StockStats
	/// </summary>
	
	[Serializable]
	public enum StockStatsColumn
	{
		/// <summary>
		/// Fecha del movimiento
		/// </summary>
		[EnumTextValue("Fecha")]
		[ColumnEnum("Fecha", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
		Fecha,		
		/// <summary>
		/// Identificador del artículo
		/// </summary>
		[EnumTextValue("IdArticulo")]
		[ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
		IdArticulo,		
		/// <summary>
		/// Identificador del Almacén
		/// </summary>
		[EnumTextValue("IdAlmacen")]
		[ColumnEnum("IdAlmacen", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdAlmacen,		
		/// <summary>
		/// Identificador del Lote
		/// </summary>
		[EnumTextValue("IdLote")]
		[ColumnEnum("IdLote", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
		IdLote,		
		/// <summary>
		/// Identificador la Unidad Base
		/// </summary>
		[EnumTextValue("IdUnidadBase")]
		[ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase,		
		/// <summary>
		/// Origen del Movimiento
		/// 
		/// </summary>
		[EnumTextValue("OrigenMovimiento")]
		[ColumnEnum("OrigenMovimiento", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
		OrigenMovimiento,		
		/// <summary>
		/// Identificador del documento
		/// </summary>
		[EnumTextValue("IdDocumento")]
		[ColumnEnum("IdDocumento", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
		IdDocumento,		
		/// <summary>
		/// Unidades del movimientos
		/// </summary>
		[EnumTextValue("Unidades")]
		[ColumnEnum("Unidades", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		Unidades,		
		/// <summary>
		/// Identificador la Unidad Base Ktal
		/// </summary>
		[EnumTextValue("IdUnidadBase2")]
		[ColumnEnum("IdUnidadBase2", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
		IdUnidadBase2,		
		/// <summary>
		/// Precio de venta del artículo
		/// 
		/// </summary>
		[EnumTextValue("PrecioVenta")]
		[ColumnEnum("PrecioVenta", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
		PrecioVenta,		
		/// <summary>
		/// Familia del artículo
		/// 
		/// </summary>
		[EnumTextValue("IdFamilia")]
		[ColumnEnum("IdFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdFamilia,		
		/// <summary>
		/// Subfamilia del artículo
		/// 
		/// </summary>
		[EnumTextValue("IdSubFamilia")]
		[ColumnEnum("IdSubFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
		IdSubFamilia,		
		/// <summary>
		/// Ejercicio fiscal del documento
		/// </summary>
		[EnumTextValue("EjercicioFiscal")]
		[ColumnEnum("EjercicioFiscal", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		EjercicioFiscal,		
		/// <summary>
		/// Ejercicio natural del documento
		/// </summary>
		[EnumTextValue("EjercicioNatural")]
		[ColumnEnum("EjercicioNatural", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		EjercicioNatural,		
		/// <summary>
		/// Mes del documento
		/// </summary>
		[EnumTextValue("Mes")]
		[ColumnEnum("Mes", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		Mes,		
		/// <summary>
		/// Tipo de movimiento: Compra +1, Venta -1, Producción +1 Regularización -1/1
		/// </summary>
		[EnumTextValue("IdTipoMovimientoStock")]
		[ColumnEnum("IdTipoMovimientoStock", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
		IdTipoMovimientoStock,		
		/// <summary>
		/// Bae imponible del movimiento
		/// </summary>
		[EnumTextValue("BaseImponible")]
		[ColumnEnum("BaseImponible", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		BaseImponible,		
		/// <summary>
		/// Base imponible del artículo
		/// </summary>
		[EnumTextValue("BaseImponibleArticulo")]
		[ColumnEnum("BaseImponibleArticulo", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
		BaseImponibleArticulo,		
		/// <summary>
		/// sin descripción
		/// </summary>
		[EnumTextValue("Superfamilia")]
		[ColumnEnum("Superfamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 1)]
		Superfamilia,		
		/// <summary>
		/// sin descripción
		/// </summary>
		[EnumTextValue("IdPais")]
		[ColumnEnum("IdPais", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
		IdPais,		
	} //End of enum

} //End of namespace
