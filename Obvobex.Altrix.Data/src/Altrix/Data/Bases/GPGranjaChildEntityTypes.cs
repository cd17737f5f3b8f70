using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumerate the childs name properties
	///</summary>
	public enum GPGranjaChildEntityTypes
	{
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Clientes collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Clientes))]
		Clientes,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Domicilios collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Domicilios))]
		Domicilios,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.GPVeterinario collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPVeterinario))]
		GPVeterinario,
		///<summary>
		/// Represents the Obvobex.Altrix.Model.Paises collection.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Paises))]
		Paises,
		///<summary>
		/// Represents the collection GPRecetaCollection for table GP_Receta.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>))]
		GPRecetaCollection,
		///<summary>
		/// Represents the collection GPPesadaSalidaCollection for table GP_PesadaSalida.
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaSalida>))]
		GPPesadaSalidaCollection,
	}
}
