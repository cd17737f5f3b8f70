using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPComposicionMedicadoChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPMedicado collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPMedicado))]
		GPMedicado,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPPrincipioActivo collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPPrincipioActivo))]
		GPPrincipioActivo,
	}
}
