namespace Obvobex.Altrix.Model
{
using System;

#region LineaAlbaranCompraInspeccion
/// <summary>
/// Represents Entity Class for table [LineaAlbaranCompraInspeccion].
/// </summary>
[System.CLSCompliant(true)]
[Serializable()]
public class LineaAlbaranCompraInspeccion : LineaAlbaranCompraInspeccionBase
{
    /// <summary>
    /// Creates an instance of the class. For internal use.
    /// </summary>
    public LineaAlbaranCompraInspeccion():base()
    {
    }
}
#endregion LineaAlbaranCompraInspeccion Class
}
