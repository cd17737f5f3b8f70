#region using

using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region LineaAlbaranCompraProviderBase Class

	/// <summary>
	/// The base class for <see cref="LineaAlbaranCompraProvider"/>.
	/// </summary>
	public class LineaAlbaranCompraProviderBase : LineaAlbaranCompraProviderBaseCore
	{
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LineaAlbaranCompraProviderBase"/> class.
        /// </summary>
        public LineaAlbaranCompraProviderBase(String connectionString)
            : base(connectionString)
        {
        }

		#endregion
	} // class
	#endregion
} // namespace
