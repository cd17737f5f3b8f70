using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FormulaEmpresaChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.FormulaEmpresa"/>.
	/// </summary>
	[Serializable]
	public enum FormulaEmpresaChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Clientes</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Clientes))]
		Clientes,

		/// <summary>
		/// Composite property <c>Formula</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Formula))]
		Formula,
		
	} // End of enum
	
#endregion FormulaEmpresaChildEntityTypes

} // End of namespace
