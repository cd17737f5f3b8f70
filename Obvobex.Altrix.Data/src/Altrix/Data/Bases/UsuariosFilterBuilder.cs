using System;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>	
	/// This class is a concrete instantiation of the <see cref="SqlFilterBuilder"/> class
	/// category.
	/// </summary>
	[CLSCompliant(true)]
	public class UsuariosFilterBuilder : SqlFilterBuilder<UsuariosColumn>
	{		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UsuariosFilterBuilder"/> class.
		/// </summary>
		public UsuariosFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="UsuariosFilterBuilder"/> class
		/// with the specified ignore case value.
		/// </summary>
		/// <param name="ignoreCase">
		/// Specifies whether the default comparison option is System.StringComparer.CurrentCultureIgnoreCase or not.
		/// Default is true.
		/// </param>
		public UsuariosFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="UsuariosFilterBuilder"/> class
		/// with the specified ignore case value.
		/// </summary>
		/// <param name="ignoreCase">
		/// Specifies whether the default comparison option is System.StringComparer.CurrentCultureIgnoreCase or not.
		/// Default is true.
		/// </param>
		/// <param name="useAnd">
		/// Specifies whether the sql clause uses AND opertor or not.
		/// Default is true.
		/// </param>
		public UsuariosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors	
	}
}
