/*
 * Declares a void delegate type for handlers taking a sender and SubfamiliasNCEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SubfamiliasNCEventHandler(object sender, SubfamiliasNCEventArgs e);
}
