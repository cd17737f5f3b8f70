/*
 * Declares a void delegate type for handlers taking a sender and SectoresEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SectoresEventHandler(object sender, SectoresEventArgs e);
}
