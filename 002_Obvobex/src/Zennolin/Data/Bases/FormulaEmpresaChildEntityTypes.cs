using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region FormulaEmpresaChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.FormulaEmpresa"/>.
	/// </summary>
	[Serializable]
	public enum FormulaEmpresaChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Clientes</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Clientes))]
		Clientes,

		/// <summary>
		/// Composite property <c>Formula</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Formula))]
		Formula,
		
	} // End of enum
	
#endregion FormulaEmpresaChildEntityTypes

} // End of namespace
