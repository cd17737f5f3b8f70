using System;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Represent a WHERE clause for DAL select commands with Strongly Typed using the CargosColumn class.
	/// For the Sql source provider.
	///</summary>
	[CLSCompliant(true)]
	public partial class CargosFilterBuilder : SqlFilterBuilder<CargosColumn>
	{
		#region Constructors
		///<summary>
		///  Allow automatic alias generation.
		///</summary>	
		public CargosFilterBuilder() : base() { }
		
		///<summary>
		///  Allow automatic alias generation.
		///</summary>	
		public CargosFilterBuilder(bool ignoreCase):base(ignoreCase) {}

		///<summary>
		///  Allow automatic alias generation.
		///</summary>	
		public CargosFilterBuilder(bool ignoreCase, bool useAnd):base(ignoreCase, useAnd) {}
		#endregion
	} // end class
	
	
}
