/*
 * Delegate signature for handlers that take a sender and ApunteEventArgs.
 */
using System;
namespace Obvobex.Altrix.Model
{
    #region ApunteEventHandlers
    public delegate void ApunteEventHandler(Object sender, ApunteEventArgs e);    
    #endregion
}
