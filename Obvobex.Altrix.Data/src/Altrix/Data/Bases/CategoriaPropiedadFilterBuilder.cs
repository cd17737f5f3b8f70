using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
		#region CategoriaPropiedadFilterBuilder

    /// <summary>
    /// This class is used to dynamically build a SQL parameterized WHERE clause by simply adding parameters which contain conditions 
    /// specific for each column to filter on. That allows to code unlimited search conditions.
    /// </summary>
    [System.CLSCompliant(true)]
    public class CategoriaPropiedadFilterBuilder : SqlFilterBuilder<CategoriaPropiedadColumn>
		
	{
    
        
    
        #region Constructors
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CategoriaPropiedadFilterBuilder"/> class.
        /// </summary>
        public CategoriaPropiedadFilterBuilder() : base()
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CategoriaPropiedadFilterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">TRUE to ignore case; FALSE to honor case. </param>
        public CategoriaPropiedadFilterBuilder( bool ignoreCase) : base( ignoreCase)
        {
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="CategoriaPropiedadFilterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">TRUE to ignore case; FALSE to honor case. </param>
        /// <param name="useAnd">If true, the operator "AND" will be used to separate the SQL conditions, otherwise the operator "OR" is used.</param>
        public CategoriaPropiedadFilterBuilder( bool ignoreCase,  bool useAnd) : base( ignoreCase, useAnd)
        {
        }
        #endregion

    } // End CategoriaPropiedadFilterBuilder - class CategoriaPropiedadFilterBuilder.

		#endregion
}
