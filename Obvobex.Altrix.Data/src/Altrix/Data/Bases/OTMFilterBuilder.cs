/*
 * Specializes the generic SQL filter builder for OTMColumn without adding logic; each constructor
 * only forwards its arguments to the matching base constructor.
 */
#region

using System;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
    [CLSCompliant(true)]
    public class OTMFilterBuilder : SqlFilterBuilder<OTMColumn>
    {
        #region

        /// <summary>
        /// Leaves every option at the base class defaults.
        /// </summary>
        public OTMFilterBuilder()
        {
        }

        public OTMFilterBuilder(bool ignoreCase)
            : base(ignoreCase)
        {
        }

        public OTMFilterBuilder(bool ignoreCase, bool useAnd)
            : base(ignoreCase, useAnd)
        {
        }

        #endregion
    }
}
