/*
 * Pairs each GrupoComercial child member with its model type. Only Representantes is a single
 * entity.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de GrupoComercial.
	/// </summary>
	public enum GrupoComercialChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Representantes))]
		Representantes,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<GrupoComercialCliente>))]
		GrupoComercialClienteCollection,
		
		/// <summary>
		/// This is the Clientes collection reached through the GrupoComercialCliente rows of the
		/// collection declared above.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Clientes>))]
		IdClienteClientesCollection_From_GrupoComercialCliente,
	};
}
