using System;
using System.Data.SqlClient;
using System.Collections.Generic;

using SqlFilterBuilderGenerDAL = Obvobex.Altrix.Data.ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.FacturasColumn>;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// Provides a more strongly-typed way to add parameters and create parameterized
	/// filters using class FacturasColumns to refer to the List&lt;SqlParameter&gt; Parameters array.
	/// </summary>
	[CLSCompliant(true)]
	public class FacturasParameterBuilder : SqlFilterBuilderGenerDAL
	{

		#region Constructors
		/// <summary>
		/// Adds no state of its own; parameters and filter text are handled by the generic base
		/// typed on FacturasColumn.
		/// </summary>
		public FacturasParameterBuilder() : base() {}
		public FacturasParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		/// <summary>
		/// useAnd is forwarded unchanged, so the base decides how added conditions are joined.
		/// </summary>
		public FacturasParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
		
	}//End Class

} // end namespace
