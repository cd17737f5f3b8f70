using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPEspecieMedicadoChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPEspecie collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPEspecie))]
		GPEspecie,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPMedicado collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPMedicado))]
		GPMedicado,
	}
}
