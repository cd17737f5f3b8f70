using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'SeguimientoTarea'.
   /// </summary>
   [Serializable]
   public enum SeguimientoTareaColumn
   {
      /// <summary>
      /// Columna 'Id'.
      /// </summary>
      [EnumTextValue("Id")]
      [ColumnEnum("Id", typeof(System.Int32), System.Data.DbType.Int32, true, true, false)]
      Id = 1,

      /// <summary>
      /// Columna 'FechaRegistro'.
      /// </summary>
      [EnumTextValue("FechaRegistro")]
      [ColumnEnum("FechaRegistro", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
      FechaRegistro = 2,

      /// <summary>
      /// Columna 'IdUsuario'.
      /// </summary>
      [EnumTextValue("IdUsuario")]
      [ColumnEnum("IdUsuario", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
      IdUsuario = 3,

      /// <summary>
      /// Columna 'IdOTM'.
      /// </summary>
      [EnumTextValue("IdOTM")]
      [ColumnEnum("IdOTM", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
      IdOTM = 4,

      /// <summary>
      /// Columna 'IdIncidencia'.
      /// </summary>
      [EnumTextValue("IdIncidencia")]
      [ColumnEnum("IdIncidencia", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
      IdIncidencia = 5,

      /// <summary>
      /// Columna 'Notas'.
      /// </summary>
      [EnumTextValue("Notas")]
      [ColumnEnum("Notas", typeof(System.String), System.Data.DbType.String, false, false, true)]
      Notas = 6,

      /// <summary>
      /// Columna 'IdDocumento'.
      /// </summary>
      [EnumTextValue("IdDocumento")]
      [ColumnEnum("IdDocumento", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
      IdDocumento = 7
   }
}
