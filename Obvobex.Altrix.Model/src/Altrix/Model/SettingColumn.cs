using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'Setting'.
   /// </summary>
   [Serializable]
   public enum SettingColumn
   {
      /// <summary>
      /// Columna 'IdSetting'.
      /// </summary>
      [EnumTextValue("IdSetting")]
      [ColumnEnum("IdSetting", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
      IdSetting = 1,

      /// <summary>
      /// Columna 'Nombre'.
      /// </summary>
      [EnumTextValue("Nombre")]
      [ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
      Nombre = 2,

      /// <summary>
      /// Columna 'Descripcion'.
      /// </summary>
      [EnumTextValue("Descripcion")]
      [ColumnEnum("Descripcion", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
      Descripcion = 3,

      /// <summary>
      /// Columna 'IdUsuario'.
      /// </summary>
      [EnumTextValue("IdUsuario")]
      [ColumnEnum("IdUsuario", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
      IdUsuario = 4,

      /// <summary>
      /// Columna 'TypeName'.
      /// </summary>
      [EnumTextValue("TypeName")]
      [ColumnEnum("TypeName", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
      TypeName = 5,

      /// <summary>
      /// Columna 'SettingsValue'.
      /// </summary>
      [EnumTextValue("SettingsValue")]
      [ColumnEnum("SettingsValue", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, true)]
      SettingsValue = 6
   }
}
