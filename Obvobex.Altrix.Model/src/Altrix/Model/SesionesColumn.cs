using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'Sesiones'.
   /// </summary>
   [Serializable]
   public enum SesionesColumn
   {
      /// <summary>
      /// Columna 'IdSesion'.
      /// </summary>
      [EnumTextValue("IdSesion")]
      [ColumnEnum("IdSesion", typeof(System.Int64), System.Data.DbType.Int64, true, true, false)]
      IdSesion = 1,

      /// <summary>
      /// Columna 'IdUsuario'.
      /// </summary>
      [EnumTextValue("IdUsuario")]
      [ColumnEnum("IdUsuario", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
      IdUsuario = 2,

      /// <summary>
      /// Columna 'FechaInicioSesion'.
      /// </summary>
      [EnumTextValue("FechaInicioSesion")]
      [ColumnEnum("FechaInicioSesion", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
      FechaInicioSesion = 3,

      /// <summary>
      /// Columna 'FechaFinSesion'.
      /// </summary>
      [EnumTextValue("FechaFinSesion")]
      [ColumnEnum("FechaFinSesion", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
      FechaFinSesion = 4,

      /// <summary>
      /// Columna 'EquipoSesion'.
      /// </summary>
      [EnumTextValue("EquipoSesion")]
      [ColumnEnum("EquipoSesion", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
      EquipoSesion = 5,

      /// <summary>
      /// Columna 'IPEquipoSesion'.
      /// </summary>
      [EnumTextValue("IPEquipoSesion")]
      [ColumnEnum("IPEquipoSesion", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
      IPEquipoSesion = 6,

      /// <summary>
      /// Columna 'UsuarioWindows'.
      /// </summary>
      [EnumTextValue("UsuarioWindows")]
      [ColumnEnum("UsuarioWindows", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
      UsuarioWindows = 7,

      /// <summary>
      /// Columna 'Version'.
      /// </summary>
      [EnumTextValue("Version")]
      [ColumnEnum("Version", typeof(System.String), System.Data.DbType.AnsiString, false, false, true, 30)]
      Version = 8,

      /// <summary>
      /// Columna 'Contexto'.
      /// </summary>
      [EnumTextValue("Contexto")]
      [ColumnEnum("Contexto", typeof(System.Byte[]), System.Data.DbType.Binary, false, false, true)]
      Contexto = 9,

      /// <summary>
      /// Columna 'Nombre'.
      /// </summary>
      [EnumTextValue("Nombre")]
      [ColumnEnum("Nombre", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
      Nombre = 10,

      /// <summary>
      /// Columna 'IdEmpresa'.
      /// </summary>
      [EnumTextValue("IdEmpresa")]
      [ColumnEnum("IdEmpresa", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
      IdEmpresa = 11,

      /// <summary>
      /// Columna 'IdSesionEmpresa'.
      /// </summary>
      [EnumTextValue("IdSesionEmpresa")]
      [ColumnEnum("IdSesionEmpresa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
      IdSesionEmpresa = 12,

      /// <summary>
      /// Columna 'UltimaFechaUso'.
      /// </summary>
      [EnumTextValue("UltimaFechaUso")]
      [ColumnEnum("UltimaFechaUso", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
      UltimaFechaUso = 13
   }
}
