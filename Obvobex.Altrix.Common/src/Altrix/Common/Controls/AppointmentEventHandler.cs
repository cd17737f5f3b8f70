/*
 * Declares the handler signature used for appointment events.
 */
namespace Obvobex.Altrix.Common.Controls
{
    public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);
}
