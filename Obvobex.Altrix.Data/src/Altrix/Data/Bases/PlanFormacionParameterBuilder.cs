using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region PlanFormacionParameterBuilder

	/// <summary>
	/// This class is used to help dynamically create a SQL where clause
	/// by simply appending strongly typed filter parameters together.
	/// </summary>
	[System.CLSCompliant(true)]
	public class PlanFormacionParameterBuilder : ParameterizedSqlFilterBuilder<PlanFormacionColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="PlanFormacionParameterBuilder"/> instance.
		/// </summary>
		public PlanFormacionParameterBuilder() : base() { }
		

		/// <summary>
		/// Creates a new <see cref="PlanFormacionParameterBuilder"/> instance.
		/// </summary>
		public PlanFormacionParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		

		/// <summary>
		/// Creates a new <see cref="PlanFormacionParameterBuilder"/> instance.
		/// </summary>
		public PlanFormacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
		
	}//End Class
	
	#endregion PlanFormacionParameterBuilder
}
