using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	#region GPConductorParameterBuilder
	
	/// <summary>
	/// Represents a filter that can either be a configuration or a low level ANSI SQL string with parameters.
	/// </summary>
	/// <remarks>
	///	Use the ParameterizedSqlFilterBuilder to create parameterized SQL statement for SqlCommand.
	/// </remarks>
	[System.CLSCompliant(true)]
	public class GPConductorParameterBuilder : ParameterizedSqlFilterBuilder<GPConductorColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the GPConductorParameterBuilder class.
		/// </summary>
		public GPConductorParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the GPConductorParameterBuilder class
		/// with a value indicating whether to ignore the case when strings are compared.
		/// </summary>
		public GPConductorParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the GPConductorParameterBuilder class
		/// with a value indicating whether to ignore the case when strings are compared and whether to use AND when adding filter.
		/// </summary>
		public GPConductorParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion
}
