/*
 * Declares showing and hiding the PropertyGrid that it also exposes.
 */
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.Services
{
    public interface IPropertyGridService
    {
        void Show();
        PropertyGrid PropertyGrid { get; }
        void Hide();
    }
}
