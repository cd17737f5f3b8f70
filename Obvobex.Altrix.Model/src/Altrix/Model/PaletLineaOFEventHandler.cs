/*
 * Handler signature taking the raising object and a PaletLineaOFEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void PaletLineaOFEventHandler(object sender, PaletLineaOFEventArgs e);
}
