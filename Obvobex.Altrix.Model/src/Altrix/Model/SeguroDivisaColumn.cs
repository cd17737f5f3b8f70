using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'SeguroDivisa'.
   /// </summary>
   [Serializable]
   public enum SeguroDivisaColumn
   {
      /// <summary>
      /// Columna 'IdSysSeguroDivisa'.
      /// </summary>
      [EnumTextValue("IdSysSeguroDivisa")]
      [ColumnEnum("IdSysSeguroDivisa", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
      IdSysSeguroDivisa = 1,

      /// <summary>
      /// Columna 'IdBanco'.
      /// </summary>
      [EnumTextValue("IdBanco")]
      [ColumnEnum("IdBanco", typeof(System.String), System.Data.DbType.String, false, false, false, 4)]
      IdBanco = 2,

      /// <summary>
      /// Columna 'FechaAlta'.
      /// </summary>
      [EnumTextValue("FechaAlta")]
      [ColumnEnum("FechaAlta", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
      FechaAlta = 3,

      /// <summary>
      /// Columna 'FechaInicio'.
      /// </summary>
      [EnumTextValue("FechaInicio")]
      [ColumnEnum("FechaInicio", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
      FechaInicio = 4,

      /// <summary>
      /// Columna 'FechaFin'.
      /// </summary>
      [EnumTextValue("FechaFin")]
      [ColumnEnum("FechaFin", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
      FechaFin = 5,

      /// <summary>
      /// Columna 'ImporteTotal'.
      /// </summary>
      [EnumTextValue("ImporteTotal")]
      [ColumnEnum("ImporteTotal", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
      ImporteTotal = 6,

      /// <summary>
      /// Columna 'ImporteAsignado'.
      /// </summary>
      [EnumTextValue("ImporteAsignado")]
      [ColumnEnum("ImporteAsignado", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
      ImporteAsignado = 7,

      /// <summary>
      /// Columna 'CambioDivisaMinimo'.
      /// </summary>
      [EnumTextValue("CambioDivisaMinimo")]
      [ColumnEnum("CambioDivisaMinimo", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
      CambioDivisaMinimo = 8,

      /// <summary>
      /// Columna 'CambioDivisaMaximo'.
      /// </summary>
      [EnumTextValue("CambioDivisaMaximo")]
      [ColumnEnum("CambioDivisaMaximo", typeof(System.Decimal), System.Data.DbType.Decimal, false, false, true)]
      CambioDivisaMaximo = 9,

      /// <summary>
      /// Columna 'IdMoneda'.
      /// </summary>
      [EnumTextValue("IdMoneda")]
      [ColumnEnum("IdMoneda", typeof(System.String), System.Data.DbType.String, false, false, false, 3)]
      IdMoneda = 10
   }
}
