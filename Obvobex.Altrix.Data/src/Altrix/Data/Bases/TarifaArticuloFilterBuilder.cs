using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>	
	/// This class is an implementation of the <see cref="SqlFilterBuilder{T}"/> class where T is of type <see cref="TarifaArticuloColumn"/>.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TarifaArticuloFilterBuilder : SqlFilterBuilder<TarifaArticuloColumn>
	{
		#region Constructors
		/// <summary>
		/// Constructs a new instance of the SqlFilterBuilder class.
		/// </summary>
		public TarifaArticuloFilterBuilder() : base() { }
		/// <summary>
		/// Constructs a new instance of the SqlFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"> Ignore case when match parameters to columns? </param>
		public TarifaArticuloFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Constructs a new instance of the SqlFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"> Ignore case when match parameters to columns? </param>
		/// <param name="useAnd"> Use Sql 'AND' operand between filters? </param>
		public TarifaArticuloFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	
	/// <summary>	
	/// This class is an implementation of the <see cref="ParameterizedSqlFilterBuilder{T}"/> class where T is of type <see cref="TarifaArticuloColumn"/>.
	/// Supports parameterized queries to enhance performance and prevent SQL Injection attacks.
	/// </summary>
	[System.CLSCompliant(true)]
	public class TarifaArticuloParameterBuilder : ParameterizedSqlFilterBuilder<TarifaArticuloColumn>
	{
		#region Constructors
		/// <summary>
		/// Constructs a new instance of the SqlFilterBuilder class.
		/// </summary>
		public TarifaArticuloParameterBuilder() : base() { }
		/// <summary>
		/// Constructs a new instance of the SqlFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"> Ignore case when match parameters to columns? </param>
		public TarifaArticuloParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>
		/// Constructs a new instance of the SqlFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"> Ignore case when match parameters to columns? </param>
		/// <param name="useAnd"> Use Sql 'AND' operand between filters? </param>
		public TarifaArticuloParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
} // end namespace
