/*
 * Adds a read-only long item id to the document id and type inherited from IDocumentId.
 */
namespace Obvobex.Altrix.Model
{
    public interface IDocumentItem : IDocumentId
    {
        long IdDocumentItem { get; }
    }
}
