namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	using System;
	using System.Data.SqlClient;
	using System.Security.Permissions;

	using Obvobex.Altrix.Model;
	#endregion

	/// <summary>
	/// Represents a strongly typed Filter Parameter Builder class for the <see cref='ArticuloEmpresa'/> type.
	/// </summary>
	/// <remarks>Use this Builder class to construct a SQL-92 standard filter expression (Ansi 89 also supported) 
	/// to filter the search Query when using the Find() method and its overloaded variants. Certain data providers,
	/// such as the SqlProvider, also supports "dynamic parameterization" when no explicit parameter values are specified
	/// and the actual value is directly embedded inline.
	/// </remarks>
	[CLSCompliant(true)]
	public class ArticuloEmpresaFilterBuilder : SqlFilterBuilder<ArticuloEmpresaColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ArticuloEmpresaFilterBuilder"/> class.
		/// </summary>
		public ArticuloEmpresaFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ArticuloEmpresaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to true ignore case.</param>
		public ArticuloEmpresaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArticuloEmpresaFilterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">Boolean indicating whether the string comparison is case sensitive or not.</param>
		/// <param name="useAnd">
		/// Boolean indicating whether to use 'AND' or 'OR' operator to link the expressions in this constructed Query.
		/// For example, if this parameter is true the expressions will be linked using the 'AND' operator, if false 
		/// it will link using the 'OR' operator.
		/// </param>
		public ArticuloEmpresaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	}
	
	
	/// <summary>
	/// Represents a strongly typed Parameterized Filter Builder class for the <see cref='ArticuloEmpresa'/> type.
	/// </summary>
	/// <remarks>Use this Builder class to construct a parameterized TSQL filter clause (including minimum/optimal parameter array configuration) 
	/// with all values automatically parameterized. Although the construected parameterized WHERE clause filter will be a valid Transact-SQL expression, 
	/// this Builder class is especially intended for specifying the filter clause when retrieving datasets via the Find() method overloads. The settings 
	/// designate the minimum/optimal parameterization scheme to follow based on the underlying provider and any previously set WHERE clause filters used 
	/// when executing queries.
	/// </remarks>
	[CLSCompliant(true)]
	public class ArticuloEmpresaParameterBuilder : ParameterizedSqlFilterBuilder<ArticuloEmpresaColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ArticuloEmpresaParameterBuilder"/> class.
		/// </summary>
		public ArticuloEmpresaParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ArticuloEmpresaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to true ignore case.</param>
		public ArticuloEmpresaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArticuloEmpresaParameterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">Boolean indicating whether the string comparison is case sensitive or not.</param>
		/// <param name="useAnd">
		/// Boolean indicating whether to use 'AND' or 'OR' operator to link the expressions in this constructed Query.
		/// For example, if this parameter is true the expressions will be linked using the 'AND' operator, if false 
		/// it will link using the 'OR' operator.
		/// </param>
		public ArticuloEmpresaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	}
	
} // end namespace
