/*
 * Strategy plugged into IAuthorizationService.Strategy. Each method takes an object type, an id
 * and, for the bool checks, a target, and returns a bool or an int of object rights.
 */
namespace Obvobex.Altrix.Core.Services
{
    public interface IAuthorizationServiceStategy
    {
        bool GetDefaultCanExecute(int tipoObjeto, long idObjeto, long idTarget);
        bool GetDefaultCanRead(int tipoObjeto, long idObjeto, long idTarget);
        bool GetDefaultCanAdd(int tipoObjeto, long idObjeto, long idTarget);
        bool GetDefaultCanDelete(int tipoObjeto, long idObjeto, long idTarget);
        bool GetDefaultCanUpdate(int tipoObjeto, long idObjeto, long idTarget);
        int GetDefaultObjectRights(int tipoObjeto, long idObjeto);
    }
}
