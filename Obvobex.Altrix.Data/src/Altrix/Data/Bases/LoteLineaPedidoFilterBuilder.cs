using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// Represents a strongly typed way to create SQL filters for the <see cref="LoteLineaPedidoProvider"/> class.
    /// </summary>
    [CLSCompliant(true)]
	public class LoteLineaPedidoFilterBuilder : SqlFilterBuilder<LoteLineaPedidoColumn>
	{
		/// <summary>
		/// Initializes a new instance of the LoteLineaPedidoFilterBuilder class.
		/// </summary>
        public LoteLineaPedidoFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the LoteLineaPedidoFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Wheter the builder should use a case insensitive search or not. Default value is true.</param>
        public LoteLineaPedidoFilterBuilder(bool ignoreCase) 
            : base(ignoreCase) { }

        /// <summary>
        /// Initializes a new instance of the LoteLineaPedidoFilterBuilder class.
        /// </summary>
        /// <param name="ignoreCase">Indicates if the filters should ignore or not the case in the search.</param>
        /// <param name="useAnd">Indicates if the filter should use a logical conjunction (AND) or disjunction (OR).</param>
        public LoteLineaPedidoFilterBuilder(bool ignoreCase, bool useAnd) 
            : base(ignoreCase, useAnd) { }
	}
	
	/// <summary>
	/// Represents a strongly typed way to create parametrized SQL filters for the <see cref="LoteLineaPedidoProvider"/> class.
	/// </summary>
	[CLSCompliant(true)]
	public class LoteLineaPedidoParameterBuilder : ParameterizedSqlFilterBuilder<LoteLineaPedidoColumn>
    {
        /// <summary>
        /// Initializes a new instance of the LoteLineaPedidoParameterBuilder class.
        /// </summary>
        public LoteLineaPedidoParameterBuilder() : base() { }

        /// <summary>
        /// Initializes a new instance of the LoteLineaPedidoParameterBuilder class.
        /// </summary>
        /// <param name="ignoreCase">Wheter the builder should use a case insensitive search or not. Default value is true.</param>
        public LoteLineaPedidoParameterBuilder(bool ignoreCase) 
            : base(ignoreCase) { }

        /// <summary>
        /// Initializes a new instance of the LoteLineaPedidoParameterBuilder class.
        /// </summary>
        /// <param name="ignoreCase">Indicates if the filters should ignore or not the case in the search.</param>
        /// <param name="useAnd">Indicates if the filter should use a logical conjunction (AND) or disjunction (OR).</param>
        public LoteLineaPedidoParameterBuilder(bool ignoreCase, bool useAnd) 
            : base(ignoreCase, useAnd) { }
    }
}
