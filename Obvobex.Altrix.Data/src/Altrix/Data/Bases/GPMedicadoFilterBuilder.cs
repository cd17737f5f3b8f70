using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region GPMedicadoFilterBuilder

	/// <summary>
	/// Represents a SQL-style Filter that can be used to build
	/// complicated WHERE clauses on queries.	
	/// </summary>
	[CLSCompliant(true)]
	public class GPMedicadoFilterBuilder : SqlFilterBuilder<GPMedicadoColumn>
	{	
		#region Constructors
		
		///<summary>
		/// Creates a GPMedicadoFilterBuilder instance
		///</summary>
		public GPMedicadoFilterBuilder() 
		{
		}
		
		
		///<summary>
		/// Creates a GPMedicadoFilterBuilder instance
		///</summary>
		public GPMedicadoFilterBuilder(bool ignoreCase): base(ignoreCase)	
		{
		}

		///<summary>
		/// Creates a GPMedicadoFilterBuilder instance
		///</summary>
		public GPMedicadoFilterBuilder(bool ignoreCase, bool useAnd): base(ignoreCase, useAnd)	
		{
		}
		#endregion
	}
	
	#endregion
	
} // end namespace
