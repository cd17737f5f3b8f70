/*
 * Declares a void delegate type for handlers taking a sender and SyncErrorEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SyncErrorEventHandler(object sender, SyncErrorEventArgs e);
}
