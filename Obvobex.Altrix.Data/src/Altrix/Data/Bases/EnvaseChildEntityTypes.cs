using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region EnvaseChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.Envase"/>.
	/// </summary>
	[Serializable]
	public enum EnvaseChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Articulos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		/// <summary>
		/// Collection of <c>EnvaseChildEntityTypes.ArticulosCollectionGetByIdEnvasePalet</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollectionGetByIdEnvasePalet,

		/// <summary>
		/// Collection of <c>EnvaseChildEntityTypes.ArticulosCollectionGetByIdEnvase</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollectionGetByIdEnvase,
		
	} // End of enum
	
#endregion EnvaseChildEntityTypes

} // End of namespace
