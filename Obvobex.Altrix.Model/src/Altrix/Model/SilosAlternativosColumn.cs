using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'SilosAlternativos'.
   /// </summary>
   [Serializable]
   public enum SilosAlternativosColumn
   {
      /// <summary>
      /// Columna 'IdSysSiloAlternativo'.
      /// </summary>
      [EnumTextValue("IdSysSiloAlternativo")]
      [ColumnEnum("IdSysSiloAlternativo", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
      IdSysSiloAlternativo = 1,

      /// <summary>
      /// Columna 'IdTabla'.
      /// </summary>
      [EnumTextValue("IdTabla")]
      [ColumnEnum("IdTabla", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
      IdTabla = 2,

      /// <summary>
      /// Columna 'IdDocumento'.
      /// </summary>
      [EnumTextValue("IdDocumento")]
      [ColumnEnum("IdDocumento", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
      IdDocumento = 3,

      /// <summary>
      /// Columna 'IdSysSilo'.
      /// </summary>
      [EnumTextValue("IdSysSilo")]
      [ColumnEnum("IdSysSilo", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
      IdSysSilo = 4,

      /// <summary>
      /// Columna 'Orden'.
      /// </summary>
      [EnumTextValue("Orden")]
      [ColumnEnum("Orden", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
      Orden = 5,

      /// <summary>
      /// Columna 'IdOperacion'.
      /// </summary>
      [EnumTextValue("IdOperacion")]
      [ColumnEnum("IdOperacion", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
      IdOperacion = 6
   }
}
