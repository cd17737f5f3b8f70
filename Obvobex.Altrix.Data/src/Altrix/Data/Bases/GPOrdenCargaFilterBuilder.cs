using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region GPOrdenCargaFilterBuilder

	/// <summary>
	///  Used to create simple SQL filter structure.
	/// </summary>
	[CLSCompliant(true)]
	public class GPOrdenCargaFilterBuilder : SqlFilterBuilder<GPOrdenCargaColumn>
	{
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the FilterBuilder class.
		/// </summary>
		public GPOrdenCargaFilterBuilder() : base()
		{ }

		/// <summary>
		/// Initializes a new instance of the FilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public GPOrdenCargaFilterBuilder(System.Boolean ignoreCase) : base(ignoreCase)
		{ }

		/// <summary>
		///  Initializes a new instance of the FilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public GPOrdenCargaFilterBuilder(System.Boolean ignoreCase, System.Boolean useAnd) : base(ignoreCase, useAnd)
		{ }
		
		#endregion
	}

	#endregion GPOrdenCargaFilterBuilder
	
	#region GPOrdenCargaParameterBuilder

	/// <summary>
	///  Used to create a Parameterized SQL Filter object structure.
	/// </summary>
	[CLSCompliant(true)]
	public class GPOrdenCargaParameterBuilder : ParameterizedSqlFilterBuilder<GPOrdenCargaColumn>
	{
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the ParameterizedFilterBuilder class.
		/// </summary>
		public GPOrdenCargaParameterBuilder() : base()
		{ }

		/// <summary>
		///  Initializes a new instance of the ParameterizedFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public GPOrdenCargaParameterBuilder(System.Boolean ignoreCase) : base(ignoreCase)
		{ }

		/// <summary>
		///  Initializes a new instance of the ParameterizedFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public GPOrdenCargaParameterBuilder(System.Boolean ignoreCase, System.Boolean useAnd) : base(ignoreCase, useAnd)
		{ }
		
		#endregion
	}

	#endregion GPOrdenCargaParameterBuilder
}
