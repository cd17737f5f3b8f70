/*
 * Looks up an entity service model by entity name or numeric id.
 */
namespace Obvobex.Altrix.Model
{
	public interface IBusinessServiceLocator
	{
		IEntityServiceModel Get(string entityName);
		IEntityServiceModel Get(int idTabla);
	}
}
