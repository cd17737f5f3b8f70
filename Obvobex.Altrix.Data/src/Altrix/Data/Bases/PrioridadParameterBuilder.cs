using Obvobex.Altrix.Data;
using System;

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>	
	/// Represents a collection of <see cref="SqlFilterParameter"/> objects which 
	/// are used to generate the WHERE clause of your generated 
	/// SQL statement. The parameters are combined using the AND operator and 
	/// will be represented by a @param when generating the DbCommand.
	/// This causes the sql to be parameterized.
	/// </summary>		
	/// <remarks>
	/// This class inherits from <see cref="ParameterizedSqlFilterBuilder"/> class.
	/// </remarks>	
	[CLSCompliant(true)]
	public class PrioridadParameterBuilder : ParameterizedSqlFilterBuilder<PrioridadColumn> 
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PrioridadParameterBuilder"/> class.
		/// </summary>
		public PrioridadParameterBuilder() : base() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="PrioridadParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Formats the sql statement with upper case</param>
		public PrioridadParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PrioridadParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Formats the sql statement with upper case</param>
		/// <param name="useAnd">Join the parameters to AND else to OR</param>
		public PrioridadParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}		
}
