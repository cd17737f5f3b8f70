/*
 * Two String columns: IdTipoCentroTabajo, size 15, sets the first flag and TipoCentroTrabajo, size
 * 150, sets none; lookups by text value must match these names exactly.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model{
    [Serializable]    
    public enum TipoCentroTrabajoColumn
    {
        [EnumTextValue("IdTipoCentroTabajo")]
        [ColumnEnum("IdTipoCentroTabajo", typeof(String), System.Data.DbType.String, true, false, false, 15)]
        IdTipoCentroTabajo = 1,
        [EnumTextValue("TipoCentroTrabajo")]
        [ColumnEnum("TipoCentroTrabajo", typeof(String), System.Data.DbType.String, false, false, false, 150)]
        TipoCentroTrabajo = 2,
    };
    
    public delegate void TipoCentroTrabajoEventHandler(object sender, TipoCentroTrabajoEventArgs e);
    
}
