namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is used to filter the 'OrganizacionActivo' table.
	/// Aspects of the filtering mechanism with the standard and the enterprise version:
	/// <p>Operators are not supported.</p>
	/// <p>Between condition is not supported.</p>
	/// <p>Sort is not supported.</p>
	/// <p>TOP is not supported.</p>
	/// </summary>
	[System.CLSCompliant(true)]
	public class OrganizacionActivoFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.OrganizacionActivoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the OrganizacionActivoFilterBuilder class.
		/// </summary>
		public OrganizacionActivoFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the OrganizacionActivoFilterBuilder class.
		/// </summary>
		public OrganizacionActivoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the OrganizacionActivoFilterBuilder class.
		/// </summary>
		public OrganizacionActivoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion

	}//End Class

} // end namespace 
