using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPPrincipioActivoChildEntityTypes
	{
		///<summary>
		/// Represents the collection GPComposicionMedicadoCollection for table GP_ComposicionMedicado.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado>))]
		GPComposicionMedicadoCollection,
	}
}
