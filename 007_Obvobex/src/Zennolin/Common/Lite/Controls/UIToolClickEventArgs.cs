using Obvobex.Altrix.Core.Wrappers.ViewWrappers;

namespace Obvobex.Altrix.Common.Controls
{
    public delegate void UIToolClickEventHandler(object sender, UIToolClickEventArgs e);
}
