using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Provides the ability to create a 'Where' clause in a Sql statement.
	///</summary>
	[System.CLSCompliant(true)]
	public class OFFilterBuilder : SqlFilterBuilder<OFColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="OFFilterBuilder"/> class.
		/// </summary>
		public OFFilterBuilder() : base() {}

		///<summary>
		/// Initializes a new instance of the <see cref="OFFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether to ignore case or not in the filter.</param>
		public OFFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="OFFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Whether to ignore case or not in the filter.</param>
		/// <param name="useAnd">Use an 'AND' instead of 'OR' to seperate filters.</param>
		public OFFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
    }
}
