using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region FamiliaNCChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.FamiliaNC"/>.
	/// </summary>
	[Serializable]
	public enum FamiliaNCChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>TipoAfectacion</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TipoAfectacion))]
		TipoAfectacion,

		/// <summary>
		/// Collection of <c>FamiliaNCChildEntityTypes.NoConformidadCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.NoConformidad>))]
		NoConformidadCollection,

		/// <summary>
		/// Collection of <c>FamiliaNCChildEntityTypes.SubfamiliasNCCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.SubfamiliasNC>))]
		SubfamiliasNCCollection,
		
	} // End of enum
	
#endregion FamiliaNCChildEntityTypes

} // End of namespace
