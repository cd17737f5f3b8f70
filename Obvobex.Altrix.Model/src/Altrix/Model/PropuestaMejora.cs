using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// This object represents the properties and methods of a PropuestaMejora.
    /// </summary>
    [Serializable]
    [System.CLSCompliant(true)]
    public class PropuestaMejora
        : PropuestaMejoraBase
    {
    }
}
