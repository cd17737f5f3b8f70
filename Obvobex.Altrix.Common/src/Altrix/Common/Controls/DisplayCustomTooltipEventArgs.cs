/*
 * Carries a Hashtable context to handlers of a custom tooltip event and brings back the text they
 * put in Tooltip.
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Common.Controls
{
    /// <summary>
    /// Proporciona datos de evento para el evento ToolTip custom del Gantt
    /// </summary>
    public class DisplayCustomTooltipEventArgs : EventArgs
    {

        public DisplayCustomTooltipEventArgs(Hashtable context)
        {
            this.context = context;
        }

        public Hashtable Context
        {
            get
            {
                return context;
            }
        }

        private Hashtable context;
        private string tooltip;

        /// <summary>
        /// Stays null until a handler sets it.
        /// </summary>
        public string Tooltip
        {
            get { return this.tooltip; }
            set { this.tooltip = value; }
        }
    }
}
