using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is an implementation of the <see cref="SqlFilterBuilder"/> abstract class
	/// that is used to build SQL filter dynamically for SQL statement via an ADO.NET data provider. 
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroMantenimientoFilterBuilder : SqlFilterBuilder<ParametroMantenimientoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroMantenimientoFilterBuilder"/> class.
		/// </summary>
		public ParametroMantenimientoFilterBuilder() : base(){}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroMantenimientoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> the SQL statement is made based on case-insensitive search.</param>
		public ParametroMantenimientoFilterBuilder(bool ignoreCase) : base(ignoreCase){}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroMantenimientoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> the SQL statement is made based on case-insensitive search.</param>
		/// <param name="useAnd">Sets whether to use "AND" or "OR" boolean operator to seperate a filtering criteria from another.</param>
		public ParametroMantenimientoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		
		#endregion
	}
	
	#region ParametroMantenimientoParameterBuilder
	#region Composite Filter Parameter Builder
	/// <summary>
	/// This class is an implementation of the <see cref="ParameterizedSqlFilterBuilder"/> abstract class
	/// that is used to build SQL parameterized filter dynamically for SQL Parameterized Statement via an ADO.NET data provider. 
	/// </summary>
	[CLSCompliant(true)]
	public class ParametroMantenimientoParameterBuilder : ParameterizedSqlFilterBuilder<ParametroMantenimientoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroMantenimientoParameterBuilder"/> class.
		/// </summary>
		public ParametroMantenimientoParameterBuilder() : base(){}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroMantenimientoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> the SQL statement is made based on case-insensitive search.</param>
		public ParametroMantenimientoParameterBuilder(bool ignoreCase) : base(ignoreCase){}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroMantenimientoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> the SQL statement is made based on case-insensitive search.</param>
		/// <param name="useAnd">Sets whether to use "AND" or "OR" boolean operator to seperate a filtering criteria from another.</param>
		public ParametroMantenimientoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){}
		
		#endregion
	}
	#endregion
	
	#endregion
}
