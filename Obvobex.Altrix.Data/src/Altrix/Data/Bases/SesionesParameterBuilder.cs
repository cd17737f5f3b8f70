namespace Obvobex.Altrix.Data.Bases
{
	using System;
	using System.Data.SqlClient;
	using Obvobex.Altrix.Model;
	
	/// <summary>
	/// Uses the filter pattern to build Parameterized SQL where clauses.
	/// </summary>
	[CLSCompliant(true)]
	public class SesionesParameterBuilder : ParameterizedSqlFilterBuilder<SesionesColumn>
	{
		/// <summary> 
		/// Initializes a new instance of the SesionesParameterBuilder class.
		/// </summary>
		public SesionesParameterBuilder() : base()
		{
		}

		/// <summary> 
		/// Initializes a new instance of the SesionesParameterBuilder class.
		/// </summary>
		public SesionesParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary> 
		/// Initializes a new instance of the SesionesParameterBuilder class.
		/// </summary>
		public SesionesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		} 

	} // End Class

} // End Namespace
