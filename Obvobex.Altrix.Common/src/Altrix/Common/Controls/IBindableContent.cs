/*
 * Exposes the inner Control that serves as the bindable content.
 */
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls
{
    public interface IBindableContent
    {
        Control BindableContent { get; }
    }
}
