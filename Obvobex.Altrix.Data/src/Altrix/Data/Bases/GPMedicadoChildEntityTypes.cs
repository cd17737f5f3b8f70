using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPMedicadoChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPArticulo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPArticulo))]
		GPArticulo,
		///<summary>
		/// Represents the collection GPComposicionMedicadoCollection for table GP_ComposicionMedicado.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionMedicado>))]
		GPComposicionMedicadoCollection,
		///<summary>
		/// Represents the collection GPEspecieMedicadoCollection for table GP_EspecieMedicado.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPEspecieMedicado>))]
		GPEspecieMedicadoCollection,
		///<summary>
		/// Represents the collection IdEspecieGPEspecieCollection_From_GPEspecieMedicado for the junction table GP_EspecieMedicado.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPEspecie>))]
		IdEspecieGPEspecieCollection_From_GPEspecieMedicado,
	}
}
