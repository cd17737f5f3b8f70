using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Entity Type GPMedicado
    /// </summary>
    [Serializable()]
#if NET20
#else
    [System.CLSCompliant(true)]
#endif
    public class GPMedicado : GPMedicadoBase
    {
        #region Constructors
        /// <summary>
        /// Constructor of the Class GPMedicado
        /// </summary>
        public GPMedicado() : base()
        {
        }
        #endregion
    }
}
