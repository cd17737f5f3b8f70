/*
 * Specializes two generic filter builders for the CheckListColumn columns: one derives from
 * SqlFilterBuilder and the other from ParameterizedSqlFilterBuilder. Neither class adds members,
 * so its behavior comes entirely from its generic base, and its constructors pass their flags to
 * that base unchanged.
 */
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#pragma warning disable 1591

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	///	The base filter builder class.
	/// </summary>
	[System.CLSCompliant(true)]
	public class CheckListFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.CheckListColumn>
	{	
		#region Constructors
	
		public CheckListFilterBuilder() : base() { }
		/// <summary>
		/// Only ignoreCase is passed, so useAnd keeps whatever value the base constructor chooses.
		/// </summary>
		public CheckListFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		public CheckListFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	
		#endregion
	} // end class
	
	
	/// <summary>
	///	The base parameter filter builder class.
	/// </summary>
	[System.CLSCompliant(true)]
	public class CheckListParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.CheckListColumn> 
	{	
		#region Constructors
	
		public CheckListParameterBuilder() : base() { }
		/// <summary>
		/// Only ignoreCase is passed, so useAnd keeps whatever value the base constructor chooses.
		/// </summary>
		public CheckListParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		public CheckListParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	
		#endregion
	} // end class

} // end namespace
