/*
 * Declares a document host: showing controls as documents with an optional title, hiding them,
 * closing them all, looking them up by form ID or type name, a SingleDocument switch and a
 * DocumentAdded event.
 */
using System;
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.Services
{
    public interface IDocumentsService
    {
        bool SingleDocument { get; set; }
        void Show(Control document);
        void Show(Control document, string title); 
        void Hide(Control document);
        void CloseAll();
        Control GetDocument(string idForm);
        Control GetDocumentByTypeName(string typeName);
        event EventHandler DocumentAdded;
    }
}
