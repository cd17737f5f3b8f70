/*
 * Specializes the parameterized SQL filter builder for SGAReglasColumn columns, with the same
 * three constructors as the filter builder and nothing else.
 */
namespace Obvobex.Altrix.Data.Bases {
    using Obvobex.Altrix.Model;
    using System;
    
    
    [CLSCompliant(true)]
    public class SGAReglasParameterBuilder : ParameterizedSqlFilterBuilder<SGAReglasColumn> {
        
        public SGAReglasParameterBuilder() {
        }
        
        public SGAReglasParameterBuilder(bool ignoreCase) : 
                base(ignoreCase) {
        }
        
        /// <summary>
        /// Both flags reach the base constructor unchanged.
        /// </summary>
        public SGAReglasParameterBuilder(bool ignoreCase, bool useAnd) : 
                base(ignoreCase, useAnd) {
        }
    }
}
