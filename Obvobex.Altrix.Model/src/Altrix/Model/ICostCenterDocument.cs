/*
 * Exposes three read-only values, an int table number, a string document id and a decimal amount,
 * with no setters.
 */
namespace Obvobex.Altrix.Model
{
    public interface ICostCenterDocument
    {
        int IdTabla { get; }

        string CCDocumentId { get; }

        decimal CCImport { get; }
    }
}
