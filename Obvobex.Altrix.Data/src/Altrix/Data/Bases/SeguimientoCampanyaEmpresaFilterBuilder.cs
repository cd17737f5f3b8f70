namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	using Obvobex.Altrix.Model;
	#endregion

	/// <summary>
	/// Defines an object that is used to filter WHERE-clauses in SQL based provider.
	/// </summary>
	[System.CLSCompliant(true)]
    public class SeguimientoCampanyaEmpresaFilterBuilder : Obvobex.Altrix.Data.SqlFilterBuilder<SeguimientoCampanyaEmpresaColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SeguimientoCampanyaEmpresaFilterBuilder"/> class.
		/// </summary>
		public SeguimientoCampanyaEmpresaFilterBuilder() : base() { }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SeguimientoCampanyaEmpresaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Indicate whether a string comparison is case sensitive or not.</param>
		public SeguimientoCampanyaEmpresaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="SeguimientoCampanyaEmpresaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Indicate whether a string comparison is case sensitive or not.</param>
		public SeguimientoCampanyaEmpresaFilterBuilder(bool ignoreCase, bool useAnd):base(ignoreCase, useAnd) {}
        
		#endregion
	}

	/// <summary>
	/// Defines an object that is used to filter WHERE-clauses in SQL based provider.
	/// </summary>
	[System.CLSCompliant(true)]
    public class SeguimientoCampanyaEmpresaParameterBuilder : Obvobex.Altrix.Data.ParameterizedSqlFilterBuilder<SeguimientoCampanyaEmpresaColumn>
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SeguimientoCampanyaEmpresaParameterBuilder"/> class.
		/// </summary>
		public SeguimientoCampanyaEmpresaParameterBuilder() : base() { }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SeguimientoCampanyaEmpresaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Indicate whether a string comparison is case sensitive or not.</param>
		public SeguimientoCampanyaEmpresaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="SeguimientoCampanyaEmpresaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Indicate whether a string comparison is case sensitive or not.</param>
		public SeguimientoCampanyaEmpresaParameterBuilder(bool ignoreCase, bool useAnd):base(ignoreCase, useAnd){}
    
		#endregion
	}
}
