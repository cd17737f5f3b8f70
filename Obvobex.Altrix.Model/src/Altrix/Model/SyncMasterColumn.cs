using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'SyncMaster'.
   /// </summary>
   [Serializable]
   public enum SyncMasterColumn
   {
      /// <summary>
      /// Columna 'Id'.
      /// </summary>
      [EnumTextValue("Id")]
      [ColumnEnum("Id", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
      Id = 1,

      /// <summary>
      /// Columna 'Fecha'.
      /// </summary>
      [EnumTextValue("Fecha")]
      [ColumnEnum("Fecha", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
      Fecha = 2,

      /// <summary>
      /// Columna 'Operacion'.
      /// </summary>
      [EnumTextValue("Operacion")]
      [ColumnEnum("Operacion", typeof(System.String), System.Data.DbType.String, false, false, false, 50)]
      Operacion = 3,

      /// <summary>
      /// Columna 'IdTabla'.
      /// </summary>
      [EnumTextValue("IdTabla")]
      [ColumnEnum("IdTabla", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
      IdTabla = 4,

      /// <summary>
      /// Columna 'IdUnico'.
      /// </summary>
      [EnumTextValue("IdUnico")]
      [ColumnEnum("IdUnico", typeof(System.String), System.Data.DbType.String, false, false, false)]
      IdUnico = 5,

      /// <summary>
      /// Columna 'Status'.
      /// </summary>
      [EnumTextValue("Status")]
      [ColumnEnum("Status", typeof(System.Int16), System.Data.DbType.Int16, false, false, false)]
      Status = 6,

      /// <summary>
      /// Columna 'IdSysCentroProductivo'.
      /// </summary>
      [EnumTextValue("IdSysCentroProductivo")]
      [ColumnEnum("IdSysCentroProductivo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
      IdSysCentroProductivo = 7
   }
}
