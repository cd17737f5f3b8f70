using System;

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// Parameterized filter builder over UTColumn. The ignoreCase and useAnd flags go unchanged to
    /// ParameterizedSqlFilterBuilder, which decides how they are applied; the default constructor
    /// keeps that base class's defaults.
    /// </summary>
    [CLSCompliant(true)]
    public class UTParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.UTColumn>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UTParameterBuilder"/> class.
        /// </summary>       
        public UTParameterBuilder() : base() { }  
                
        /// <summary>
        /// Initializes a new instance of the <see cref="UTParameterBuilder"/> class.
        /// </summary>  
        public UTParameterBuilder(bool ignoreCase) : base(ignoreCase) { }  
         
        /// <summary>
        /// Initializes a new instance of the <see cref="UTParameterBuilder"/> class.
        /// </summary>  
        public UTParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
    }
}
