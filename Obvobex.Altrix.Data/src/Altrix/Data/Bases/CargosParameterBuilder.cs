using System;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Represents a WHERE clause for DAL select commands that uses parameterized query terms for use with the Sql source provider.
	///</summary>
	[CLSCompliant(true)]
	public partial class CargosParameterBuilder : ParameterizedSqlFilterBuilder<CargosColumn>
	{
		#region Constructors
		///<summary>
		///  Allow automatic alias generation.
		///</summary>	
		public CargosParameterBuilder() : base() { }
		
		///<summary>
		///  Allow automatic alias generation.
		///</summary>	
		public CargosParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		///  Allow automatic alias generation.
		///</summary>	
		public CargosParameterBuilder(bool ignoreCase, bool useAnd):base(ignoreCase, useAnd) {}
		#endregion
		
	} // end class
	
	
}
