/*
 * Event data that gives handlers a read-only context table and a Tooltip string they can set;
 * Tooltip stays null until a handler assigns it.
 */
using System;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public class DisplayCustomTooltipEventArgs : EventArgs
    {
        private System.Collections.Hashtable context;
        /// <summary>
        /// Null until a handler assigns it.
        /// </summary>
        private string tooltip;

        public DisplayCustomTooltipEventArgs(System.Collections.Hashtable context)
        {
            this.context = context;
        }

        public System.Collections.Hashtable Context
        {
            get
            {
                return context;
            }
        }

        public string Tooltip
        {
            get
            {
                return tooltip;
            }
            set
            {
                tooltip = value;
            }
        }
    }
}
