using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///		CLSCompliant Class to Build a parameterized query for an <see cref="ScriptColumn"/>.
	/// </summary>
	[CLSCompliant(true)]
	public class ScriptParameterBuilder : ParameterizedSqlFilterBuilder<ScriptColumn>
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <code>ScriptParameterBuilder</code> class.
		/// </summary>
		public ScriptParameterBuilder() : base() { }

		/// <summary>
		///		Initializes a new instance of the <code>ScriptParameterBuilder</code> class.
		/// </summary>
        public ScriptParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///		Initializes a new instance of the <code>ScriptParameterBuilder</code> class.
		/// </summary>
        public ScriptParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        #endregion Constructors
	}
}
