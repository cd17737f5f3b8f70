using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPParametroChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.OrganizacionActivo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Unidades collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		///<summary>
		/// Represents the collection GPHistoricoParametroCollection for table GP_HistoricoParametro.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPHistoricoParametro>))]
		GPHistoricoParametroCollection,
	}
}
