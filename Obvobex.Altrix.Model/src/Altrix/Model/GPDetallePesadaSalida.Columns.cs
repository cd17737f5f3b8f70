/*
 * Describes eight columns as enum members numbered 1 to 8, each with a text value and ColumnEnum
 * metadata, and declares an event delegate. IdSysDetallePesada alone sets the first flag. Only
 * IdGPArticulo, IdSysSilo and IdSysFormula set the third.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model {
    [Serializable]
    public enum GPDetallePesadaSalidaColumn {
        [EnumTextValue("IdSysDetallePesada")]
        [ColumnEnum("IdSysDetallePesada", typeof(System.Int64), DbType.Int64, true, false, false)]
        IdSysDetallePesada = 1,
        [EnumTextValue("IdSysPesada")]
        [ColumnEnum("IdSysPesada", typeof(System.Int64), DbType.Int64, false, false, false)]
        IdSysPesada = 2,
        [EnumTextValue("IdSysArticulo")]
        [ColumnEnum("IdSysArticulo", typeof(System.Int64), DbType.Int64, false, false, false)]
        IdSysArticulo = 3,
        /// <summary>
        /// IdLote keeps the third flag false here. The IdLote members of GPDetalleBatchColumn,
        /// GPDetalleGranulacionColumn and GPDetalleOperacionEnsaqueColumn set it true, and all four
        /// use length 30.
        /// </summary>
        [EnumTextValue("IdLote")]
        [ColumnEnum("IdLote", typeof(System.String), DbType.String, false, false, false, 30)]
        IdLote = 4,
        [EnumTextValue("Unidades")]
        [ColumnEnum("Unidades", typeof(System.Decimal), DbType.Decimal, false, false, false)]
        Unidades = 5,
        [EnumTextValue("IdGPArticulo")]
        [ColumnEnum("IdGPArticulo", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdGPArticulo = 6,
        [EnumTextValue("IdSysSilo")]
        [ColumnEnum("IdSysSilo", typeof(System.Int32), DbType.Int32, false, false, true)]
        IdSysSilo = 7,
        [EnumTextValue("IdSysFormula")]
        [ColumnEnum("IdSysFormula", typeof(System.Int64), DbType.Int64, false, false, true)]
        IdSysFormula = 8,
    }

    public delegate void GPDetallePesadaSalidaEventHandler(object sender, GPDetallePesadaSalidaEventArgs e);
}
