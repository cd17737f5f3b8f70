using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPHistoricoParametroChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPParametro collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPParametro))]
		GPParametro,
	}
}
