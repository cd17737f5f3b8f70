
/*
 * Declares the handler signature used for tool click events.
 */
namespace Obvobex.Altrix.Common.Controls
{
    public delegate void UIToolClickEventHandler(object sender, UIToolClickEventArgs e);
}
