using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'Tabla'.
   /// </summary>
   [Serializable]
   public enum TablaColumn
   {
      /// <summary>
      /// Columna 'IdTabla'.
      /// </summary>
      [EnumTextValue("IdTabla")]
      [ColumnEnum("IdTabla", typeof(System.Int32), System.Data.DbType.Int32, true, false, false)]
      IdTabla = 1,

      /// <summary>
      /// Columna 'Tabla'.
      /// </summary>
      [EnumTextValue("Tabla")]
      [ColumnEnum("Tabla", typeof(System.String), System.Data.DbType.String, false, false, false, 75)]
      Tabla = 2,

      /// <summary>
      /// Columna 'Descripcion'.
      /// </summary>
      [EnumTextValue("Descripcion")]
      [ColumnEnum("Descripcion", typeof(System.String), System.Data.DbType.String, false, false, false, 255)]
      Descripcion = 3,

      /// <summary>
      /// Columna 'CampoPorDefecto'.
      /// </summary>
      [EnumTextValue("CampoPorDefecto")]
      [ColumnEnum("CampoPorDefecto", typeof(System.String), System.Data.DbType.String, false, false, true, 100)]
      CampoPorDefecto = 4,

      /// <summary>
      /// Columna 'ListaCamposPorDefecto'.
      /// </summary>
      [EnumTextValue("ListaCamposPorDefecto")]
      [ColumnEnum("ListaCamposPorDefecto", typeof(System.String), System.Data.DbType.String, false, false, true, 1024)]
      ListaCamposPorDefecto = 5,

      /// <summary>
      /// Columna 'IdModulo'.
      /// </summary>
      [EnumTextValue("IdModulo")]
      [ColumnEnum("IdModulo", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
      IdModulo = 6,

      /// <summary>
      /// Columna 'Version'.
      /// </summary>
      [EnumTextValue("Version")]
      [ColumnEnum("Version", typeof(System.String), System.Data.DbType.String, false, false, false, 15)]
      Version = 7,

      /// <summary>
      /// Columna 'IdSysStamp'.
      /// </summary>
      [EnumTextValue("IdSysStamp")]
      [ColumnEnum("IdSysStamp", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, false)]
      IdSysStamp = 8,

      /// <summary>
      /// Columna 'AdmiteIncidencias'.
      /// </summary>
      [EnumTextValue("AdmiteIncidencias")]
      [ColumnEnum("AdmiteIncidencias", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
      AdmiteIncidencias = 9,

      /// <summary>
      /// Columna 'Nombre'.
      /// </summary>
      [EnumTextValue("Nombre")]
      [ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
      Nombre = 10,

      /// <summary>
      /// Columna 'IdFormulario'.
      /// </summary>
      [EnumTextValue("IdFormulario")]
      [ColumnEnum("IdFormulario", typeof(System.String), System.Data.DbType.String, false, false, true, 10)]
      IdFormulario = 11,

      /// <summary>
      /// Columna 'EsPersonalizado'.
      /// </summary>
      [EnumTextValue("EsPersonalizado")]
      [ColumnEnum("EsPersonalizado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
      EsPersonalizado = 12
   }
}
