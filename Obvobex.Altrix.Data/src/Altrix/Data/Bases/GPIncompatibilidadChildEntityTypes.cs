using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPIncompatibilidadChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPTipoIncompatibilidad collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPTipoIncompatibilidad))]
		GPTipoIncompatibilidad,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.OrganizacionArticulo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionArticulo))]
		OrganizacionArticulo,
	}
}
