/*
 * Describes nine columns as enum members numbered 1 to 9, each with the same EnumTextValue and
 * ColumnEnum pair used by the other Column enums. IdPersonalizacionTabla alone has the first flag
 * set. It and IdTabla are the only entries with the third flag false, and the second flag is false
 * throughout.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    public enum PersonalizacionTablaColumn
    {
        [EnumTextValue("IdPersonalizacionTabla")]
        [ColumnEnum("IdPersonalizacionTabla", typeof(Int32), DbType.Int32, true, false, false)]
        IdPersonalizacionTabla = 1,
        [EnumTextValue("IdTabla")]
        [ColumnEnum("IdTabla", typeof(Int32), DbType.Int32, false, false, false)]
        IdTabla = 2,
        [EnumTextValue("IdLineaTabla")]
        [ColumnEnum("IdLineaTabla", typeof(Int32), DbType.Int32, false, false, true)]
        IdLineaTabla = 3,
        [EnumTextValue("CampoPorDefecto")]
        [ColumnEnum("CampoPorDefecto", typeof(String), DbType.String, false, false, true, 100)]
        CampoPorDefecto = 4,
        /// <summary>
        /// ListaCamposPorDefecto has the largest trailing number in this enum, 4000, against 100 or
        /// less on the other String entries.
        /// </summary>
        [EnumTextValue("ListaCamposPorDefecto")]
        [ColumnEnum("ListaCamposPorDefecto", typeof(String), DbType.String, false, false, true, 4000)]
        ListaCamposPorDefecto = 5,
        [EnumTextValue("AdmiteIncidencias")]
        [ColumnEnum("AdmiteIncidencias", typeof(Boolean), DbType.Boolean, false, false, true)]
        AdmiteIncidencias = 6,
        [EnumTextValue("Nombre")]
        [ColumnEnum("Nombre", typeof(String), DbType.String, false, false, true, 75)]
        Nombre = 7,
        [EnumTextValue("IdFormulario")]
        [ColumnEnum("IdFormulario", typeof(String), DbType.String, false, false, true, 10)]
        IdFormulario = 8,
        [EnumTextValue("ValorPorDefecto")]
        [ColumnEnum("ValorPorDefecto", typeof(String), DbType.String, false, false, true, 100)]
        ValorPorDefecto = 9,
    };
}
