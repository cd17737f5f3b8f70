/*
 * Delegate signature for handlers receiving a sender and CalendarioCategoriaProfesionalEventArgs.
 */
using System;
namespace Obvobex.Altrix.Model
{
    #region CalendarioCategoriaProfesionalEventHandlers
    public delegate void CalendarioCategoriaProfesionalEventHandler(Object sender, CalendarioCategoriaProfesionalEventArgs e);    
    #endregion
}
