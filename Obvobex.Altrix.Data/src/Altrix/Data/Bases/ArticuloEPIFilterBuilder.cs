using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
 
namespace Obvobex.Altrix.Data.Bases
{	
	#region ArticuloEPIFilterBuilder

	/// <summary>
	/// Represents a filter to be used in WHERE clauses.
	/// </summary>
	[CLSCompliant(true)]
	public class ArticuloEPIFilterBuilder : SqlFilterBuilder<ArticuloEPIColumn>
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="ArticuloEPIFilterBuilder"/> instance.
		/// </summary>
		public ArticuloEPIFilterBuilder() : base() { }
		
		/// <summary>
		/// Creates a new <see cref="ArticuloEPIFilterBuilder"/> instance.
        /// </summary>
        /// <param name="ignoreCase">Set to <see langword="true"/> to ignore case.</param>
		public ArticuloEPIFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

        /// <summary>
        /// Creates a new <see cref="ArticuloEPIFilterBuilder"/> instance.
        /// </summary>
        /// <param name="ignoreCase">Set to <see langword="true"/> to ignore case.</param>
        /// <param name="useAnd">Specifies whether the AND or the OR condition should be used.</param>
        public ArticuloEPIFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	} // end class
	#endregion

	#region ArticuloEPIParameterBuilder

	/// <summary>
	/// Represents a collection of parameterized filters to be used in WHERE clauses.
	/// </summary>
	[CLSCompliant(true)]
	public class ArticuloEPIParameterBuilder : ParameterizedSqlFilterBuilder<ArticuloEPIColumn>
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="ArticuloEPIParameterBuilder"/> instance.
		/// </summary>
		public ArticuloEPIParameterBuilder() : base() { }
		
        /// <summary>
		/// Creates a new <see cref="ArticuloEPIParameterBuilder"/> instance.
        /// </summary>
        /// <param name="ignoreCase">Set to <see langword="true"/> to ignore case.</param>
		public ArticuloEPIParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
        
        /// <summary>
        /// Creates a new <see cref="ArticuloEPIParameterBuilder"/> instance.
        /// </summary>
        /// <param name="ignoreCase">Set to <see langword="true"/> to ignore case.</param>
        /// <param name="useAnd">Specifies whether the AND or the OR condition should be used.</param>
        public ArticuloEPIParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

        #endregion
	} // end class
	#endregion
	
} // end namespace
