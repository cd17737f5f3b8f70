/*
 * Declares the handler delegate taking a sender and DisplayCustomTooltipEventArgs.
 */
using Obvobex.Zennolin.Common.Lite.Controls;
using Infragistics.Win.UltraWinSchedule;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public delegate void DisplayCustomTooltipEventHandler(object sender, DisplayCustomTooltipEventArgs e);
}
