using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'SiloNodo'.
   /// </summary>
   [Serializable]
   public enum SiloNodoColumn
   {
      /// <summary>
      /// Columna 'IdSysAlmacen'.
      /// </summary>
      [EnumTextValue("IdSysAlmacen")]
      [ColumnEnum("IdSysAlmacen", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
      IdSysAlmacen = 1,

      /// <summary>
      /// Columna 'IdNode'.
      /// </summary>
      [EnumTextValue("IdNode")]
      [ColumnEnum("IdNode", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
      IdNode = 2
   }
}
