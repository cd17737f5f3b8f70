using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de Inventario.
	/// </summary>
	public enum InventarioChildEntityTypes
	{
		
		/// <summary>
		/// Single Almacen record, followed by the inventory lines collection.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<LineaInventario>))]
		LineaInventarioCollection,
	};
}
