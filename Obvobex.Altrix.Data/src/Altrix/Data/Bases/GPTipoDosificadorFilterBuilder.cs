using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region GPTipoDosificadorFilterBuilder
	
	/// <summary>
	/// Used to create filters from the GPTipoDosificador table.
	/// </summary>
	[CLSCompliant(true)]
	public class GPTipoDosificadorFilterBuilder : SqlFilterBuilder<GPTipoDosificadorColumn>
	{
		#region Constructors
	
		/// <summary>
		///	Initializes a new instance of the <see cref="GPTipoDosificadorFilterBuilder"/> class.
		/// </summary>
		public GPTipoDosificadorFilterBuilder() : base()
		{
		}
		
		/// <summary>
		///	Initializes a new instance of the <see cref="GPTipoDosificadorFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">A boolean that determines whether or not case should be ignored.</param>
		public GPTipoDosificadorFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		///	Initializes a new instance of the <see cref="GPTipoDosificadorFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">A boolean that determines whether or not case should be ignored.</param>
		/// <param name="useAnd">A boolean that specifies whether or not the parameters should be seperated by AND statements instead of OR.</param>
		public GPTipoDosificadorFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion Constructors
	}
	#endregion
}
