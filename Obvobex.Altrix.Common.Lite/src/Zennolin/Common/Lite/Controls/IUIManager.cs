/*
 * Declares a read-only UIManager property for objects that expose one.
 */
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public interface IUIManager
    {
        UIManager UIManager
        {  get;
        }
    }
}
