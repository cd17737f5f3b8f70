using System;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Summary description for FamiliasFilterBuilder.
	/// This builder is used to build filter clause like 
	/// Property1 = value1 AND Property2 LIKE value2...
	/// </summary>
	[System.CLSCompliant(true)]
	#region FamiliasFilterBuilder
	public class FamiliasFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.FamiliasColumn>
	{ 
		#region Constructors

		public FamiliasFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Passing true makes the inherited builder ignore case when comparing values.
		/// </summary>
		public FamiliasFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// With useAnd false, the clauses are joined with OR rather than AND.
		/// </summary>
		public FamiliasFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion

	}
	#endregion
} // end namespace
