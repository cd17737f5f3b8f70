/*
 * Four integer columns: IdTipoIncidenciaProduccionNodo sets the first and second flags, while
 * IdNode, IdTipoIncidenciaProduccion and TiempoEstimadoTicks set only the third.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TipoIncidenciaProduccionNodoColumn
    {
        [EnumTextValue("IdTipoIncidenciaProduccionNodo")]
        [ColumnEnum("IdTipoIncidenciaProduccionNodo", typeof(Int32), System.Data.DbType.Int32, true, true, false)]
        IdTipoIncidenciaProduccionNodo = 1,
        [EnumTextValue("IdNode")]
        [ColumnEnum("IdNode", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        IdNode = 2,
        [EnumTextValue("IdTipoIncidenciaProduccion")]
        [ColumnEnum("IdTipoIncidenciaProduccion", typeof(Int32), System.Data.DbType.Int32, false, false, true)]
        IdTipoIncidenciaProduccion = 3,
        /// <summary>
        /// TiempoEstimadoTicks is an Int64, the type TimeSpan.Ticks uses.
        /// </summary>
        [EnumTextValue("TiempoEstimadoTicks")]
        [ColumnEnum("TiempoEstimadoTicks", typeof(Int64), System.Data.DbType.Int64, false, false, true)]
        TiempoEstimadoTicks = 4,
    };
    
    public delegate void TipoIncidenciaProduccionNodoEventHandler(object sender, TipoIncidenciaProduccionNodoEventArgs e);
    
}
