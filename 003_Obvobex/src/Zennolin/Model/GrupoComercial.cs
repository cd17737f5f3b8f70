using System;

namespace Obvobex.Zennolin.Model
{
    [System.Serializable]
    [System.CLSCompliant(true)]
    public class GrupoComercial : GrupoComercialBase
    {
        /// <summary>
        /// All members come from GrupoComercialBase.
        /// </summary>
        public GrupoComercial()
        { }
    }
}
