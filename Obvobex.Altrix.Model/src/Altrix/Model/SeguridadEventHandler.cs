/*
 * Declares a void delegate type for handlers taking a sender and SeguridadEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SeguridadEventHandler(object sender, SeguridadEventArgs e);
}
