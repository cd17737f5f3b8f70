#region Using Directives
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to filter query results on the CentroTrabajoNodo table.
	///</summary>
	[System.CLSCompliant(true)]
	public class CentroTrabajoNodoParameterBuilder : ParameterizedSqlFilterBuilder<CentroTrabajoNodoColumn>
	{			
		///<summary>
		/// Initializes a new instance of the <see cref="CentroTrabajoNodoParameterBuilder"/> class.
		///</summary>
		public CentroTrabajoNodoParameterBuilder() : base() {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="CentroTrabajoNodoParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">Whether the comparisons ignore case.</param>
		public CentroTrabajoNodoParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		///<summary>
		/// Initializes a new instance of the <see cref="CentroTrabajoNodoParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">Whether the comparisons ignore case.</param>
		///<param name="useAnd">Whether a logical AND or OR will be used.</param>
		public CentroTrabajoNodoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
	}
}
