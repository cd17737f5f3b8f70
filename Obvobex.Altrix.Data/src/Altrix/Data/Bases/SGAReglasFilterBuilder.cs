/*
 * Specializes the generic SQL filter builder for SGAReglasColumn columns and adds no members of
 * its own.
 */
namespace Obvobex.Altrix.Data.Bases {
    using Obvobex.Altrix.Model;
    using System;
    
    
    [CLSCompliant(true)]
    public class SGAReglasFilterBuilder : SqlFilterBuilder<SGAReglasColumn> {
        
        /// <summary>
        /// Passes no arguments, so the base class's parameterless constructor sets up the builder.
        /// </summary>
        public SGAReglasFilterBuilder() {
        }
        
        public SGAReglasFilterBuilder(bool ignoreCase) : 
                base(ignoreCase) {
        }
        
        public SGAReglasFilterBuilder(bool ignoreCase, bool useAnd) : 
                base(ignoreCase, useAnd) {
        }
    }
}
