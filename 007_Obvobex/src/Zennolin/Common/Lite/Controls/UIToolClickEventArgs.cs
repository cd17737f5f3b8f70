using Obvobex.Zennolin.Core.Wrappers.ViewWrappers;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public delegate void UIToolClickEventHandler(object sender, UIToolClickEventArgs e);
}
