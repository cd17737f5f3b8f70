using System;

namespace Obvobex.Zennolin.Model
{
    [System.Serializable]
    [System.CLSCompliant(true)]
    public class HistoricoActivoNodo : HistoricoActivoNodoBase
    {
        /// <summary>
        /// All members come from HistoricoActivoNodoBase.
        /// </summary>
        public HistoricoActivoNodo()
        { }
    }
}
