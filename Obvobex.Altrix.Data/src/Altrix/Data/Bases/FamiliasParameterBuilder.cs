using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Summary description for FamiliasParameterBuilder.
	/// This builder is used to build filter clause with parameter like 
	/// Property1 = @Property1 AND Property3 LIKE @Property3...
	/// </summary>
	[System.CLSCompliant(true)]
	#region FamiliasParameterBuilder
	
	public class FamiliasParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.FamiliasColumn>
	{
		#region Constructors

		/// <summary>
		/// Typed on FamiliasColumn, so only those columns can be used as filter keys.
		/// </summary>
		public FamiliasParameterBuilder() : base()
		{
		}

		public FamiliasParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// The ignoreCase and useAnd values go unchanged to the base builder, which emits the
		/// placeholders.
		/// </summary>
		public FamiliasParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion

	}
	#endregion
} // end namespace
