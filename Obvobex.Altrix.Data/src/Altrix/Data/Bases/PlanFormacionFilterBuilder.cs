using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region PlanFormacionFilterBuilder

	/// <summary>
	/// This class is used to help dynamically create a SQL where clause
	/// by simply appending strongly typed filter parameters together.
	/// </summary>
	[System.CLSCompliant(true)]
	public class PlanFormacionFilterBuilder : SqlFilterBuilder<PlanFormacionColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="PlanFormacionFilterBuilder"/> instance.
		/// </summary>
		public PlanFormacionFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Creates a new <see cref="PlanFormacionFilterBuilder"/> instance.
		/// </summary>
		public PlanFormacionFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Creates a new <see cref="PlanFormacionFilterBuilder"/> instance.
		/// </summary>
		public PlanFormacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion Constructors

	}//End Class
	
	#endregion PlanFormacionFilterBuilder
}
