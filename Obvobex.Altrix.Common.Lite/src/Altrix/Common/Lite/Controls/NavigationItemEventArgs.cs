/*
 * Event data carrying the navigation item an event refers to. The item is fixed at construction
 * and exposed read-only.
 */
using System;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class NavigationItemEventArgs : EventArgs
    {
        private NavigationItem item;

        public NavigationItemEventArgs(NavigationItem item)
        {
            this.item = item;
        }

        public NavigationItem Item
        {
            get { return item; }
        }
    }
}
