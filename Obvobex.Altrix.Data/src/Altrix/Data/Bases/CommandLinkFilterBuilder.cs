using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// SqlFilterBuilder which builds the 'where' clause of sql statement.
	/// </summary>
	[CLSCompliant(true)]
	public class CommandLinkFilterBuilder : SqlFilterBuilder<CommandLinkColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the CommandLinkFilterBuilder class.
		/// </summary>
		public CommandLinkFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the CommandLinkFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">string comparison case-insensitive</param>
		public CommandLinkFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the CommandLinkFilterBuilder
		/// </summary>
		/// <param name="ignoreCase">string comparison case-insensitive</param>
		/// <param name="useAnd">determines whether to use AND condition</param>
		public CommandLinkFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	#endregion
	} //End of class

} //End of namespace
