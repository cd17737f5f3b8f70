/*
 * Handler signature taking the raising object and an OrigenEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void OrigenEventHandler(object sender, OrigenEventArgs e);
}
