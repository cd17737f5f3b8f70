using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region EspeciesChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.Especies"/>.
	/// </summary>
	[Serializable]
	public enum EspeciesChildEntityTypes : int
	{
		/// <summary>
		/// Collection of <c>EspeciesChildEntityTypes.IdSysArticuloMedicadosCollection_From_EspeciesMedicados</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Medicados>))]
		IdSysArticuloMedicadosCollection_From_EspeciesMedicados,

		/// <summary>
		/// Collection of <c>EspeciesChildEntityTypes.EspeciesMedicadosCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EspeciesMedicados>))]
		EspeciesMedicadosCollection,
		
	} // End of enum
	
#endregion EspeciesChildEntityTypes

} // End of namespace
