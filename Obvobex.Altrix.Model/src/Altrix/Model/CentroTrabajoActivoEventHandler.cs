/*
 * Delegate signature for handlers taking a sender and CentroTrabajoActivoEventArgs.
 */
using System;
namespace Obvobex.Altrix.Model
{
    #region CentroTrabajoActivoEventHandlers
    public delegate void CentroTrabajoActivoEventHandler(Object sender, CentroTrabajoActivoEventArgs e);    
    #endregion
}
