#region Using Directives

using System;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	///This class is used to filter GrupoEmpresarial entity.
	///</summary>
	[System.CLSCompliant(true)]
	public class GrupoEmpresarialParameterBuilder : ParameterizedSqlFilterBuilder<GrupoEmpresarialColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoEmpresarialParameterBuilder"/> class.
		/// </summary>
		public GrupoEmpresarialParameterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoEmpresarialParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor the case.</param>
		public GrupoEmpresarialParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoEmpresarialParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor the case.</param>
		/// <param name="useAnd">True to use the AND operand; otherwise, false.</param>
		public GrupoEmpresarialParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}

		#endregion Constructors

	}
} // end namespace
