using System;

namespace Obvobex.Altrix.Model
{
   /// <summary>
   /// Enumerado de columnas de la tabla 'SeguimientoComercial'.
   /// </summary>
   [Serializable]
   public enum SeguimientoComercialColumn
   {
      /// <summary>
      /// Columna 'IdSeguimiento'.
      /// </summary>
      [EnumTextValue("IdSeguimiento")]
      [ColumnEnum("IdSeguimiento", typeof(System.Int64), System.Data.DbType.Int64, true, false, false)]
      IdSeguimiento = 1,

      /// <summary>
      /// Columna 'FechaSeguimiento'.
      /// </summary>
      [EnumTextValue("FechaSeguimiento")]
      [ColumnEnum("FechaSeguimiento", typeof(System.DateTime), System.Data.DbType.DateTime, false, false, false)]
      FechaSeguimiento = 2,

      /// <summary>
      /// Columna 'DescripcionSeguimiento'.
      /// </summary>
      [EnumTextValue("DescripcionSeguimiento")]
      [ColumnEnum("DescripcionSeguimiento", typeof(System.String), System.Data.DbType.String, false, false, true)]
      DescripcionSeguimiento = 3,

      /// <summary>
      /// Columna 'Automatico'.
      /// </summary>
      [EnumTextValue("Automatico")]
      [ColumnEnum("Automatico", typeof(System.Boolean), System.Data.DbType.Boolean, false, false, false)]
      Automatico = 4,

      /// <summary>
      /// Columna 'IdContacto'.
      /// </summary>
      [EnumTextValue("IdContacto")]
      [ColumnEnum("IdContacto", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
      IdContacto = 5,

      /// <summary>
      /// Columna 'IdUsuario'.
      /// </summary>
      [EnumTextValue("IdUsuario")]
      [ColumnEnum("IdUsuario", typeof(System.String), System.Data.DbType.String, false, false, true, 50)]
      IdUsuario = 6,

      /// <summary>
      /// Columna 'IdTipoSeguimiento'.
      /// </summary>
      [EnumTextValue("IdTipoSeguimiento")]
      [ColumnEnum("IdTipoSeguimiento", typeof(System.Int32), System.Data.DbType.Int32, false, false, false)]
      IdTipoSeguimiento = 7,

      /// <summary>
      /// Columna 'ArticuloCompetencia'.
      /// </summary>
      [EnumTextValue("ArticuloCompetencia")]
      [ColumnEnum("ArticuloCompetencia", typeof(System.String), System.Data.DbType.String, false, false, true, 75)]
      ArticuloCompetencia = 8,

      /// <summary>
      /// Columna 'PrecioCompetencia'.
      /// </summary>
      [EnumTextValue("PrecioCompetencia")]
      [ColumnEnum("PrecioCompetencia", typeof(System.Decimal), System.Data.DbType.Currency, false, false, false)]
      PrecioCompetencia = 9,

      /// <summary>
      /// Columna 'ObservacionesCompetencia'.
      /// </summary>
      [EnumTextValue("ObservacionesCompetencia")]
      [ColumnEnum("ObservacionesCompetencia", typeof(System.String), System.Data.DbType.String, false, false, true, 200)]
      ObservacionesCompetencia = 10,

      /// <summary>
      /// Columna 'ResumenSeguimiento'.
      /// </summary>
      [EnumTextValue("ResumenSeguimiento")]
      [ColumnEnum("ResumenSeguimiento", typeof(System.String), System.Data.DbType.String, false, false, true, 255)]
      ResumenSeguimiento = 11,

      /// <summary>
      /// Columna 'IdMoneda'.
      /// </summary>
      [EnumTextValue("IdMoneda")]
      [ColumnEnum("IdMoneda", typeof(System.String), System.Data.DbType.String, false, false, true, 3)]
      IdMoneda = 12,

      /// <summary>
      /// Columna 'TipoDocumento'.
      /// </summary>
      [EnumTextValue("TipoDocumento")]
      [ColumnEnum("TipoDocumento", typeof(System.String), System.Data.DbType.String, false, false, true, 2)]
      TipoDocumento = 13,

      /// <summary>
      /// Columna 'EjercicioDocumento'.
      /// </summary>
      [EnumTextValue("EjercicioDocumento")]
      [ColumnEnum("EjercicioDocumento", typeof(System.Int32), System.Data.DbType.Int32, false, false, true)]
      EjercicioDocumento = 14,

      /// <summary>
      /// Columna 'IdDocumento'.
      /// </summary>
      [EnumTextValue("IdDocumento")]
      [ColumnEnum("IdDocumento", typeof(System.String), System.Data.DbType.String, false, false, true, 30)]
      IdDocumento = 15,

      /// <summary>
      /// Columna 'IdRepresentante'.
      /// </summary>
      [EnumTextValue("IdRepresentante")]
      [ColumnEnum("IdRepresentante", typeof(System.String), System.Data.DbType.String, false, false, true, 20)]
      IdRepresentante = 16,

      /// <summary>
      /// Columna 'IdProyecto'.
      /// </summary>
      [EnumTextValue("IdProyecto")]
      [ColumnEnum("IdProyecto", typeof(System.String), System.Data.DbType.String, false, false, true, 15)]
      IdProyecto = 17,

      /// <summary>
      /// Columna 'IdSysEmpresa'.
      /// </summary>
      [EnumTextValue("IdSysEmpresa")]
      [ColumnEnum("IdSysEmpresa", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
      IdSysEmpresa = 18,

      /// <summary>
      /// Columna 'IdEmpresaCompetencia'.
      /// </summary>
      [EnumTextValue("IdEmpresaCompetencia")]
      [ColumnEnum("IdEmpresaCompetencia", typeof(System.Int64), System.Data.DbType.Int64, false, false, true)]
      IdEmpresaCompetencia = 19
   }
}
