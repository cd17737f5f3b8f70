using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region GPMedicadoParameterBuilder

	/// <summary>
	/// Represents a Parameterized Filter that can be used to build
	/// complicated WHERE clauses on queries.	
	/// </summary>
	[CLSCompliant(true)]
	public class GPMedicadoParameterBuilder : ParameterizedSqlFilterBuilder<GPMedicadoColumn>
	{
		#region Constructors
		///<summary>
		/// Creates a GPMedicadoParameterBuilder instance
		///</summary>
		public GPMedicadoParameterBuilder() 
		{
		}
		
		///<summary>
		/// Creates a GPMedicadoParameterBuilder instance
		///</summary>
		public GPMedicadoParameterBuilder(bool ignoreCase): base(ignoreCase)	
		{
		}

		///<summary>
		/// Creates a GPMedicadoParameterBuilder instance
		///</summary>
		public GPMedicadoParameterBuilder(bool ignoreCase, bool useAnd): base(ignoreCase, useAnd)	
		{
		}
		#endregion
	}
	
	#endregion
} // end namespace
