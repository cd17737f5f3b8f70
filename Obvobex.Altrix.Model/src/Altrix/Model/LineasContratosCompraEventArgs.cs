/*
 * Carries the LineasContratosCompraColumn that an event concerns, optionally with an accompanying
 * value, and exposes both as read-only properties set only through the constructors.
 */
using System;

namespace Obvobex.Altrix.Model
{
public class LineasContratosCompraEventArgs : EventArgs
{
    #region Contructors
    /// <summary>
    /// With this constructor, Value stays null.
    /// </summary>
    public LineasContratosCompraEventArgs(LineasContratosCompraColumn column)
    {
        this.column = column;
    }
    
    public LineasContratosCompraEventArgs(LineasContratosCompraColumn column, object value)
    {
        this.column = column;
        this.value  = value;
    }
    #endregion
    
    #region Public Properties
    public LineasContratosCompraColumn Column
    {
        get { return column; }
    }
    
    public object Value
    {
        get { return value; }
    }
    #endregion
    
    #region Private Fields
    private LineasContratosCompraColumn column;
    private object value;
    #endregion
}
}
