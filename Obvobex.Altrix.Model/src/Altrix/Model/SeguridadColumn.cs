using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'Seguridad'.
   /// </summary>
   [Serializable]
   public enum SeguridadColumn
   {
      /// <summary>
      /// Columna 'TipoObjeto'.
      /// </summary>
      [EnumTextValue("TipoObjeto")]
      [ColumnEnum("TipoObjeto", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
      TipoObjeto = 1,

      /// <summary>
      /// Columna 'IdObjeto'.
      /// </summary>
      [EnumTextValue("IdObjeto")]
      [ColumnEnum("IdObjeto", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
      IdObjeto = 2,

      /// <summary>
      /// Columna 'IdTarget'.
      /// </summary>
      [EnumTextValue("IdTarget")]
      [ColumnEnum("IdTarget", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
      IdTarget = 3,

      /// <summary>
      /// Columna 'Token'.
      /// </summary>
      [EnumTextValue("Token")]
      [ColumnEnum("Token", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
      Token = 4,

      /// <summary>
      /// Columna 'Filtro'.
      /// </summary>
      [EnumTextValue("Filtro")]
      [ColumnEnum("Filtro", typeof(System.String), System.Data.DbType.String, false, false, true, 1024)]
      Filtro = 5,

      /// <summary>
      /// Columna 'Orden'.
      /// </summary>
      [EnumTextValue("Orden")]
      [ColumnEnum("Orden", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
      Orden = 6,

      /// <summary>
      /// Columna 'FiltroRegistro'.
      /// </summary>
      [EnumTextValue("FiltroRegistro")]
      [ColumnEnum("FiltroRegistro", typeof(System.String), System.Data.DbType.String, false, false, true, 1024)]
      FiltroRegistro = 7
   }
}
