#region Using Directives
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region GPDetalleBatchFilterBuilder
	
	/// <summary>
	/// Provides an easy way to build a Sql WHERE clause.
	///	Intellisense can give you auto completion of column names.
	///	When you are done call ToString to get the filter string.
	/// </summary>	
	[CLSCompliant(true)]
	public class GPDetalleBatchFilterBuilder : SqlFilterBuilder<GPDetalleBatchColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the GPDetalleBatchFilterBuilder class.
		///</summary>
		public GPDetalleBatchFilterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the GPDetalleBatchFilterBuilder class.
		///</summary>
		public GPDetalleBatchFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the GPDetalleBatchFilterBuilder class.
		///</summary>
		public GPDetalleBatchFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion
}
