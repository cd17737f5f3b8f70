using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
		#region CategoriaPropiedadParameterBuilder

    /// <summary>
    /// This class is used to dynamically build a SQL parameterized WHERE clause by simply adding parameters which contain conditions 
    /// specific for each column to filter on. That allows to code unlimited search conditions.
    /// </summary>
    [System.CLSCompliant(true)]
    public class CategoriaPropiedadParameterBuilder : ParameterizedSqlFilterBuilder<CategoriaPropiedadColumn>
		
	{
    
        
    
        #region Constructors
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CategoriaPropiedadParameterBuilder"/> class.
        /// </summary>
        public CategoriaPropiedadParameterBuilder() : base()
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CategoriaPropiedadParameterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">TRUE to ignore case; FALSE to honor case. </param>
        public CategoriaPropiedadParameterBuilder( bool ignoreCase) : base( ignoreCase)
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CategoriaPropiedadParameterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">TRUE to ignore case; FALSE to honor case. </param>
        /// <param name="useAnd">If true, the operator "AND" will be used to separate the SQL conditions, otherwise the operator "OR" is used.</param>
        public CategoriaPropiedadParameterBuilder( bool ignoreCase,  bool useAnd) : base( ignoreCase, useAnd)
        {
        }
        #endregion

    } // End CategoriaPropiedadParameterBuilder - class CategoriaPropiedadParameterBuilder.

		#endregion
}
