/*
 * Handler signature taking the raising object and an OrigenesTortaArticulosEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void OrigenesTortaArticulosEventHandler(object sender, OrigenesTortaArticulosEventArgs e);
}
