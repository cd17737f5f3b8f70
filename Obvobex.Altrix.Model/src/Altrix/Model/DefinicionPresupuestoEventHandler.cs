/*
 * Delegate signature for handlers taking a sender and DefinicionPresupuestoEventArgs.
 */
using System;
namespace Obvobex.Altrix.Model
{
    #region DefinicionPresupuestoEventHandlers
    public delegate void DefinicionPresupuestoEventHandler(Object sender, DefinicionPresupuestoEventArgs e);    
    #endregion
}
