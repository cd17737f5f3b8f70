using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region EnvaseChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.Envase"/>.
	/// </summary>
	[Serializable]
	public enum EnvaseChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Articulos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Articulos))]
		Articulos,

		/// <summary>
		/// Collection of <c>EnvaseChildEntityTypes.ArticulosCollectionGetByIdEnvasePalet</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Articulos>))]
		ArticulosCollectionGetByIdEnvasePalet,

		/// <summary>
		/// Collection of <c>EnvaseChildEntityTypes.ArticulosCollectionGetByIdEnvase</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.Articulos>))]
		ArticulosCollectionGetByIdEnvase,
		
	} // End of enum
	
#endregion EnvaseChildEntityTypes

} // End of namespace
