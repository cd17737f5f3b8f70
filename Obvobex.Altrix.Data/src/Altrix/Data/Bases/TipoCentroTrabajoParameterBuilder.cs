using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// Provides an ParameterizedFilterBuilder for the database.
    /// </summary>
    [CLSCompliant(true)]
    public class TipoCentroTrabajoParameterBuilder: ParameterizedSqlFilterBuilder<TipoCentroTrabajoColumn>
    {
        #region Constructors
        /// <summary>
        /// 	Initializes a new instance of the TipoCentroTrabajoParameterBuilder class.
        /// </summary>
        public TipoCentroTrabajoParameterBuilder() : base() { }

        /// <summary>
        /// 	Initializes a new instance of the TipoCentroTrabajoParameterBuilder class.
        /// </summary>
        public TipoCentroTrabajoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

        /// <summary>
        /// 	Initializes a new instance of the TipoCentroTrabajoParameterBuilder class.
        /// </summary>
        public TipoCentroTrabajoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        #endregion
    }
}
