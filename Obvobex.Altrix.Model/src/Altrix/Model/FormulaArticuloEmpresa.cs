using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// An object representation of the 'Formula_Articulo_Empresa' table.
	///</summary> 
	[Serializable]

	[CLSCompliant(true)]
	public class FormulaArticuloEmpresa : FormulaArticuloEmpresaBase
	{
		#region Constructors

		/// <summary>
		/// All behaviour comes from the base class; this type only adds a parameterless
		/// constructor.
		/// </summary>
		public FormulaArticuloEmpresa() : base() { }
		#endregion Constructors
	}
}
