namespace Obvobex.Altrix.Data.Bases
{
	using System;
	using System.Data.SqlClient;
	using Obvobex.Altrix.Model;

	/// <summary>
	/// Uses the filter pattern to build SQL where clauses.
	/// </summary>
	[CLSCompliant(true)]
	public class SesionesFilterBuilder : SqlFilterBuilder<SesionesColumn>
	{
		/// <summary> 
		/// Initializes a new instance of the SesionesFilterBuilder class.
		/// </summary>
		public SesionesFilterBuilder() : base()
		{
		}

		/// <summary> 
		/// Initializes a new instance of the SesionesFilterBuilder class.
		/// </summary>
		public SesionesFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary> 
		/// Initializes a new instance of the SesionesFilterBuilder class.
		/// </summary>
		public SesionesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

	} // End Class

} // End Namespace
