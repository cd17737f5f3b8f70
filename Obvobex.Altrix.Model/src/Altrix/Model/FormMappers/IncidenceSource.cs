/*
 * Three incidence origins; Undefined is 0, so an unset field holds it.
 */
namespace Obvobex.Altrix.Model.FormMappers
{
	public enum IncidenceSource
	{
		Undefined = 0,
		Production = 1,
		MaintainingTree = 2,
	}
}
