using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'SeguimientoCampanyaEmpresa'.
   /// </summary>
   [Serializable]
   public enum SeguimientoCampanyaEmpresaColumn
   {
      /// <summary>
      /// Columna 'IdSeguimientoCampanyaEmpresa'.
      /// </summary>
      [EnumTextValue("IdSeguimientoCampanyaEmpresa")]
      [ColumnEnum("IdSeguimientoCampanyaEmpresa", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
      IdSeguimientoCampanyaEmpresa = 1,

      /// <summary>
      /// Columna 'IdCampanyaComercial'.
      /// </summary>
      [EnumTextValue("IdCampanyaComercial")]
      [ColumnEnum("IdCampanyaComercial", typeof(System.String), System.Data.DbType.String, false, false, false, 10)]
      IdCampanyaComercial = 2,

      /// <summary>
      /// Columna 'IdSysEmpresa'.
      /// </summary>
      [EnumTextValue("IdSysEmpresa")]
      [ColumnEnum("IdSysEmpresa", typeof(System.Int64), System.Data.DbType.Int64, false, false, false)]
      IdSysEmpresa = 3,

      /// <summary>
      /// Columna 'ProximaAccion'.
      /// </summary>
      [EnumTextValue("ProximaAccion")]
      [ColumnEnum("ProximaAccion", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
      ProximaAccion = 4,

      /// <summary>
      /// Columna 'ProximaAccionFecha'.
      /// </summary>
      [EnumTextValue("ProximaAccionFecha")]
      [ColumnEnum("ProximaAccionFecha", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, true)]
      ProximaAccionFecha = 5,

      /// <summary>
      /// Columna 'ObservacionesDescarte'.
      /// </summary>
      [EnumTextValue("ObservacionesDescarte")]
      [ColumnEnum("ObservacionesDescarte", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
      ObservacionesDescarte = 6,

      /// <summary>
      /// Columna 'Descartado'.
      /// </summary>
      [EnumTextValue("Descartado")]
      [ColumnEnum("Descartado", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
      Descartado = 7,

      /// <summary>
      /// Columna 'IdEstadoCampanyaEmpresa'.
      /// </summary>
      [EnumTextValue("IdEstadoCampanyaEmpresa")]
      [ColumnEnum("IdEstadoCampanyaEmpresa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
      IdEstadoCampanyaEmpresa = 8,

      /// <summary>
      /// Columna 'IdMotivoDescarte'.
      /// </summary>
      [EnumTextValue("IdMotivoDescarte")]
      [ColumnEnum("IdMotivoDescarte", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
      IdMotivoDescarte = 9,

      /// <summary>
      /// Columna 'IdResponsableEmpresaCampanya'.
      /// </summary>
      [EnumTextValue("IdResponsableEmpresaCampanya")]
      [ColumnEnum("IdResponsableEmpresaCampanya", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
      IdResponsableEmpresaCampanya = 10
   }
}
