/*
 * Declares syncing of one entity or a list, each with a method string.
 */
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Core.Services
{
    public interface ISyncService
    {
        void Sync(EntityBase entity, string method);
        void Sync(List<EntityBase> entityCollection, string method);
    }
}
