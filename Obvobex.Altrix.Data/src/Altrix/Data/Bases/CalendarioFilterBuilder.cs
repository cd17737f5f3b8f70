/*
 * Two builders for filters over CalendarioColumn, one on SqlFilterBuilder and one on
 * ParameterizedSqlFilterBuilder. Neither adds members, so all filter behaviour comes from those
 * generic bases.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
    [System.CLSCompliant(true)]
    public class CalendarioFilterBuilder : SqlFilterBuilder<CalendarioColumn>
    {
        #region Constructors

        public CalendarioFilterBuilder() : base() { }
        public CalendarioFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

        /// <summary>
        /// Passes ignoreCase and useAnd to the base unchanged; the shorter constructors leave the
        /// flags they omit to the base's own defaults.
        /// </summary>
        public CalendarioFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }


        #endregion
    }

    [System.CLSCompliant(true)]
    public class CalendarioParameterBuilder : ParameterizedSqlFilterBuilder<CalendarioColumn>
    {
        #region Constructors

        public CalendarioParameterBuilder() : base() { }

        public CalendarioParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

        public CalendarioParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

        #endregion
    }
}
