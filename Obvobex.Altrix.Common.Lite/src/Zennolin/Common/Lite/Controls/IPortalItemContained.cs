using System;
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public interface IPortalItemContained
    {
        /// <remarks>Fired when <see cref="TitleTooltip"/> is modified.</remarks>
        event EventHandler TitleTooltipChanged;

        /// <remarks>Gets the tooltip of the embedded control..</remarks>
        string TitleTooltip { get; }
    }
}
