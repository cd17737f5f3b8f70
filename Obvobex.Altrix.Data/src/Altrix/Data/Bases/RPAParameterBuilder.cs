using System;
using system = System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Represent a type that is used to build dynamic parameterized sql queries 
	/// for the <see cref="Obvobex.Altrix.Model.RPA"/> class
	/// </summary>
	[System.CLSCompliant(true)]
	public class RPAParameterBuilder : ParameterizedSqlFilterBuilder<RPAColumn>
	{
	    /// <summary>
		/// Initializes a new instance of the <see cref="RPAParameterBuilder"/> class.
		/// </summary>
		public RPAParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="RPAParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore Case</param>
		public RPAParameterBuilder(system.Boolean ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RPAParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore Case</param>
		/// <param name="useAnd">Use And operand instead of Or</param>
		public RPAParameterBuilder(system.Boolean ignoreCase, system.Boolean useAnd) : base(ignoreCase, useAnd) { }
	}
}
