using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPPesadaPublicaChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Clientes collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Clientes))]
		Clientes,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPConductor collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPConductor))]
		GPConductor,
	}
}
