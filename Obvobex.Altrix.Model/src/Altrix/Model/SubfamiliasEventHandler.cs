/*
 * Declares a void delegate type for handlers taking a sender and SubfamiliasEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SubfamiliasEventHandler(object sender, SubfamiliasEventArgs e);
}
