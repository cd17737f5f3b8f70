/*
 * Declares a void delegate type for handlers taking a sender and StockEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void StockEventHandler(object sender, StockEventArgs e);
}
