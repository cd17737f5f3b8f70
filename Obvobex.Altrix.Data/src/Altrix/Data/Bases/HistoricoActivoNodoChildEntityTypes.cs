using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de HistoricoActivoNodo.
	/// </summary>
	public enum HistoricoActivoNodoChildEntityTypes
	{
		
		/// <summary>
		/// Two single records, the Activo and its OrganizacionActivo node.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Activo))]
		Activo,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,
	};
}
