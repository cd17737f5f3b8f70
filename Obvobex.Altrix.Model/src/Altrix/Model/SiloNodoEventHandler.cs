/*
 * Declares a void delegate type for handlers taking a sender and SiloNodoEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SiloNodoEventHandler(object sender, SiloNodoEventArgs e);
}
