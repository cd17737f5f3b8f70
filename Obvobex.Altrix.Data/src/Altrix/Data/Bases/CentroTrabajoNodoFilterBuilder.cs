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
	public class CentroTrabajoNodoFilterBuilder : SqlFilterBuilder<CentroTrabajoNodoColumn>
	{
		///<summary>
		/// Initializes a new instance of the <see cref="CentroTrabajoNodoFilterBuilder"/> class.
		///</summary>
		public CentroTrabajoNodoFilterBuilder() : base() {}
		
		///<summary>
		/// Initializes a new instance of the <see cref="CentroTrabajoNodoFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">Whether the comparisons ignore case.</param>
		public CentroTrabajoNodoFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		///<summary>
		/// Initializes a new instance of the <see cref="CentroTrabajoNodoFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">Whether the comparisons ignore case.</param>
		///<param name="useAnd">Whether a logical AND or OR will be used.</param>
		public CentroTrabajoNodoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
	}
}
