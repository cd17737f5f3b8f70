namespace Obvobex.Altrix.Data.Bases
{
    using System;

    /// <summary>
    /// This class is used to dynamically create 'Where' clauses with parameters to be used in your SQL queries.
    /// </summary>
    [CLSCompliant(true)]
    public class ParametroSCRAPParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.ParametroSCRAPColumn>
    {
        /// <summary>
        /// Initializes a new instance of the ParametroSCRAPParameterBuilder class.
        /// </summary>
        public ParametroSCRAPParameterBuilder() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ParametroSCRAPParameterBuilder class.
        /// </summary>
        /// <param name="ignoreCase">Flag, that indicates if Case should be ignored.</param>
        public ParametroSCRAPParameterBuilder(Boolean ignoreCase) : base(ignoreCase)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ParametroSCRAPParameterBuilder class.
        /// </summary>
        /// <param name="ignoreCase">Flag, that indicates if Case should be ignored.</param>
        /// <param name="useAnd">Flag that indicates if AND (or OR) should be used when adding the filters.</param>
        public ParametroSCRAPParameterBuilder(Boolean ignoreCase, Boolean useAnd) : base(ignoreCase, useAnd)
        {
        }
    } // end class
} // end namespace
