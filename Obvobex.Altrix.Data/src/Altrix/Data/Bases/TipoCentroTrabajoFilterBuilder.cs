using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// Provides an FilterBuilder for the database.
    /// </summary>
    [CLSCompliant(true)]
    public class TipoCentroTrabajoFilterBuilder : SqlFilterBuilder<TipoCentroTrabajoColumn>
    {
        #region Constructors
        /// <summary>
        /// 	Initializes a new instance of the TipoCentroTrabajoFilterBuilder class.
        /// </summary>
        public TipoCentroTrabajoFilterBuilder() : base() { }

        /// <summary>
        /// 	Initializes a new instance of the TipoCentroTrabajoFilterBuilder class.
        /// </summary>
        public TipoCentroTrabajoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

        /// <summary>
        /// 	Initializes a new instance of the TipoCentroTrabajoFilterBuilder class.
        /// </summary>
        public TipoCentroTrabajoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        #endregion
    }
}
