/*
 * Declares a void delegate type for handlers taking a sender and SesionesEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SesionesEventHandler(object sender, SesionesEventArgs e);
}
