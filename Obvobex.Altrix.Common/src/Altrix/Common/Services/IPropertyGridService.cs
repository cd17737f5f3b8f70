/*
 * Shows or hides the WinForms PropertyGrid it exposes.
 */
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Services
{
    public interface IPropertyGridService
    {
        void Show();
        PropertyGrid PropertyGrid { get; }
        void Hide();
    }
}
