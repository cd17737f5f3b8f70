using System;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Supports building of a SQL WHERE clause by simplifying adding of parameters and OR groups.
	///</summary>
	[CLSCompliant(true)]
	public class TipoTarifaParameterBuilder : ParameterizedSqlFilterBuilder<TipoTarifaColumn>
	{
		///<summary>
		/// Initializes a new instance of the TipoTarifaParameterBuilder class.
		///</summary>
		public TipoTarifaParameterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the TipoTarifaParameterBuilder class with a value that indicates if the filter is case sensitive.
		///</summary>
		public TipoTarifaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the TipoTarifaParameterBuilder class with a value that indicates if the filter is case sensitive
		/// and if the filter should use the AND instead of OR.
		///</summary>
		public TipoTarifaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
} // end namespace
