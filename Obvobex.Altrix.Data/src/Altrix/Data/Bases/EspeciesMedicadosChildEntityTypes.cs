using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region EspeciesMedicadosChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.EspeciesMedicados"/>.
	/// </summary>
	[Serializable]
	public enum EspeciesMedicadosChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Especies</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Especies))]
		Especies,

		/// <summary>
		/// Composite property <c>Medicados</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Medicados))]
		Medicados,
		
	} // End of enum
	
#endregion EspeciesMedicadosChildEntityTypes

} // End of namespace
