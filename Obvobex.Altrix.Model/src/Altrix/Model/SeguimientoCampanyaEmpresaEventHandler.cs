/*
 * Declares a void delegate type for handlers taking a sender and
 * SeguimientoCampanyaEmpresaEventArgs.
 */
namespace Obvobex.Altrix.Model
{
   public delegate void SeguimientoCampanyaEmpresaEventHandler(object sender, SeguimientoCampanyaEmpresaEventArgs e);
}
