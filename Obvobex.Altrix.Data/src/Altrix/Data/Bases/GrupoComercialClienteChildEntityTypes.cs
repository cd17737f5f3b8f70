using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de GrupoComercialCliente.
	/// </summary>
	public enum GrupoComercialClienteChildEntityTypes
	{
		
		/// <summary>
		/// Both members are single records, one at each side of the client–group link.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Clientes))]
		Clientes,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GrupoComercial))]
		GrupoComercial,
	};
}
