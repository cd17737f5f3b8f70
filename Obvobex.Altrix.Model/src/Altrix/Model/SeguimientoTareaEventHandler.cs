/*
 * Declares a void delegate type for handlers taking a sender and SeguimientoTareaEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SeguimientoTareaEventHandler(object sender, SeguimientoTareaEventArgs e);
}
