/*
 * Delegate signature for handlers taking a sender and CompetenciaEventArgs.
 */
using System;
namespace Obvobex.Altrix.Model
{
    #region CompetenciaEventHandlers
    public delegate void CompetenciaEventHandler(Object sender, CompetenciaEventArgs e);    
    #endregion
}
