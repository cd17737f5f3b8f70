using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'Series'.
   /// </summary>
   [Serializable]
   public enum SeriesColumn
   {
      /// <summary>
      /// Columna 'IdSerie'.
      /// </summary>
      [EnumTextValue("IdSerie")]
      [ColumnEnum("IdSerie", typeof(System.String), System.Data.DbType.String, true, false, false, 25)]
      IdSerie = 1,

      /// <summary>
      /// Columna 'Descripcion'.
      /// </summary>
      [EnumTextValue("Descripcion")]
      [ColumnEnum("Descripcion", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
      Descripcion = 2,

      /// <summary>
      /// Columna 'NumeroSerieInicial'.
      /// </summary>
      [EnumTextValue("NumeroSerieInicial")]
      [ColumnEnum("NumeroSerieInicial", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
      NumeroSerieInicial = 3,

      /// <summary>
      /// Columna 'NumeroSerieFinal'.
      /// </summary>
      [EnumTextValue("NumeroSerieFinal")]
      [ColumnEnum("NumeroSerieFinal", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
      NumeroSerieFinal = 4,

      /// <summary>
      /// Columna 'UltimaFechaUso'.
      /// </summary>
      [EnumTextValue("UltimaFechaUso")]
      [ColumnEnum("UltimaFechaUso", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
      UltimaFechaUso = 5,

      /// <summary>
      /// Columna 'UltimoNumeroSerie'.
      /// </summary>
      [EnumTextValue("UltimoNumeroSerie")]
      [ColumnEnum("UltimoNumeroSerie", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
      UltimoNumeroSerie = 6,

      /// <summary>
      /// Columna 'IncrementoSerie'.
      /// </summary>
      [EnumTextValue("IncrementoSerie")]
      [ColumnEnum("IncrementoSerie", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
      IncrementoSerie = 7,

      /// <summary>
      /// Columna 'IsNumeric'.
      /// </summary>
      [EnumTextValue("IsNumeric")]
      [ColumnEnum("IsNumeric", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
      IsNumeric = 8,

      /// <summary>
      /// Columna 'CanRecover'.
      /// </summary>
      [EnumTextValue("CanRecover")]
      [ColumnEnum("CanRecover", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
      CanRecover = 9,

      /// <summary>
      /// Columna 'GrupoSerie'.
      /// </summary>
      [EnumTextValue("GrupoSerie")]
      [ColumnEnum("GrupoSerie", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
      GrupoSerie = 10,

      /// <summary>
      /// Columna 'FormatoSerie'.
      /// </summary>
      [EnumTextValue("FormatoSerie")]
      [ColumnEnum("FormatoSerie", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
      FormatoSerie = 11,

      /// <summary>
      /// Columna 'IdScript'.
      /// </summary>
      [EnumTextValue("IdScript")]
      [ColumnEnum("IdScript", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
      IdScript = 12
   }
}
