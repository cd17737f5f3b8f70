#region Using Directives
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	#region LineasPedidosFilterBuilder

	/// <summary>
	///	This class is a strongly typed SqlFilter based on the database columns.
	///	Filtering a dataset is just a matter of adding a string naming the column and the string value to search for. 
	///	The value is used to build a strongly typed SqlFilter object.
	/// </summary>
	[CLSCompliant(true)]
	public class LineasPedidosFilterBuilder : SqlFilterBuilder<LineasPedidosColumn>
	{
		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="LineasPedidosFilterBuilder"/> class.
		/// </summary>
		public LineasPedidosFilterBuilder() : base() { }

		/// <summary>
		///	Initializes a new instance of the <see cref="LineasPedidosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Used to ignore case when filtering by string values.</param>
		public LineasPedidosFilterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		///	Initializes a new instance of the <see cref="LineasPedidosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Used to ignore case when filtering by string values.</param>
		/// <param name="useAnd">Use the AND boolean operator to combine this filter with another filter.  Default is OR.</param>
		public LineasPedidosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
			
	} // end class
	#endregion

	#region LineasPedidosParameterBuilder
	/// <summary>
	/// 	This class is a strongly typed SqlFilter based on the database columns.
	///   	Filtering a dataset is just a matter of adding a string naming the column and the value to search for. 
	/// 	The value is used to build a strongly typed SqlFilter object.
	///	</summary>
	[CLSCompliant(true)]
	public class LineasPedidosParameterBuilder : ParameterizedSqlFilterBuilder<LineasPedidosColumn>
	{
		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="LineasPedidosParameterBuilder"/> class.
		/// </summary>
		public LineasPedidosParameterBuilder() : base() { }
 
		/// <summary>
		///	Initializes a new instance of the <see cref="LineasPedidosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Used to ignore case when filtering by string values.</param>
		public LineasPedidosParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		///	Initializes a new instance of the <see cref="LineasPedidosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Used to ignore case when filtering by string values.</param>
		/// <param name="useAnd">Use the AND boolean operator to combine this filter with another filter.  Default is OR.</param>
		public LineasPedidosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
			
	} // end class
		
	#endregion
} // end namespace
