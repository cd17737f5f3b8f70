/*
 * Declares a void delegate type for handlers taking a sender and SeriesEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SeriesEventHandler(object sender, SeriesEventArgs e);
}
