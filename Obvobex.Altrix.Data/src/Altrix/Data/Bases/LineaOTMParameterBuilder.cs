using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases {
    /// <summary>
    /// Convenient class that offers parameterized SQL query support for LineaOTMColumn columns.
    /// </summary>
    [CLSCompliant(true)]
    public class LineaOTMParameterBuilder : ParameterizedSqlFilterBuilder<LineaOTMColumn> {		
        /// <summary>
        /// Initializes a new instance of the LineaOTMParameterBuilder class.
        /// </summary>
        public LineaOTMParameterBuilder() : base() { }
        /// <summary>
        /// Initializes a new instance of the LineaOTMParameterBuilder class
        /// with the specified ignoreCase flag.
        /// </summary>
        /// <param name="ignoreCase">Specify true to ignore case; false otherwise</param>
        public LineaOTMParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
        /// <summary>
        /// Initializes a new instance of the LineaOTMParameterBuilder class
        /// with the specified ignoreCase and useAnd flags.
        /// </summary>
        /// <param name="ignoreCase">Specify true to ignore case; false otherwise</param>
        /// <param name="useAnd">Specify true to use the "AND" condition; false to use the "OR" condition</param>
        public LineaOTMParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
    } 
}
