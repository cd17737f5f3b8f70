/*
 * Read-only access to the active entity document and the active object.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Core.Services
{
    public interface IEnvironment
    {
        IEntity ActiveDocument { get; }
        object ActiveObject { get; }
    }
}
