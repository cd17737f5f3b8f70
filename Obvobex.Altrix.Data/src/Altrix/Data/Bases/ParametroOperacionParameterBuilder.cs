using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///  The base implementation of the parameterized <see cref="ParametroOperacionParameterBuilder"/>.
	///  Use this class to generate ad-hoc WHERE clauses.
	///</summary>
	[CLSCompliant(true)]
	public class ParametroOperacionParameterBuilder : ParameterizedSqlFilterBuilder<ParametroOperacionColumn>
	{

		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="ParametroOperacionParameterBuilder"/> class.
		/// </summary>
		public ParametroOperacionParameterBuilder() : base()
		{
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="ParametroOperacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public ParametroOperacionParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="ParametroOperacionParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public ParametroOperacionParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion

	}
	
}
