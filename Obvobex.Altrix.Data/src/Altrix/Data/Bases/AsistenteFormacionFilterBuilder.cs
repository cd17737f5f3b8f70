using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
 
namespace Obvobex.Altrix.Data.Bases
{	
	#region AsistenteFormacionFilterBuilder

	/// <summary>
	/// Represents a filter to be used in WHERE clauses.
	/// </summary>
	[CLSCompliant(true)]
	public class AsistenteFormacionFilterBuilder : SqlFilterBuilder<AsistenteFormacionColumn>
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="AsistenteFormacionFilterBuilder"/> instance.
		/// </summary>
		public AsistenteFormacionFilterBuilder() : base() { }
		
		/// <summary>
		/// Creates a new <see cref="AsistenteFormacionFilterBuilder"/> instance.
        /// </summary>
        /// <param name="ignoreCase">Set to <see langword="true"/> to ignore case.</param>
		public AsistenteFormacionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

        /// <summary>
        /// Creates a new <see cref="AsistenteFormacionFilterBuilder"/> instance.
        /// </summary>
        /// <param name="ignoreCase">Set to <see langword="true"/> to ignore case.</param>
        /// <param name="useAnd">Specifies whether the AND or the OR condition should be used.</param>
        public AsistenteFormacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	} // end class
	#endregion

	#region AsistenteFormacionParameterBuilder

	/// <summary>
	/// Represents a collection of parameterized filters to be used in WHERE clauses.
	/// </summary>
	[CLSCompliant(true)]
	public class AsistenteFormacionParameterBuilder : ParameterizedSqlFilterBuilder<AsistenteFormacionColumn>
	{
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="AsistenteFormacionParameterBuilder"/> instance.
		/// </summary>
		public AsistenteFormacionParameterBuilder() : base() { }
		
        /// <summary>
		/// Creates a new <see cref="AsistenteFormacionParameterBuilder"/> instance.
        /// </summary>
        /// <param name="ignoreCase">Set to <see langword="true"/> to ignore case.</param>
		public AsistenteFormacionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
        
        /// <summary>
        /// Creates a new <see cref="AsistenteFormacionParameterBuilder"/> instance.
        /// </summary>
        /// <param name="ignoreCase">Set to <see langword="true"/> to ignore case.</param>
        /// <param name="useAnd">Specifies whether the AND or the OR condition should be used.</param>
        public AsistenteFormacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

        #endregion
	} // end class
	#endregion
	
} // end namespace
