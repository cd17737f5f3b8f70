using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region GPEspecieFilterBuilder

	/// <summary>
	///  Used to create simple SQL filter structure.
	/// </summary>
	[CLSCompliant(true)]
	public class GPEspecieFilterBuilder : SqlFilterBuilder<GPEspecieColumn>
	{
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the FilterBuilder class.
		/// </summary>
		public GPEspecieFilterBuilder() : base()
		{ }

		/// <summary>
		/// Initializes a new instance of the FilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"></param>
		public GPEspecieFilterBuilder(System.Boolean ignoreCase) : base(ignoreCase)
		{ }

		/// <summary>
		///  Initializes a new instance of the FilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public GPEspecieFilterBuilder(System.Boolean ignoreCase, System.Boolean useAnd) : base(ignoreCase, useAnd)
		{ }
		
		#endregion
	}

	#endregion GPEspecieFilterBuilder
	
	#region GPEspecieParameterBuilder

	/// <summary>
	///  Used to create a Parameterized SQL Filter object structure.
	/// </summary>
	[CLSCompliant(true)]
	public class GPEspecieParameterBuilder : ParameterizedSqlFilterBuilder<GPEspecieColumn>
	{
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the ParameterizedFilterBuilder class.
		/// </summary>
		public GPEspecieParameterBuilder() : base()
		{ }

		/// <summary>
		///  Initializes a new instance of the ParameterizedFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public GPEspecieParameterBuilder(System.Boolean ignoreCase) : base(ignoreCase)
		{ }

		/// <summary>
		///  Initializes a new instance of the ParameterizedFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public GPEspecieParameterBuilder(System.Boolean ignoreCase, System.Boolean useAnd) : base(ignoreCase, useAnd)
		{ }
		
		#endregion
	}

	#endregion GPEspecieParameterBuilder
}
