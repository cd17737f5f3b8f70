/*
 * Pairs LineaInventario child members with single model types only, in alphabetical order from
 * Almacen (0) to Unidades (5). Inventario, at value 3, lists LineaInventarioCollection in its own
 * enum.
 */
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaInventario.
	/// </summary>
	public enum LineaInventarioChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Formula))]
		Formula,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Inventario))]
		Inventario,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Palet))]
		Palet,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	};
}
