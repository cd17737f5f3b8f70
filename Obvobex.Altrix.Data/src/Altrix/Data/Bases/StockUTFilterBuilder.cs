using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Binds the generic SQL filter builder to StockUTColumn so filters can name only stock-unit
	/// columns. Each constructor passes its ignoreCase and useAnd flags straight to the base class,
	/// which applies its own defaults when they are left out.
	/// </summary>
	[CLSCompliant(true)]
	public class StockUTFilterBuilder : SqlFilterBuilder<StockUTColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the FilterBuilder class.
		/// </summary>
		public StockUTFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the FilterBuilder class.
		/// </summary>
		public StockUTFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the FilterBuilder class.
		/// </summary>
		public StockUTFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	} // end class
	
	/// <summary>
	/// Takes the same columns and constructor flags as StockUTFilterBuilder and differs only in
	/// deriving from ParameterizedSqlFilterBuilder.
	/// </summary>
	[CLSCompliant(true)]	
	public class StockUTParameterBuilder : ParameterizedSqlFilterBuilder<StockUTColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the FilterBuilder class.
		/// </summary>
		public StockUTParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the FilterBuilder class.
		/// </summary>
		public StockUTParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the FilterBuilder class.
		/// </summary>
		public StockUTParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	} // end class
} // end namespace
