/*
 * Handler signature taking the raising object and a PaletEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void PaletEventHandler(object sender, PaletEventArgs e);
}
