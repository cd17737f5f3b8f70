/*
 * Serializable concrete entity whose only addition to HistoricoActivoNodoBase is a public
 * parameterless constructor.
 */
using System;

namespace Obvobex.Altrix.Model
{
    [System.Serializable]
    [System.CLSCompliant(true)]
    public class HistoricoActivoNodo : HistoricoActivoNodoBase
    {
        public HistoricoActivoNodo()
        { }
    }
}
