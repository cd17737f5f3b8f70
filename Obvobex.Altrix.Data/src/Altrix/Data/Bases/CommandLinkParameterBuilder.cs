using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// ParameterizedSqlFilterBuilder that builds the sql statement and parameters.
	/// </summary>
	[CLSCompliant(true)]
	public class CommandLinkParameterBuilder : ParameterizedSqlFilterBuilder<CommandLinkColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the CommandLinkParameterBuilder class.
		/// </summary>
		public CommandLinkParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the CommandLinkParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">string comparison case-insensitive</param>
		public CommandLinkParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the CommandLinkParameterBuilder
		/// </summary>
		/// <param name="ignoreCase">string comparison case-insensitive</param>
		/// <param name="useAnd">determines whether to use AND condition</param>
		public CommandLinkParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion
	} //End of class

} //End of namespace
