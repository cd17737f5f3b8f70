using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary> 
	/// Represents a collection of dynamic where clauses that are separated by 'AND'.
	///</summary>
	[System.CLSCompliant(true)]
	public class OFParameterBuilder : ParameterizedSqlFilterBuilder<OFColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="OFParameterBuilder"/> class.
		/// </summary>
		public OFParameterBuilder() : base() {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="OFParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether to ignore case or not in the filter.</param>
		public OFParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="OFParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether to ignore case or not in the filter.</param>
		/// <param name="useAnd">Use an 'AND' instead of 'OR' to seperate filters.</param>
		public OFParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
    }
    
    
}
