using System;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	#region AlbaranesFilterBuilder
	
	/// <summary>
	/// Used to create a collection of SQL paramaters and corresponding transact sql where clauses.
	/// This version wokrs with named paramaters.
	/// </summary>
	/// <remarks>
	/// Note: Although this version uses named paramaters, the AlbaranesProvider
	/// uses only the first paramater and ignores the paramater name.
	/// This keeps the T-Sql and named paramaters independent of database paramater syntax, 
	/// so that the concrete sql dal can be used with Oracle, MySql, etc.
	/// Usually this only matters when you are creating the paramater array manaully.
	/// For example, this is important when calling a where clause based finder method such as "GetByXXX(s)"
	/// which has a SqlParamater[] paramater.
	/// </remarks>
	[CLSCompliant(true)]
	public class AlbaranesFilterBuilder : SqlFilterBuilder<AlbaranesColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the AlbaranesFilterBuilder class.
		///</summary>
		public AlbaranesFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the AlbaranesFilterBuilder class 
		/// that supports case-insensitive text searching.
		///</summary>
		public AlbaranesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the AlbaranesFilterBuilder class 
		/// that supports case-insensitive text searching and AND filtering.
		///</summary>		
		public AlbaranesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion
}
