/*
 * Declares the Move and Resize appointment change kinds and the AppointmentEventHandler delegate.
 */
using Obvobex.Zennolin.Core;
using Infragistics.Win.UltraWinSchedule;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public enum AppointmenChangeAction
    {
        Move,
        Resize
    }

    public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);
}
