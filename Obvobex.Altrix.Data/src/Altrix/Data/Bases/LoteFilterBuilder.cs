/*
 * Binds the generic SqlFilterBuilder and ParameterizedSqlFilterBuilder to LoteColumn, giving
 * callers two concrete builder types for that column set; neither class adds behavior of its own.
 */
using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	[System.CLSCompliant(true)]
	public class LoteFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.LoteColumn>
	{	
		#region Constructors
		public LoteFilterBuilder() : base() {}
		public LoteFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		/// <summary>
		/// Both flags pass unchanged to the base; the shorter overloads leave their values to
		/// whatever the base constructors choose.
		/// </summary>
		public LoteFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	} // end class   
	
	[System.CLSCompliant(true)]
	public class LoteParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.LoteColumn>
	{	
		#region Constructors
		public LoteParameterBuilder() : base() {}
		public LoteParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		public LoteParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	} // end class   
} // end namespace
