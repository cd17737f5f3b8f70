using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>
	///	This class is used to filter the 'TipoMailing' table.
	/// </summary>
	/// <remarks>
	///		All Whitespaces passed to the 'filterValue' parameter are replaced with the 'wildcard' character
	///			specified in the ConnectionStrings configuration section in order to prevent an "invalid pattern
	///			string" exception from being thrown by SQLServer.	
	/// </remarks>
	[CLSCompliant(true)]
	public class TipoMailingFilterBuilder : SqlFilterBuilder<TipoMailingColumn>
	{
		#region Constructors
		/// <summary>
		/// Builds plain filter text for 'TipoMailing' with the default case and join settings of
		/// the base builder.
		/// </summary>
		public TipoMailingFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// ignoreCase is passed unchanged to the base builder, which decides how values are
		/// compared.
		/// </summary>
		public TipoMailingFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// useAnd chooses whether successive conditions are joined with AND or OR in the base
		/// builder.
		/// </summary>
		public TipoMailingFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion

	}

	#region TipoMailingParameterBuilder
	
	/// <summary>
	///	This class is used to create a collection of parameterized filters to search for specific rows in the 'TipoMailing' table.
	/// </summary>
	/// <remarks>
	///		All Whitespaces passed to the 'filterValue' parameter are replaced with the 'wildcard' character
	///		specified in the ConnectionStrings configuration section in order to prevent an "invalid pattern string"
	///		exception from being thrown by SQLServer.
	/// </remarks>
	[CLSCompliant(true)]
	public class TipoMailingParameterBuilder : ParameterizedSqlFilterBuilder<TipoMailingColumn>
	{
		#region Constructors
		/// <summary>
		/// This builder keeps values as parameters, the form Find expects through GetParameters.
		/// </summary>
		public TipoMailingParameterBuilder() : base()
		{
		}

		public TipoMailingParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Same flags as the filter builder; both are handed to the base class and nothing is
		/// stored here.
		/// </summary>
		public TipoMailingParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion

	}
	#endregion

} // end namespace
