namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is used to filter the 'OrganizacionActivo' table.
	/// Aspects of the filtering mechanism with the standard and the enterprise version:
	/// <p>Operators are supported.</p>
	/// <p>Between condition is supported using this.</p>
	/// <p>Sort is supported using OrderBy property.</p>
	/// <p>TOP is supported using Top property.</p>
	/// <p>In some cases the SqlOperator.NoOperator is ignored.</p>
	/// </summary>
	[System.CLSCompliant(true)]
	public class OrganizacionActivoParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.OrganizacionActivoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the OrganizacionActivoParameterBuilder class.
		/// </summary>
		public OrganizacionActivoParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the OrganizacionActivoParameterBuilder class.
		/// </summary>
		public OrganizacionActivoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the OrganizacionActivoParameterBuilder class.
		/// </summary>
		public OrganizacionActivoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion

	}//End Class
} // end namespace
