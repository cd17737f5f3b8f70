/*
 * Declares a serializable, CLS-compliant class that adds only a parameterless constructor, which
 * calls the ProgramacionEntregasBase one.
 */
namespace Obvobex.Altrix.Model
{
    #region Using Directives

    using System;
    using System.Runtime.CompilerServices;

    #endregion

    [Serializable]
    [CLSCompliant(true)]
    public class ProgramacionEntregas: ProgramacionEntregasBase
    {
        #region Constructors

        public ProgramacionEntregas() : base()
        {
        }

        #endregion
    }
}
