using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPEspecieChildEntityTypes
	{
		///<summary>
		/// Represents the collection IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado for the junction table GP_EspecieMedicado.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPMedicado>))]
		IdSysArticuloGPMedicadoCollection_From_GPEspecieMedicado,
		///<summary>
		/// Represents the collection GPRecetaCollection for table GP_Receta.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>))]
		GPRecetaCollection,
		///<summary>
		/// Represents the collection GPEspecieMedicadoCollection for table GP_EspecieMedicado.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPEspecieMedicado>))]
		GPEspecieMedicadoCollection,
	}
}
