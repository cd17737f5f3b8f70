#region Using Directives
using Obvobex.Altrix.Model;
#endregion Using Directives

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is used to dynamically create a "where" clause.
	///</summary>
	[System.CLSCompliant(true)]
	public class StockParameterBuilder : ParameterizedSqlFilterBuilder<StockColumn>
	{
		#region Constructors
		
        /// <summary>	
        /// Initializes a new instance of the <see cref="StockParameterBuilder"/> class.
        /// </summary>
		public StockParameterBuilder() : base() 
		{
		}	
		
        /// <summary>
        /// Initializes a new instance of the <see cref="StockParameterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">If true ignoring case when filtering by strings.</param>
		public StockParameterBuilder(bool ignoreCase): base(ignoreCase) 
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="StockParameterBuilder"/> class.
		/// </summary>
        /// <param name="ignoreCase">If true ignoring case when filtering by strings.</param>
        /// <param name="useAnd">Specifies whether to join the where clause components with AND or OR. Default is AND.</param>
		public StockParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) 
		{
		}
		
		#endregion Constructors
	}
    
}
