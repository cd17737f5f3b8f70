#region Using Directives
using Obvobex.Altrix.Model;
#endregion Using Directives

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is used to dynamically create a "where" clause.
	///</summary>
	[System.CLSCompliant(true)]
	public class SilosAlternativosParameterBuilder : ParameterizedSqlFilterBuilder<SilosAlternativosColumn>
	{
		#region Constructors
		
        /// <summary>	
        /// Initializes a new instance of the <see cref="SilosAlternativosParameterBuilder"/> class.
        /// </summary>
		public SilosAlternativosParameterBuilder() : base() 
		{
		}	
		
        /// <summary>
        /// Initializes a new instance of the <see cref="SilosAlternativosParameterBuilder"/> class.
        /// </summary>
        /// <param name="ignoreCase">If true ignoring case when filtering by strings.</param>
		public SilosAlternativosParameterBuilder(bool ignoreCase): base(ignoreCase) 
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SilosAlternativosParameterBuilder"/> class.
		/// </summary>
        /// <param name="ignoreCase">If true ignoring case when filtering by strings.</param>
        /// <param name="useAnd">Specifies whether to join the where clause components with AND or OR. Default is AND.</param>
		public SilosAlternativosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) 
		{
		}
		
		#endregion Constructors
	}
    
}
