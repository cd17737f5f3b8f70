using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'Sectores'.
   /// </summary>
   [Serializable]
   public enum SectoresColumn
   {
      /// <summary>
      /// Columna 'IdSector'.
      /// </summary>
      [EnumTextValue("IdSector")]
      [ColumnEnum("IdSector", typeof(System.String), System.Data.DbType.String, true, false, false, 5)]
      IdSector = 1,

      /// <summary>
      /// Columna 'Sector'.
      /// </summary>
      [EnumTextValue("Sector")]
      [ColumnEnum("Sector", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
      Sector = 2
   }
}
