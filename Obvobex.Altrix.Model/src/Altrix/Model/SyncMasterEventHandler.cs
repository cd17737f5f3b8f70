/*
 * Declares a void delegate type for handlers taking a sender and SyncMasterEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SyncMasterEventHandler(object sender, SyncMasterEventArgs e);
}
