/*
 * Handler signature taking the raising object and an OrigenesReglasParametrosEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void OrigenesReglasParametrosEventHandler(object sender, OrigenesReglasParametrosEventArgs e);
}
