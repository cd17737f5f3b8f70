/*
 * Declares a read-only property naming the inner Control that serves as bindable content.
 */
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public interface IBindableContent
    {
        Control BindableContent { get; }
    }
}
