/*
 * Pairs IndicadoresNC child members with collections. All three map to TList<NoConformidad>, so
 * only the member name, with its Proveedor, plain or Internas suffix, tells them apart.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de IndicadoresNC.
	/// </summary>
	public enum IndicadoresNCChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<NoConformidad>))]
		NoConformidadCollectionGetByIdIndicadorNCProveedor,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<NoConformidad>))]
		NoConformidadCollectionGetByIdIndicadorNC,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<NoConformidad>))]
		NoConformidadCollectionGetByIdIndicadorNCInternas,
	};
}
