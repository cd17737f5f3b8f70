/*
 * Describes nine columns as enum members numbered 1 to 9, each with a text value and ColumnEnum
 * metadata, and declares an event delegate. IdDetalleEnsaque alone sets the first flag. The member
 * set mirrors GPDetalleGranulacionColumn except for TipoDetalleEnsaque, which replaces
 * IdLineaParteOF.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPDetalleOperacionEnsaqueColumn {
        [EnumTextValue("IdDetalleEnsaque")]
        [ColumnEnum("IdDetalleEnsaque", typeof(System.Int64), DbType.Int64, true, false, false)]
        IdDetalleEnsaque = 1,
        [EnumTextValue("IdEnsaque")]
        [ColumnEnum("IdEnsaque", typeof(System.Int64), DbType.Int64, false, false, false)]
        IdEnsaque = 2,
        [EnumTextValue("IdSysArticulo")]
        [ColumnEnum("IdSysArticulo", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdSysArticulo = 3,
        [EnumTextValue("IdLote")]
        [ColumnEnum("IdLote", typeof(System.String), DbType.String, false, false, true, 30)]
        IdLote = 4,
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(System.Decimal), DbType.Decimal, false, false, false)]
        Unidades = 5,
        [EnumTextValue("IdGPArticulo")]
        [ColumnEnum("IdGPArticulo", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdGPArticulo = 6,
        /// <summary>
        /// TipoDetalleEnsaque is Int32 with the third flag false, so it is one of three non-key
        /// members with that flag unset.
        /// </summary>
        [EnumTextValue("TipoDetalleEnsaque")]
        [ColumnEnum("TipoDetalleEnsaque", typeof(System.Int32), DbType.Int32, false, false, false)]
        TipoDetalleEnsaque = 7,
        [EnumTextValue("IdSysFormula")]
        [ColumnEnum("IdSysFormula", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdSysFormula = 8,
        /// <summary>
        /// IdSysSilo is Int32 here, as in the other column enums, while most other IdSys members
        /// are Int64.
        /// </summary>
        [EnumTextValue("IdSysSilo")]
        [ColumnEnum("IdSysSilo", typeof(System.Int32), DbType.Int32, false, false, true)]
        IdSysSilo = 9,
    }

    public delegate void GPDetalleOperacionEnsaqueEventHandler(object sender, GPDetalleOperacionEnsaqueEventArgs e);
}
