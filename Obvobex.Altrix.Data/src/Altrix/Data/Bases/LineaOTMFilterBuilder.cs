using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases {
    /// <summary>
    /// Convenient class that offers convenient SqlFilterBuilder for LineaOTMColumn
    /// </summary>
    [CLSCompliant(true)]	
    public class LineaOTMFilterBuilder : SqlFilterBuilder<LineaOTMColumn> {
        /// <summary>
        /// Initializes a new instance of the LineaOTMFilterBuilder class.
        /// </summary>
        public LineaOTMFilterBuilder() : base() { }
        /// <summary>
        /// Initializes a new instance of the LineaOTMFilterBuilder class
        /// with the specified ignoreCase flag.
        /// </summary>
        /// <param name="ignoreCase">Specify true to ignore case; false otherwise</param>
        public LineaOTMFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
        /// <summary>
        /// Initializes a new instance of the LineaOTMFilterBuilder class
        /// with the specified ignoreCase and useAnd flags.
        /// </summary>
        /// <param name="ignoreCase">Specify true to ignore case; false otherwise</param>
        /// <param name="useAnd">Specify true to use the "AND" condition; false to use the "OR" condition</param>
        public LineaOTMFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }  
    }
}
