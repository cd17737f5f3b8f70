/*
 * Handler signature taking the raising object and a PagoEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void PagoEventHandler(object sender, PagoEventArgs e);
}
