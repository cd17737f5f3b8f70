using System;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Represent a WHERE clause for DAL select commands with Strongly Typed using the OrigenColumn class.
	/// For the Sql source provider.
	///</summary>
	[CLSCompliant(true)]
	public partial class OrigenFilterBuilder : SqlFilterBuilder<OrigenColumn>
	{
		#region Constructors
		///<summary>
		///  Allow automatic alias generation.
		///</summary>	
		public OrigenFilterBuilder() : base() { }
		
		///<summary>
		///  Allow automatic alias generation.
		///</summary>	
		public OrigenFilterBuilder(bool ignoreCase):base(ignoreCase) {}

		///<summary>
		///  Allow automatic alias generation.
		///</summary>	
		public OrigenFilterBuilder(bool ignoreCase, bool useAnd):base(ignoreCase, useAnd) {}
		#endregion
	} // end class
	
	
}
