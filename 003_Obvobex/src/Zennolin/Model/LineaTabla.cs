using System;

namespace Obvobex.Zennolin.Model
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
