/*
 * Describes nine columns as enum members numbered 1 to 9, each with a text value and ColumnEnum
 * metadata, and declares an event delegate. IdDetalleGranulacion alone sets the first flag.
 * IdGranulacion and Unidades are the only non-key members with the third flag false.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPDetalleGranulacionColumn {
        [EnumTextValue("IdDetalleGranulacion")]
        [ColumnEnum("IdDetalleGranulacion", typeof(System.Int64), DbType.Int64, true, false, false)]
        IdDetalleGranulacion = 1,
        [EnumTextValue("IdGranulacion")]
        [ColumnEnum("IdGranulacion", typeof(System.Int64), DbType.Int64, false, false, false)]
        IdGranulacion = 2,
        /// <summary>
        /// IdSysArticulo sets the third flag here, unlike the same-named member in
        /// GPDetalleBatchColumn, which keeps it false.
        /// </summary>
        [EnumTextValue("IdSysArticulo")]
        [ColumnEnum("IdSysArticulo", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdSysArticulo = 3,
        [EnumTextValue("IdLote")]
        [ColumnEnum("IdLote", typeof(System.String), DbType.String, false, false, true, 30)]
        IdLote = 4,
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(System.Decimal), DbType.Decimal, false, false, false)]
        Unidades = 5,
        /// <summary>
        /// IdLineaParteOF is Int64 with the third flag true, and it appears in no other column enum
        /// here.
        /// </summary>
        [EnumTextValue("IdLineaParteOF")]
        [ColumnEnum("IdLineaParteOF", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdLineaParteOF = 6,
        [EnumTextValue("IdGPArticulo")]
        [ColumnEnum("IdGPArticulo", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdGPArticulo = 7,
        [EnumTextValue("IdSysFormula")]
        [ColumnEnum("IdSysFormula", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdSysFormula = 8,
        [EnumTextValue("IdSysSilo")]
        [ColumnEnum("IdSysSilo", typeof(System.Int32), DbType.Int32, false, false, true)]
        IdSysSilo = 9,
    }

    public delegate void GPDetalleGranulacionEventHandler(object sender, GPDetalleGranulacionEventArgs e);
}
