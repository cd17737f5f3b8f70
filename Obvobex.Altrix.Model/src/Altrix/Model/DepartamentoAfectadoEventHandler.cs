/*
 * Delegate signature for handlers taking a sender and DepartamentoAfectadoEventArgs.
 */
using System;
namespace Obvobex.Altrix.Model
{
    #region DepartamentoAfectadoEventHandlers
    public delegate void DepartamentoAfectadoEventHandler(Object sender, DepartamentoAfectadoEventArgs e);    
    #endregion
}
