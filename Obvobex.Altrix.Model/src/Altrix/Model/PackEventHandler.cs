/*
 * Handler signature taking the raising object and a PackEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void PackEventHandler(object sender, PackEventArgs e);
}
