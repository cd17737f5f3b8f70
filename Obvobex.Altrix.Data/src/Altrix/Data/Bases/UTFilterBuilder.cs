using Obvobex.Altrix.Model;
using System;

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// Represents the Ut filter builder class.
    /// </summary>
    [CLSCompliant(true)]
    public class UTFilterBuilder : SqlFilterBuilder<UTColumn>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UTFilterBuilder"/> class.
        /// </summary>
        public UTFilterBuilder() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UTFilterBuilder"/> class.
        /// </summary>
        public UTFilterBuilder(bool ignoreCase) : base(ignoreCase)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UTFilterBuilder"/> class.
        /// </summary>
        public UTFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
        {
        }
    }
}
