/*
 * Enumerates the two Int32 columns of the CentroTrabajoActivo record, numbered 1 and 2. Both have
 * the first ColumnEnum flag set and the other two clear.
 */
using System;
using System.Data;
namespace Obvobex.Altrix.Model
{
    #region CentroTrabajoActivoColumn
    
    #region Enumerations
    
    [Serializable]
    public enum CentroTrabajoActivoColumn
    {
    	[EnumTextValue("IdCentroTrabajo")]
    	[ColumnEnum("IdCentroTrabajo", typeof(Int32), DbType.Int32, true, false, false)]
    	IdCentroTrabajo = 1,
    	
    	[EnumTextValue("IdActivo")]
    	[ColumnEnum("IdActivo", typeof(Int32), DbType.Int32, true, false, false)]
    	IdActivo = 2,
    
    }
    #endregion
    #endregion
}
