/*
 * Handler signature taking the raising object and a PaisesEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void PaisesEventHandler(object sender, PaisesEventArgs e);
}
