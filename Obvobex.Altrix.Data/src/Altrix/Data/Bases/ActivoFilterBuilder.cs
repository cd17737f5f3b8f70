/*
 * Binds the generic filter builders to ActivoColumn, with ActivoFilterBuilder on SqlFilterBuilder
 * and ActivoParameterBuilder on ParameterizedSqlFilterBuilder. Each constructor only forwards
 * ignoreCase and useAnd to its base.
 */
namespace Obvobex.Altrix.Data.Bases {
    using System;
    using Obvobex.Altrix.Data;
    
    using Obvobex.Altrix.Model;
    
    
    [System.CLSCompliant(true)]
    public class ActivoFilterBuilder : SqlFilterBuilder<ActivoColumn> {
        
        public ActivoFilterBuilder() : 
                base() {
        }
        
        public ActivoFilterBuilder(bool ignoreCase) : 
                base(ignoreCase) {
        }
        
        public ActivoFilterBuilder(bool ignoreCase, bool useAnd) : 
                base(ignoreCase, useAnd) {
        }
    }
    
    /// <summary>
    /// Uses the same ActivoColumn set as ActivoFilterBuilder, and its three constructors mirror
    /// that class's overloads one for one.
    /// </summary>
    [System.CLSCompliant(true)]
    public class ActivoParameterBuilder : ParameterizedSqlFilterBuilder<ActivoColumn> {
        
        public ActivoParameterBuilder() : 
                base() {
        }
        
        public ActivoParameterBuilder(bool ignoreCase) : 
                base(ignoreCase) {
        }
        
        public ActivoParameterBuilder(bool ignoreCase, bool useAnd) : 
                base(ignoreCase, useAnd) {
        }
    }
}
