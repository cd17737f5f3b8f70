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
	public class ProgramacionFilterBuilder : SqlFilterBuilder<ProgramacionColumn>
	{
		#region Constructors

		/// <summary>	
		///  Initializes a new instance of the <see cref="ProgramacionFilterBuilder"/> class.
		/// </summary>	
		public ProgramacionFilterBuilder() : base() { }

		/// <summary>	
		/// Initializes a new instance of the <see cref="ProgramacionFilterBuilder"/> class.
		/// </summary>	
		/// <param name="ignoreCase">Formats the sql statement with upper case</param>	
		public ProgramacionFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramacionFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Formats the sql statement with upper case</param>
		/// <param name="useAnd">Join the parameters to AND else to OR</param>
		public ProgramacionFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}		
}
