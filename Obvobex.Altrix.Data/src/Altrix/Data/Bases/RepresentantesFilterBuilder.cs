using System;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	#region RepresentantesFilterBuilder

	/// <summary>
	/// Base Class for DAL Layer SqlFilterBuilder which builds a SQL Clause.
	/// </summary>
	[System.CLSCompliant(true)]
	public class RepresentantesFilterBuilder : SqlFilterBuilder<RepresentantesColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the RepresentantesFilterBuilder class.
		/// </summary>
		public RepresentantesFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the RepresentantesFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Boolean parameter to ignore case or not.</param>
		public RepresentantesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the RepresentantesFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Boolean parameter to ignore case or not.</param>
		/// <param name="useAnd">Boolean parameter to use AND Sql Clause or not.</param>
		public RepresentantesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // End Class

	#endregion

	#region RepresentantesParameterBuilder
	
	/// <summary>
	/// Base class for DAL Layer ParameterizedSqlFilterBuilder which builds a SQL Clause.
	/// </summary>
	[System.CLSCompliant(true)]
	public class RepresentantesParameterBuilder: ParameterizedSqlFilterBuilder<RepresentantesColumn>
	{		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the RepresentantesParameterBuilder class.
		/// </summary>
		public RepresentantesParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the RepresentantesParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Boolean parameter to Ignore Case or not.</param>
		public RepresentantesParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the RepresentantesParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Boolean parameter to Ignore Case or not.</param>
		/// <param name="useAnd">Boolean parameter to use AND Sql Clause or not.</param>
		public RepresentantesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // End Class

	#endregion
} // End Namespace
