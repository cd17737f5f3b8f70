/*
 * Declares a void delegate type for handlers taking a sender and SilosAlternativosEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SilosAlternativosEventHandler(object sender, SilosAlternativosEventArgs e);
}
