/*
 * Declares a void delegate type for handlers taking a sender and StockUTEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void StockUTEventHandler(object sender, StockUTEventArgs e);
}
