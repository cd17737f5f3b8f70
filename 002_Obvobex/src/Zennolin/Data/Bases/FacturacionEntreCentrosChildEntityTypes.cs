using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region FacturacionEntreCentrosChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.FacturacionEntreCentros"/>.
	/// </summary>
	[Serializable]
	public enum FacturacionEntreCentrosChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>CentroCoste</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.CentroCoste))]
		CentroCoste,

		/// <summary>
		/// Composite property <c>Proyecto</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Proyecto))]
		Proyecto,
		
	} // End of enum
	
#endregion FacturacionEntreCentrosChildEntityTypes

} // End of namespace
