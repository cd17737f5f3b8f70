/*
 * Concrete serializable entity class; beyond a parameterless constructor, all its state and
 * behaviour come from RestriccionArticuloEmpresaBase.
 */
using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    ///		RestriccionArticuloEmpresa.
    /// </summary>
    [Serializable()]
    [CLSCompliant(true)]
    public class RestriccionArticuloEmpresa : RestriccionArticuloEmpresaBase
    {
        public RestriccionArticuloEmpresa()
        {
        }
    }
}
