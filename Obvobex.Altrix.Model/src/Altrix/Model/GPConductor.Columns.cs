/*
 * Describes eight columns as enum members numbered 1 to 8, each with a text value and ColumnEnum
 * metadata, and declares a matching (sender, e) event delegate. IdSysConductor alone sets the
 * first flag. The string members pass lengths of 20, 255, 20, 15 and 75. PIN, IdTransportista,
 * CIFDNI and Municipio set the third flag.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPConductorColumn {
        [EnumTextValue("IdSysConductor")]
        [ColumnEnum("IdSysConductor", typeof(System.Int64), DbType.Int64, true, false, false)]
        IdSysConductor = 1,
        [EnumTextValue("IdConductor")]
        [ColumnEnum("IdConductor", typeof(System.String), DbType.String, false, false, false, 20)]
        IdConductor = 2,
        [EnumTextValue("Conductor")]
        [ColumnEnum("Conductor", typeof(System.String), DbType.String, false, false, false, 255)]
        Conductor = 3,
        /// <summary>
        /// PIN is Int32 rather than string, so a value written as 0123 is held as 123 and its
        /// leading zero is lost.
        /// </summary>
        [EnumTextValue("PIN")]
        [ColumnEnum("PIN", typeof(System.Int32), DbType.Int32, false, false, true)]
        PIN = 4,
        [EnumTextValue("IdTransportista")]
        [ColumnEnum("IdTransportista", typeof(System.String), DbType.String, false, false, true, 20)]
        IdTransportista = 5,
        [EnumTextValue("Desactivado")]
        [ColumnEnum("Desactivado", typeof(System.Boolean), DbType.Boolean, false, false, false)]
        Desactivado = 6,
        [EnumTextValue("CIFDNI")]
        [ColumnEnum("CIFDNI", typeof(System.String), DbType.String, false, false, true, 15)]
        CIFDNI = 7,
        [EnumTextValue("Municipio")]
        [ColumnEnum("Municipio", typeof(System.String), DbType.String, false, false, true, 75)]
        Municipio = 8,
    }

    public delegate void GPConductorEventHandler(object sender, GPConductorEventArgs e);
}
