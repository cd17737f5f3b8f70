/*
 * Declares a void delegate type for handlers taking a sender and SeguroDivisaEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SeguroDivisaEventHandler(object sender, SeguroDivisaEventArgs e);
}
