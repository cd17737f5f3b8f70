/*
 * Extends IDocumentId with a settable name, a Closed flag and a read-only, non-generic Items list
 * whose elements are typed as object.
 */
using System.Collections;
namespace Obvobex.Altrix.Model
{
    public interface IDocument : IDocumentId
    {
        string Name { get; set; }

        bool Closed { get; set; }

        IList Items { get; }
    }
}
