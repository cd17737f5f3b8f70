using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is used to filter 'GPReceta' table, and define custom filters based on the fields and relationships defined in that table.
	/// </summary>
    [CLSCompliant(true)]
	public class GPRecetaParameterBuilder : ParameterizedSqlFilterBuilder<GPRecetaColumn>
	{
		/// <summary>
		///	Initializes a new instance of the <c>GPRecetaParameterBuilder</c> class.
		/// </summary>
		public GPRecetaParameterBuilder() : base() { }

		/// <summary>
		///	Initializes a new instance of the <c>GPRecetaParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase"><c>true</c> if ignore case should be set to <c>true</c> for each filter; otherwise false.</param>
		public GPRecetaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///	Initializes a new instance of the <c>GPRecetaParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase"><c>true</c> if ignore case should be set to <c>true</c> for each filter; otherwise false.</param>
		/// <param name="useAnd"><c>true</c> if each filter should be separated by ' AND '; otherwise false to use ' OR '.</param>
		public GPRecetaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	} // End of GPRecetaParameterBuilder
}
