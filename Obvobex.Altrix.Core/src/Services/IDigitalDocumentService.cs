/*
 * Document operations for entities, each offered in two forms: with an IEntity, or with the entity
 * name and id as strings. Callers that have no entity instance use the string forms.
 */
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Core.Services
{
    public interface IDigitalDocumentService
    {
        string GetEntityPath(IEntity entity);

        string GetEntitySearchString(IEntity entity);

        string GetDocumentsSearchString(string search);

        void PutDocument(IEntity entity, string fileName);

        void LinkDocument(IEntity entity, string sourceName);

        bool HasDocuments(IEntity entity);


        string GetEntityPath(string entityName, string entityId);

        string GetEntitySearchString(string entityName, string entityId);

        void PutDocument(string entityName, string entityId, string fileName);

        void LinkDocument(string entityName, string entityId, string sourceName);

        bool HasDocuments(string entityName, string entityId);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        void ChangeService();
    }
}
