/*
 * Pairs LineaAnalitica child members with single model types and no collections. By declaration
 * order, Analitica is 0, ParametroCC is 1, Unidades is 2 and Usuarios is 3.
 */
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaAnalitica.
	/// </summary>
	public enum LineaAnaliticaChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Analitica))]
		Analitica,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroCC))]
		ParametroCC,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Usuarios))]
		Usuarios,
	};
}
