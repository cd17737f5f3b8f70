#region Using Directives

using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
    #region TipoCalidadFilterBuilder
    ///<summary>
    /// Represents a strongly typed <see cref="SqlFilterBuilder"/> for type <c>Obvobex.Altrix.Model.TipoCalidad</c> class.
    /// This is basically a way to get intellisense on V2.0 of the .NET framework.
    ///</summary>
    [CLSCompliant(true)]
    public class TipoCalidadFilterBuilder : SqlFilterBuilder<TipoCalidadColumn>
    {		
		#region Constructors

		/// <summary>
        /// Initializes a new instance of the TipoCalidadFilterBuilder class.
        /// </summary>
        public TipoCalidadFilterBuilder() : base() { }
        
		/// <summary>
		/// Ignoring case, initializes a new instance of the TipoCalidadFilterBuilder class.
        /// </summary>
		/// <param name="ignoreCase">
		/// Specify <c>true</c> to ignore case; <c>false</c> to regard case.
		/// </param>
        public TipoCalidadFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
        
        /// <summary>
        /// Ignoring case and using the "and"/"or" as specified, initializes a new instance of the TipoCalidadFilterBuilder class.
        /// </summary>
		/// <param name="ignoreCase">
		/// Indicates whether to ignore case; specify <c>true</c> to ignore case; <c>false</c>
		/// to regard case.
		/// </param>
		/// <param name="useAnd">
		/// Use AND clause for subsequent expressions if true, use OR caluse otherwise. This property is set to false by default.        
		/// </param>
        public TipoCalidadFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
		
    } // End TipoCalidadFilterBuilder

    #endregion TipoCalidadFilterBuilder
    
    #region TipoCalidadParameterBuilder
    ///<summary>
    /// Represents a strongly typed <see cref="SqlParameterBuilder"/> for type <c>Obvobex.Altrix.Model.TipoCalidad</c> class.
    /// This is basically a way to get intellisense on V2.0 of the .NET framework.
    ///</summary>
    [CLSCompliant(true)]
    public class TipoCalidadParameterBuilder : ParameterizedSqlFilterBuilder<TipoCalidadColumn>
    {		
		#region Constructors

		/// <summary>
        /// Initializes a new instance of the TipoCalidadParameterBuilder class.
        /// </summary>
        public TipoCalidadParameterBuilder() : base() { }
        
		/// <summary>
		/// Ignoring case, initializes a new instance of the TipoCalidadParameterBuilder class.
        /// </summary>
		/// <param name="ignoreCase">
		/// Specify <c>true</c> to ignore case; <c>false</c> to regard case.
		/// </param>
        public TipoCalidadParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
        
        /// <summary>
        /// Ignoring case and using the "and"/"or" as specified, initializes a new instance of the TipoCalidadParameterBuilder class.
        /// </summary>
		/// <param name="ignoreCase">
		/// Indicates whether to ignore case; specify <c>true</c> to ignore case; <c>false</c>
		/// to regard case.
		/// </param>
		/// <param name="useAnd">
		/// Use AND clause for subsequent expressions if true, use OR caluse otherwise. This property is set to false by default.        
		/// </param>
        public TipoCalidadParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
		
    } // End TipoCalidadParameterBuilder

    #endregion TipoCalidadParameterBuilder
}
