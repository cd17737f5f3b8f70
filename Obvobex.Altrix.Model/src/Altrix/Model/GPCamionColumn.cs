/*
 * Lists the columns of one record kind as enum members numbered 1 to 7. Each member carries a text
 * value and a ColumnEnum attribute giving the column name, the CLR type, the matching DbType,
 * three flags and, for string columns only, a trailing number. IdSysCamion alone has the first
 * flag set. Descripcion and IdSysConductor alone have the third flag set.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPCamionColumn {
        [EnumTextValue("IdSysCamion")]
        [ColumnEnum("IdSysCamion", typeof(System.Int64), DbType.Int64, true, false, false)]
        IdSysCamion = 1,
        [EnumTextValue("IdCamion")]
        [ColumnEnum("IdCamion", typeof(System.String), DbType.String, false, false, false, 20)]
        IdCamion = 2,
        [EnumTextValue("MatriculaVehiculo")]
        [ColumnEnum("MatriculaVehiculo", typeof(System.String), DbType.String, false, false, false, 25)]
        MatriculaVehiculo = 3,
        [EnumTextValue("Descripcion")]
        [ColumnEnum("Descripcion", typeof(System.String), DbType.String, false, false, true, 255)]
        Descripcion = 4,
        [EnumTextValue("TipoCamion")]
        [ColumnEnum("TipoCamion", typeof(System.Int32), DbType.Int32, false, false, false)]
        TipoCamion = 5,
        /// <summary>
        /// IdSysConductor is Int64, the same type as the first-flag member of GPConductorColumn,
        /// and it sets the third flag.
        /// </summary>
        [EnumTextValue("IdSysConductor")]
        [ColumnEnum("IdSysConductor", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdSysConductor = 6,
        [EnumTextValue("Desactivado")]
        [ColumnEnum("Desactivado", typeof(System.Boolean), DbType.Boolean, false, false, false)]
        Desactivado = 7,
    }

}
