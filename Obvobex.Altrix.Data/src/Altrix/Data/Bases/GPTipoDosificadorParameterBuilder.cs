using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region GPTipoDosificadorParameterBuilder

	/// <summary>
	/// Used to build Parameterized Filters for the GPTipoDosificador table.
	/// </summary>
	[CLSCompliant(true)]
	public class GPTipoDosificadorParameterBuilder : ParameterizedSqlFilterBuilder<GPTipoDosificadorColumn>
	{
		#region Constructors
	
		/// <summary>
		///	Initializes a new instance of the <see cref="GPTipoDosificadorParameterBuilder"/> class.
		/// </summary>
		public GPTipoDosificadorParameterBuilder() : base()
		{
		}
		
		/// <summary>
		///	Initializes a new instance of the <see cref="GPTipoDosificadorParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">A boolean that determines whether or not case should be ignored.</param>
		public GPTipoDosificadorParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		///	Initializes a new instance of the <see cref="GPTipoDosificadorParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">A boolean that determines whether or not case should be ignored.</param>
		/// <param name="useAnd">A boolean that specifies whether or not the parameters should be seperated by AND statements instead of OR.</param>
		public GPTipoDosificadorParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion Constructors
	}
	#endregion
}
