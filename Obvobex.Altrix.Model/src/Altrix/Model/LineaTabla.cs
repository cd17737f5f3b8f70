/*
 * Concrete, serializable LineaTabla entity; all behaviour comes from LineaTablaBase.
 */
using System;

namespace Obvobex.Altrix.Model
{
[Serializable]
[CLSCompliant(true)]
public class LineaTabla : LineaTablaBase
{	
    #region Constructors
    public LineaTabla() : base()
    {
    }
    #endregion
}
}
