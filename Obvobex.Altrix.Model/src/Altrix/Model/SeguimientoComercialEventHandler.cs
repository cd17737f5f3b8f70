/*
 * Declares a void delegate type for handlers taking a sender and SeguimientoComercialEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SeguimientoComercialEventHandler(object sender, SeguimientoComercialEventArgs e);
}
