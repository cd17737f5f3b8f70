/*
 * Pairs IncidenciaProduccion child members with single model types and no collections. By
 * declaration order, TipoIncidenciaProduccion is 0, LineaOperacionOF is 1 and OrganizacionActivo
 * is 2.
 */
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de IncidenciaProduccion.
	/// </summary>
	public enum IncidenciaProduccionChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoIncidenciaProduccion))]
		TipoIncidenciaProduccion,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaOperacionOF))]
		LineaOperacionOF,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,
	};
}
