using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'Subfamilias'.
   /// </summary>
   [Serializable]
   public enum SubfamiliasColumn
   {
      /// <summary>
      /// Columna 'IdSubFamilia'.
      /// </summary>
      [EnumTextValue("IdSubFamilia")]
      [ColumnEnum("IdSubFamilia", typeof(System.String), System.Data.DbType.String, true, false, false, 20)]
      IdSubFamilia = 1,

      /// <summary>
      /// Columna 'SubFamilia'.
      /// </summary>
      [EnumTextValue("SubFamilia")]
      [ColumnEnum("SubFamilia", typeof(System.String), System.Data.DbType.String, false, false, true, 150)]
      SubFamilia = 2,

      /// <summary>
      /// Columna 'IdFamilia'.
      /// </summary>
      [EnumTextValue("IdFamilia")]
      [ColumnEnum("IdFamilia", typeof(System.String), System.Data.DbType.String, false, false, false, 20)]
      IdFamilia = 3,

      /// <summary>
      /// Columna 'IdArancelario'.
      /// </summary>
      [EnumTextValue("IdArancelario")]
      [ColumnEnum("IdArancelario", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
      IdArancelario = 4
   }
}
