/*
 * Eight columns: IdTipoIncidenciaProduccion is the only one with the first and second flags set,
 * the two Booleans GenerarIncidencia and GenerarExcepcion have the third flag clear, and all the
 * rest set it.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TipoIncidenciaProduccionColumn
    {
        [EnumTextValue("IdTipoIncidenciaProduccion")]
        [ColumnEnum("IdTipoIncidenciaProduccion", typeof(Int32), System.Data.DbType.Int32, true, true, false)]
        IdTipoIncidenciaProduccion = 1,
        /// <summary>
        /// IdParent has the same Int32 type as IdTipoIncidenciaProduccion.
        /// </summary>
        [EnumTextValue("IdParent")]
        [ColumnEnum("IdParent", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        IdParent = 2,
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(String), System.Data.DbType.String, false, false, true, 150)]
        Nombre = 3,
        [EnumTextValue("Descripcion")]
        [ColumnEnum("Descripcion", typeof(String), System.Data.DbType.String, false, false, true, 500)]
        Descripcion = 4,
        /// <summary>
        /// HexColor keeps a color as a String of 20, whereas TipoAusenciaColumn.Color stores an
        /// Int32.
        /// </summary>
        [EnumTextValue("HexColor")]
        [ColumnEnum("HexColor", typeof(String), System.Data.DbType.String, false, false, true, 20)]
        HexColor = 5,
        [EnumTextValue("GenerarIncidencia")]
        [ColumnEnum("GenerarIncidencia", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        GenerarIncidencia = 6,
        [EnumTextValue("IdDepartamentoResponsable")]
        [ColumnEnum("IdDepartamentoResponsable", typeof(String), System.Data.DbType.String, false, false, true, 20)]
        IdDepartamentoResponsable = 7,
        [EnumTextValue("GenerarExcepcion")]
        [ColumnEnum("GenerarExcepcion", typeof(Boolean), System.Data.DbType.Boolean, false, false, false)]
        GenerarExcepcion = 8,
    };
    
    
}
