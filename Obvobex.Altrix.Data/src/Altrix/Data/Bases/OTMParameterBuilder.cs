/*
 * Binds the generic parameterized SQL filter builder to OTMColumn without adding behavior; its
 * constructors only pass ignoreCase and useAnd through to the base.
 */
#region

using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
    [CLSCompliant(true)]
    public class OTMParameterBuilder : ParameterizedSqlFilterBuilder<OTMColumn>
    {
        #region

        public OTMParameterBuilder()
        {
        }

        public OTMParameterBuilder(bool ignoreCase)
            : base(ignoreCase)
        {
        }

        /// <summary>
        /// Both flags reach the base constructor unchanged; their effect is set there.
        /// </summary>
        public OTMParameterBuilder(bool ignoreCase, bool useAnd)
            : base(ignoreCase, useAnd)
        {
        }

        #endregion
    }
}
