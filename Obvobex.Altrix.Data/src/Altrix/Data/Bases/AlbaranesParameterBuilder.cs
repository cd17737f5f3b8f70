using System;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	#region AlbaranesParameterBuilder
	
	/// <summary>
	/// Used to create a collection of SQL paramaters and corresponding parameterized 
	/// filter expression. This works using named paramater collections, but the 
	/// resulting paramater name is not used by the AlbaranesProvider provider.
	/// This keeps the sql/named paramater independent of database paramater syntax, 
	/// so that the concrete sql dal can be used with Oracle, MySql, etc.
	/// </summary>
	[CLSCompliant(true)]
	public class AlbaranesParameterBuilder : ParameterizedSqlFilterBuilder<AlbaranesColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the AlbaranesParameterBuilder class.
		///</summary>
		public AlbaranesParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the AlbaranesParameterBuilder class 
		/// that supports case-insensitive text searching.
		///</summary>
		public AlbaranesParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the AlbaranesParameterBuilder class 
		/// that supports case-insensitive text searching and AND filtering.
		///</summary>		
		public AlbaranesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion
}
