using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Builds parameterized SQL filter expressions over <see cref="FacturaCompraColumn"/> columns.
	/// </summary>
	[System.CLSCompliant(true)]
	public class FacturaCompraParameterBuilder : ParameterizedSqlFilterBuilder<FacturaCompraColumn>
	{
		#region Constructors
		/// <summary>
		/// Creates an instance of the FacturaCompraParameterBuilder class
		/// </summary>
		public FacturaCompraParameterBuilder() : base() {}

		/// <summary>
		/// Creates an instance of the FacturaCompraParameterBuilder class
		/// </summary>
		/// <param name="ignoreCase"> Ignore CASE-Sensitivity</param>
		public FacturaCompraParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Creates an instance of the FacturaCompraParameterBuilder class
		/// </summary>
		/// <param name="ignoreCase"> Ignore CASE-Sensitivity</param>
		/// <param name="useAnd">Indicates whether use AND as delimiter.</param>
		public FacturaCompraParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
				
		#endregion Constructors
	}
}
