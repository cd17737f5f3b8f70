/*
 * Declares a void delegate type for handlers taking a sender and TablaEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void TablaEventHandler(object sender, TablaEventArgs e);
}
