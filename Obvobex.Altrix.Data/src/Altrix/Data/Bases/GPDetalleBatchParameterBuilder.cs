#region Using Directives
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region GPDetalleBatchParameterBuilder
	
	/// <summary>
	/// Provides an easy way to build a Sql WHERE clause with SqlParameters.
	///	Intellisense can give you auto completion of column names.
	///	Call Parameterize method to get a ParameterCollection!
	/// </summary>	
	[CLSCompliant(true)]
	public class GPDetalleBatchParameterBuilder : ParameterizedSqlFilterBuilder<GPDetalleBatchColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the GPDetalleBatchParameterBuilder class.
		///</summary>
		public GPDetalleBatchParameterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the GPDetalleBatchParameterBuilder class.
		///</summary>
		public GPDetalleBatchParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		///<summary>
		/// Initializes a new instance of the GPDetalleBatchParameterBuilder class.
		///</summary>
		public GPDetalleBatchParameterBuilder(bool ignoreCase,  bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion
}
