using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FacturacionEntreCentrosChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.FacturacionEntreCentros"/>.
	/// </summary>
	[Serializable]
	public enum FacturacionEntreCentrosChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>CentroCoste</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CentroCoste))]
		CentroCoste,

		/// <summary>
		/// Composite property <c>Proyecto</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Proyecto))]
		Proyecto,
		
	} // End of enum
	
#endregion FacturacionEntreCentrosChildEntityTypes

} // End of namespace
