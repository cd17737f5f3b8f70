#region

using System;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Microsoft.SqlServer.Server;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary> 
    ///	SATFilterBuilder class.
    /// </summary>
    [System.CLSCompliant(true)]
    public class SATFilterBuilder : SqlFilterBuilder<SATColumn>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SATFilterBuilder" /> class.
        /// </summary>
        public SATFilterBuilder()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SATFilterBuilder" /> class.
        /// </summary>
        /// <param name="ignoreCase"></param>
        public SATFilterBuilder(bool ignoreCase)
            : base(ignoreCase)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SATFilterBuilder" /> class.
        /// </summary>
        /// <param name="ignoreCase"></param>
        /// <param name="useAnd"></param>
        public SATFilterBuilder(bool ignoreCase, bool useAnd)
            : base(ignoreCase, useAnd)
        {
        }


        #endregion

    }
}
