using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region LineasOfertasFilterBuilder

	/// <summary>
	///	This class is a SqlFilterBuilder derived class to help you to create filters based on a particular table or view.
	///</summary>
	/// <remarks>
	/// You can use this class to generate filter on SQL query.
	/// <code>
	/// FilterBuilder filter = new FilterBuilder();
	/// filter.Append( FilterColumn.FirstName, "M%", "LIKE" );
	/// IList&lt; Customer &gt; customers = customerProvider.Find( filter.ToString() );
	/// </code>
	///</remarks>
	[CLSCompliant(true)]
	public class LineasOfertasFilterBuilder : SqlFilterBuilder<LineasOfertasColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the LineasOfertasFilterBuilder class.
		///</summary>
		public LineasOfertasFilterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the LineasOfertasFilterBuilder class.
		///</summary>
		/// <param name="ignoreCase">ignore case</param>
		public LineasOfertasFilterBuilder( bool ignoreCase ) : base( ignoreCase ) { }

		///<summary>
		/// Initializes a new instance of the LineasOfertasFilterBuilder class.
		///</summary>
		/// <param name="ignoreCase">ignore case</param>
		/// <param name="useAnd">use and</param>
		public LineasOfertasFilterBuilder( bool ignoreCase, bool useAnd ) : base( ignoreCase, useAnd ) { }
		#endregion
	} // End FilterBuilder class

	#endregion LineasOfertasFilterBuilder

	#region LineasOfertasParameterBuilder

	/// <summary>
	///	This class is a SqlParameterBuilder derived class to help you to create SQL filter using SQL parameter.
	///</summary>
	/// <example>
	/// <code>
	/// ParameterizedFilterBuilder filter = new ParameterizedFilterBuilder();
	/// filter.Append( FilterColumn.FirstName, "M%", "LIKE" );
	/// IList&lt; Customer &gt; customers = customerProvider.Find( filter.ToString() );
	/// </code>
	/// </example>
	[CLSCompliant(true)]
	public class LineasOfertasParameterBuilder : ParameterizedSqlFilterBuilder<LineasOfertasColumn>
	{
		#region Constructors
	
		///<summary>
		/// Initializes a new instance of the LineasOfertasParameterBuilder class.
		///</summary>
		public LineasOfertasParameterBuilder() : base() { }

		///<summary>
		/// Initializes a new instance of the LineasOfertasParameterBuilder class.
		///</summary>
		/// <param name="ignoreCase">ignore case</param>
		public LineasOfertasParameterBuilder( bool ignoreCase ) : base( ignoreCase ) { }

		///<summary>
		/// Initializes a new instance of the LineasOfertasParameterBuilder class.
		///</summary>
		/// <param name="ignoreCase">ignore case</param>
		/// <param name="useAnd">use and</param>
		public LineasOfertasParameterBuilder( bool ignoreCase, bool useAnd ) : base( ignoreCase, useAnd ) { }
		#endregion
	} // End of ParameterizedFilterBuilder class

	#endregion LineasOfertasParameterBuilder
} // end namespace
