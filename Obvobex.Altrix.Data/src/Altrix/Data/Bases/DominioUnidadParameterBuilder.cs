using System;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Supports building of a SQL WHERE clause by simplifying adding of parameters and OR groups.
	///</summary>
	[CLSCompliant(true)]
	public class DominioUnidadParameterBuilder : ParameterizedSqlFilterBuilder<DominioUnidadColumn>
	{
		///<summary>
		/// Initializes a new instance of the DominioUnidadParameterBuilder class.
		///</summary>
		public DominioUnidadParameterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the DominioUnidadParameterBuilder class with a value that indicates if the filter is case sensitive.
		///</summary>
		public DominioUnidadParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the DominioUnidadParameterBuilder class with a value that indicates if the filter is case sensitive
		/// and if the filter should use the AND instead of OR.
		///</summary>
		public DominioUnidadParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
} // end namespace
