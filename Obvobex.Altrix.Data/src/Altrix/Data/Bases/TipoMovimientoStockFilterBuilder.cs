using System;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>
	///	This class is used to filter the 'TipoMovimientoStock' table.
	/// </summary>
	/// <remarks>
	///		All Whitespaces passed to the 'filterValue' parameter are replaced with the 'wildcard' character
	///			specified in the ConnectionStrings configuration section in order to prevent an "invalid pattern
	///			string" exception from being thrown by SQLServer.	
	/// </remarks>
	[CLSCompliant(true)]
	public class TipoMovimientoStockFilterBuilder : SqlFilterBuilder<TipoMovimientoStockColumn>
	{
		#region Constructors
		/// <summary>
		/// Builds plain filter text for 'TipoMovimientoStock' with the default case and join
		/// settings of the base builder.
		/// </summary>
		public TipoMovimientoStockFilterBuilder() : base()
		{
		}
		
		/// <summary>
		/// ignoreCase is passed unchanged to the base builder, which decides how values are
		/// compared.
		/// </summary>
		public TipoMovimientoStockFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// useAnd is passed to the base builder and chooses whether successive conditions are
		/// joined with AND or OR.
		/// </summary>
		public TipoMovimientoStockFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion

	}

	#region TipoMovimientoStockParameterBuilder
	
	/// <summary>
	///	This class is used to create a collection of parameterized filters to search for specific rows in the 'TipoMovimientoStock' table.
	/// </summary>
	/// <remarks>
	///		All Whitespaces passed to the 'filterValue' parameter are replaced with the 'wildcard' character
	///		specified in the ConnectionStrings configuration section in order to prevent an "invalid pattern string"
	///		exception from being thrown by SQLServer.
	/// </remarks>
	[CLSCompliant(true)]
	public class TipoMovimientoStockParameterBuilder : ParameterizedSqlFilterBuilder<TipoMovimientoStockColumn>
	{
		#region Constructors
		/// <summary>
		/// Unlike the filter builder, this one collects values as parameters, so callers' text is
		/// not written into the SQL.
		/// </summary>
		public TipoMovimientoStockParameterBuilder() : base()
		{
		}

		public TipoMovimientoStockParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Same flags as the filter builder; both are handed to the base class and nothing is
		/// stored here.
		/// </summary>
		public TipoMovimientoStockParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion

	}
	#endregion

} // end namespace
