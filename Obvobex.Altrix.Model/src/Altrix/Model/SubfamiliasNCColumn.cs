using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'SubfamiliasNC'.
   /// </summary>
   [Serializable]
   public enum SubfamiliasNCColumn
   {
      /// <summary>
      /// Columna 'IdSubFamiliaNC'.
      /// </summary>
      [EnumTextValue("IdSubFamiliaNC")]
      [ColumnEnum("IdSubFamiliaNC", typeof(System.String), System.Data.DbType.String, true, false, false, 20)]
      IdSubFamiliaNC = 1,

      /// <summary>
      /// Columna 'SubFamilia'.
      /// </summary>
      [EnumTextValue("SubFamilia")]
      [ColumnEnum("SubFamilia", typeof(System.String), System.Data.DbType.String, false, false, false, 150)]
      SubFamilia = 2,

      /// <summary>
      /// Columna 'IdFamiliaNC'.
      /// </summary>
      [EnumTextValue("IdFamiliaNC")]
      [ColumnEnum("IdFamiliaNC", typeof(System.String), System.Data.DbType.String, false, false, false, 15)]
      IdFamiliaNC = 3
   }
}
