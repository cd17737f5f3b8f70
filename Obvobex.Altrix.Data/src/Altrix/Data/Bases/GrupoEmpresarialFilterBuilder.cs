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
	public class GrupoEmpresarialFilterBuilder : SqlFilterBuilder<GrupoEmpresarialColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoEmpresarialFilterBuilder"/> class.
		/// </summary>
		public GrupoEmpresarialFilterBuilder() : base() { }
	
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoEmpresarialFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor the case.</param>
		public GrupoEmpresarialFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoEmpresarialFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; false to honor the case.</param>
		/// <param name="useAnd">True to use the AND operand; otherwise, false.</param>
		public GrupoEmpresarialFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)	{}
		
		#endregion Constructors
		
	} // end class
} // end namespace
