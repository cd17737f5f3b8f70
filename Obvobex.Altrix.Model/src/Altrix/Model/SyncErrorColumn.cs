using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'SyncError'.
   /// </summary>
   [Serializable]
   public enum SyncErrorColumn
   {
      /// <summary>
      /// Columna 'Id'.
      /// </summary>
      [EnumTextValue("Id")]
      [ColumnEnum("Id", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
      Id = 1,

      /// <summary>
      /// Columna 'IdSyncMaster'.
      /// </summary>
      [EnumTextValue("IdSyncMaster")]
      [ColumnEnum("IdSyncMaster", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
      IdSyncMaster = 2,

      /// <summary>
      /// Columna 'Status'.
      /// </summary>
      [EnumTextValue("Status")]
      [ColumnEnum("Status", typeof(System.Int16), System.Data.DbType.Int16, false, false, false)]
      Status = 3,

      /// <summary>
      /// Columna 'LogError'.
      /// </summary>
      [EnumTextValue("LogError")]
      [ColumnEnum("LogError", typeof(System.String), System.Data.DbType.String, false, false, true)]
      LogError = 4
   }
}
