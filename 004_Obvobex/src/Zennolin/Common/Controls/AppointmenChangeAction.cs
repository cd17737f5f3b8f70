namespace Obvobex.Zennolin.Common.Controls
{
    /// <summary>
    /// Kind of change the user made to an appointment in the scheduler.
    /// </summary>
    public enum AppointmenChangeAction
    {
        Move,
        Resize
    }

    public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);
}
