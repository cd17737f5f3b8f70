using System;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Builds SQL filter expressions over <see cref="FacturaCompraColumn"/> columns.
	/// </summary>
	[System.CLSCompliant(true)]
	public class FacturaCompraFilterBuilder : SqlFilterBuilder<FacturaCompraColumn>
	{
		#region Constructors
		/// <summary>
		/// Creates an instance of the FacturaCompraFilterBuilder class
		/// </summary>
		public FacturaCompraFilterBuilder() : base() {}
		
		/// <summary>
		/// Creates an instance of the FacturaCompraFilterBuilder class
		/// </summary>
		/// <param name="ignoreCase"> Ignore CASE-Sensitivity</param>
		public FacturaCompraFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
	
		/// <summary>
		/// Creates an instance of the FacturaCompraFilterBuilder class
		/// </summary>
		/// <param name="ignoreCase">Indicates whether Ignore case sensitivity.</param>
		/// <param name="useAnd">Indicates whether use AND as delimiter.</param>
		public FacturaCompraFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		
		#endregion Constructors
	}
}
