using System;
using System.CodeDom.Compiler;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region LoteMuestraParameterBuilder
	
	/// <summary>
	/// Represents a parameterized style filter builder object to be used when querying LoteMuestra objects.
	/// </summary>
	[CLSCompliant(true)]
	public class LoteMuestraParameterBuilder : ParameterizedSqlFilterBuilder<LoteMuestraColumn>
	{
		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="LoteMuestraParameterBuilder"/> class.
		///</summary>
		public LoteMuestraParameterBuilder() : base()
		{ }
		
		///<summary>
		/// Initializes a new instance of the <see cref="LoteMuestraParameterBuilder"/> class.
		///</summary>
		/// <param name="ignoreCase">Use case-insensitive comparison?</param>
		public LoteMuestraParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }
		
		///<summary>
		/// Initializes a new instance of the <see cref="LoteMuestraParameterBuilder"/> class.
		///</summary>
		/// <param name="ignoreCase">use case insensitive comparison</param>
		/// <param name="useAnd">use an AND operator</param>
		public LoteMuestraParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{ }
		
		#endregion
	}
	
	#endregion
}
