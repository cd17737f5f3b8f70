/*
 * Pairs LineaDUA child members with single model types only, in alphabetical order from Almacen
 * (0) to Unidades (4). DUA itself is the fourth member, with value 3.
 */
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaDUA.
	/// </summary>
	public enum LineaDUAChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Contenedor))]
		Contenedor,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.DUA))]
		DUA,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	};
}
