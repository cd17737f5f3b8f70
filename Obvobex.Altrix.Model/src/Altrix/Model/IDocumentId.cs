/*
 * Requires a settable document id string and a read-only DocType string.
 */
namespace Obvobex.Altrix.Model
{
    public interface IDocumentId
    {
        string IdDocument { get; set; }

        string DocType { get; }
    }
}
