using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPCamionChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPConductor collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPConductor))]
		GPConductor,
	}
}
