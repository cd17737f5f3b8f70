using Obvobex.Altrix.Data;
using System;

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>	
	/// Represents a collection of <see cref="SqlFilterParameter"/> objects which 
	/// are used to generate the WHERE clause of your generated 
	/// SQL statement. The parameters are combined using the AND operator.
	/// </summary>	
	/// <remarks>
	/// This class inherits from <see cref="SqlFilterBuilder"/> class.
	/// </remarks>	
	[CLSCompliant(true)]	
	public class PrioridadFilterBuilder : SqlFilterBuilder<PrioridadColumn>
	{
		#region Constructors

		/// <summary>	
		///  Initializes a new instance of the <see cref="PrioridadFilterBuilder"/> class.
		/// </summary>	
		public PrioridadFilterBuilder() : base() { }

		/// <summary>	
		/// Initializes a new instance of the <see cref="PrioridadFilterBuilder"/> class.
		/// </summary>	
		/// <param name="ignoreCase">Formats the sql statement with upper case</param>	
		public PrioridadFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="PrioridadFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Formats the sql statement with upper case</param>
		/// <param name="useAnd">Join the parameters to AND else to OR</param>
		public PrioridadFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}		
}
