#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;


#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		Specialized SqlParameterBuilder class for building an optimized parameterized WHERE clauses
	///		for a FamiliaNCColumn.
	/// </summary>
	[CLSCompliant(true)]
	public class FamiliaNCParameterBuilder : ParameterizedSqlFilterBuilder<FamiliaNCColumn>
	{
		/// <summary>
		///		Creates a new <see cref="FamiliaNCParameterBuilder"/> instance.
		/// </summary>
		public FamiliaNCParameterBuilder() : base()
		{
		}
		
		/// <summary>
		///		Creates a new <see cref="FamiliaNCParameterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">Wheter to ignore cases</param>
		public FamiliaNCParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		///		Creates a new <see cref="FamiliaNCParameterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">Wheter to ignore cases</param>
		/// <param name="useAnd">Wheter to concatenate the expression with the AND operator</param>
		public FamiliaNCParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
	}
}
