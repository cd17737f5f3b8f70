using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FamiliaNCChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.FamiliaNC"/>.
	/// </summary>
	[Serializable]
	public enum FamiliaNCChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>TipoAfectacion</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoAfectacion))]
		TipoAfectacion,

		/// <summary>
		/// Collection of <c>FamiliaNCChildEntityTypes.NoConformidadCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.NoConformidad>))]
		NoConformidadCollection,

		/// <summary>
		/// Collection of <c>FamiliaNCChildEntityTypes.SubfamiliasNCCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SubfamiliasNC>))]
		SubfamiliasNCCollection,
		
	} // End of enum
	
#endregion FamiliaNCChildEntityTypes

} // End of namespace
