using System;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	The ParameterizedWhereClauseBuilder is used to build a parameterized WHERE clause for a query.
	///	You must provide the filter columns the parameters are associated with when building the filter.
	///	This class is strongly typed based on the columns of the Almacen entity.
	///	</summary>
	[System.CLSCompliant(true)]
	public class AlmacenParameterBuilder : ParameterizedSqlFilterBuilder<AlmacenColumn>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public AlmacenParameterBuilder() : base(){ }
	
		/// <summary>
		/// Constructor which takes ignoreCase as a parameter
		/// </summary>
		/// <param name="ignoreCase">whether to honor case sensitivity or not</param>
		public AlmacenParameterBuilder(bool ignoreCase) : base(ignoreCase){ }
	
		/// <summary>
		/// Constructor which takes ignoreCase and useAnd as parameters
		/// </summary>
		/// <param name="ignoreCase">whether to honor case sensitivity or not</param>
		/// <param name="useAnd">whether to use AND in JOINS or not</param>
		public AlmacenParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){ }
		#endregion
	}
}
