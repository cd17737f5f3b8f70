/*
 * Serializable concrete entity whose only addition to GrupoComercialBase is a public parameterless
 * constructor.
 */
using System;

namespace Obvobex.Altrix.Model
{
    [System.Serializable]
    [System.CLSCompliant(true)]
    public class GrupoComercial : GrupoComercialBase
    {
        public GrupoComercial()
        { }
    }
}
