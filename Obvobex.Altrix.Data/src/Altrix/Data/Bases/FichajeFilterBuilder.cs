using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Provider for FichajeFilterBuilder class.
	///</summary>
	[CLSCompliant(true)]
	public class FichajeFilterBuilder : SqlFilterBuilder<FichajeColumn>
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the FichajeFilterBuilder class.
		/// </summary>
		public FichajeFilterBuilder() : base(){ }

		/// <summary>
		/// Initializes a new instance of the FichajeFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">A boolean value indicating whether the string comparison operation (Equals) should use case sensitive comparisons.</param>
		public FichajeFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the FichajeFilterBuilder class.
		/// </summary>
		/// <param name="useAnd">Operator used for join Sql clause. True for "AND", false for "OR".</param>
		public FichajeFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
			
		#endregion
	}
	
	///<summary>
	/// Provider for FichajeParameterBuilder class.
	///</summary>
	[CLSCompliant(true)]
	public class FichajeParameterBuilder : ParameterizedSqlFilterBuilder<FichajeColumn>
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the FichajeParameterBuilder class.
		/// </summary>
		public FichajeParameterBuilder() : base(){ }

		/// <summary>
		/// Initializes a new instance of the FichajeParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">A boolean value indicating whether the string comparison operation (Equals) should use case sensitive comparisons.</param>
		public FichajeParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the FichajeParameterBuilder class.
		/// </summary>
		/// <param name="useAnd">Operator used for join Sql clause. True for "AND", false for "OR".</param>
		public FichajeParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
			
		#endregion
	}
} // end Data.Bases namespace
