using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'StockUT'.
   /// </summary>
   [Serializable]
   public enum StockUTColumn
   {
      /// <summary>
      /// Columna 'IdStockUT'.
      /// </summary>
      [EnumTextValue("IdStockUT")]
      [ColumnEnum("IdStockUT", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
      IdStockUT = 1,

      /// <summary>
      /// Columna 'IdArticulo'.
      /// </summary>
      [EnumTextValue("IdArticulo")]
      [ColumnEnum("IdArticulo", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
      IdArticulo = 2,

      /// <summary>
      /// Columna 'IdLote'.
      /// </summary>
      [EnumTextValue("IdLote")]
      [ColumnEnum("IdLote", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
      IdLote = 3,

      /// <summary>
      /// Columna 'Stock'.
      /// </summary>
      [EnumTextValue("Stock")]
      [ColumnEnum("Stock", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, false)]
      Stock = 4,

      /// <summary>
      /// Columna 'IdUnidadBase'.
      /// </summary>
      [EnumTextValue("IdUnidadBase")]
      [ColumnEnum("IdUnidadBase", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
      IdUnidadBase = 5,

      /// <summary>
      /// Columna 'Precio'.
      /// </summary>
      [EnumTextValue("Precio")]
      [ColumnEnum("Precio", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
      Precio = 6,

      /// <summary>
      /// Columna 'IdUnidadPrecio'.
      /// </summary>
      [EnumTextValue("IdUnidadPrecio")]
      [ColumnEnum("IdUnidadPrecio", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
      IdUnidadPrecio = 7,

      /// <summary>
      /// Columna 'IdSysAlmacen'.
      /// </summary>
      [EnumTextValue("IdSysAlmacen")]
      [ColumnEnum("IdSysAlmacen", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
      IdSysAlmacen = 8,

      /// <summary>
      /// Columna 'FechaAlta'.
      /// </summary>
      [EnumTextValue("FechaAlta")]
      [ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
      FechaAlta = 9,

      /// <summary>
      /// Columna 'IdUT'.
      /// </summary>
      [EnumTextValue("IdUT")]
      [ColumnEnum("IdUT", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
      IdUT = 10
   }
}
