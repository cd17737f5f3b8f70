#region Using Directives
using Obvobex.Altrix.Model;
#endregion Using Directives

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is used to dynamically create a "where" clause.
	/// Note .. This class does not create the actual full query, but creates the where clause, to pass as a parameter to a stored procedure.
	///</summary>
	[System.CLSCompliant(true)]
	public class SilosAlternativosFilterBuilder : SqlFilterBuilder<SilosAlternativosColumn>
	{
		#region Constructors
		
        /// <summary>	
        /// Initializes a new instance of the <see cref="SilosAlternativosFilterBuilder"/> class.
        /// </summary>
		public SilosAlternativosFilterBuilder() : base() 
		{
		}	
		
        /// <summary>
        /// Initializes a new instance of the <see cref="SilosAlternativosFilterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">If true ignoring case when filtering by strings.</param>
		public SilosAlternativosFilterBuilder(bool ignoreCase): base(ignoreCase) 
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SilosAlternativosFilterBuilder"/> class.
		/// </summary>
        /// <param name="ignoreCase">If true ignoring case when filtering by strings.</param>
        /// <param name="useAnd">Specifies whether to join the where clause components with AND or OR. Default is AND.</param>
		public SilosAlternativosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) 
		{
		}
		
		#endregion Constructors
	}
    
}
