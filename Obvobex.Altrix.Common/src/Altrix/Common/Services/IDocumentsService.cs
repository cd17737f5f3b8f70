/*
 * Contract for showing, hiding and closing document controls and finding them by form id or by
 * type name. It also has a SingleDocument switch and a DocumentAdded event.
 */
using System;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Services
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
