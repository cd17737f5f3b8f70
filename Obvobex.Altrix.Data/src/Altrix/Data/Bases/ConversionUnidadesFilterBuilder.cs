#region Using Directives
using System;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion


namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Represents a strong typed filter builder for the filter parameter collection
	/// </summary> 
	[CLSCompliant(true)]
	public class ConversionUnidadesFilterBuilder : SqlFilterBuilder<ConversionUnidadesColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ConversionUnidadesFilterBuilder class.
		/// </summary>
		public ConversionUnidadesFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the ConversionUnidadesFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">bool - Wrap filters with upper()</param>
		public ConversionUnidadesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the ConversionUnidadesFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">bool - Wrap filters with upper()</param>
		/// <param name="useAnd">bool - To change the operator as And/Or</param>
		public ConversionUnidadesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion		
	} // End Class

	#region ConversionUnidadesParameterBuilder
	
	/// <summary>
	/// Represents a strong typed parameter filter builder for the filter parameter collection
	/// </summary>
	[CLSCompliant(true)]
	public class ConversionUnidadesParameterBuilder: ParameterizedSqlFilterBuilder<ConversionUnidadesColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ConversionUnidadesParameterBuilder class.
		/// </summary>
		public ConversionUnidadesParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the ConversionUnidadesParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">bool - Wrap filters with upper()</param>
		public ConversionUnidadesParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }

		/// <summary>
		/// Initializes a new instance of the ConversionUnidadesParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">bool - Wrap filters with upper()</param>
		/// <param name="useAnd">bool - To change the operator as And/Or</param>
		public ConversionUnidadesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{ }
		#endregion		
	} // End Class
	#endregion
	
} // End NameSpace
