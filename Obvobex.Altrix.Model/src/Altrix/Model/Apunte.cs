using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// IMPLEMENTACION -> Class Apunte from Package 'Model'
    /// </summary>
    [Serializable()]
    [System.CLSCompliant(true)]
    public class Apunte : ApunteBase
    {
        /// <summary>
        /// Parameterless constructor; all state comes from ApunteBase.
        /// </summary>
        public Apunte() : base() { }
    }
}
