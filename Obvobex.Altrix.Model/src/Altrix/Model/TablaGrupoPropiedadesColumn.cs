using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'TablaGrupoPropiedades'.
   /// </summary>
   [Serializable]
   public enum TablaGrupoPropiedadesColumn
   {
      /// <summary>
      /// Columna 'IdTabla'.
      /// </summary>
      [EnumTextValue("IdTabla")]
      [ColumnEnum("IdTabla", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
      IdTabla = 1,

      /// <summary>
      /// Columna 'IdGrupoPropiedades'.
      /// </summary>
      [EnumTextValue("IdGrupoPropiedades")]
      [ColumnEnum("IdGrupoPropiedades", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
      IdGrupoPropiedades = 2,

      /// <summary>
      /// Columna 'AltaAutomatica'.
      /// </summary>
      [EnumTextValue("AltaAutomatica")]
      [ColumnEnum("AltaAutomatica", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
      AltaAutomatica = 3
   }
}
