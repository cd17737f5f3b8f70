/*
 * Declares the NavigationItemEventHandler delegate over a sender and NavigationItemEventArgs.
 */
using Obvobex.Zennolin.Common.Lite.Collections;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public delegate void NavigationItemEventHandler(object sender, NavigationItemEventArgs e);

}
