/*
 * Event arguments that carry a single NavigationItem, given once in the constructor and exposed
 * read-only through Item.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;


namespace Obvobex.Altrix.Common.Controls
{
    public class NavigationItemEventArgs : EventArgs
    {
        private NavigationItem item = null;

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
