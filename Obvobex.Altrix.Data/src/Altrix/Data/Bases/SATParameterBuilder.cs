#region

using System;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Microsoft.SqlServer.Server;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary> 
    ///	SATParameterBuilder class.
    /// </summary>
    [System.CLSCompliant(true)]
    public class SATParameterBuilder : ParameterizedSqlFilterBuilder<SATColumn>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SATParameterBuilder" /> class.
        /// </summary>
        public SATParameterBuilder()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SATParameterBuilder" /> class.
        /// </summary>
        /// <param name="ignoreCase"></param>
        public SATParameterBuilder(bool ignoreCase)
            : base(ignoreCase)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SATParameterBuilder" /> class.
        /// </summary>
        /// <param name="ignoreCase"></param>
        /// <param name="useAnd"></param>
        public SATParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
        {
        }

        #endregion

    }
}
