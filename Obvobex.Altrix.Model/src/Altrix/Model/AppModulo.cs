using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Summary description for AppModuloExtended.
    /// </summary>
    [System.CLSCompliant(true)][Serializable]
    public class AppModulo : global::Obvobex.Altrix.Model.AppModuloBase
    {
    }
}
