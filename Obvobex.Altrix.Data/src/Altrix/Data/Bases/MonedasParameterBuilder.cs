using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		CLSCompliant Class to Build a parameterized query for an <see cref="MonedasColumn"/>.
	/// </summary>
	[CLSCompliant(true)]
	public class MonedasParameterBuilder : ParameterizedSqlFilterBuilder<MonedasColumn>
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <code>MonedasParameterBuilder</code> class.
		/// </summary>
		public MonedasParameterBuilder() : base() { }

		/// <summary>
		///		Initializes a new instance of the <code>MonedasParameterBuilder</code> class.
		/// </summary>
        public MonedasParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///		Initializes a new instance of the <code>MonedasParameterBuilder</code> class.
		/// </summary>
        public MonedasParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        #endregion Constructors
	}
}
