using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region TarifaFilterBuilder
	
	/// <summary>
	/// Represents a filter to be used in the DAL.
	/// </summary>
	[CLSCompliant(true)]
	public class TarifaFilterBuilder : SqlFilterBuilder<TarifaColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TarifaFilterBuilder"/> class.
		/// </summary>
		public TarifaFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TarifaFilterBuilder"/> class.
		/// </summary>
		public TarifaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TarifaFilterBuilder"/> class.
		/// </summary>
		public TarifaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion

	#region TarifaParameterBuilder

	/// <summary>
	/// Represents a Parameterized filter to be used in the DAL.
	/// </summary>
	[CLSCompliant(true)]
	public class TarifaParameterBuilder : ParameterizedSqlFilterBuilder<TarifaColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TarifaParameterBuilder"/> class.
		/// </summary>
		public TarifaParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TarifaParameterBuilder"/> class.
		/// </summary>
		public TarifaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TarifaParameterBuilder"/> class.
		/// </summary>
		public TarifaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}

	#endregion

} // end namespace
