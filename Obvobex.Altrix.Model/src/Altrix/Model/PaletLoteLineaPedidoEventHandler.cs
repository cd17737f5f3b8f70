/*
 * Handler signature taking the raising object and a PaletLoteLineaPedidoEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void PaletLoteLineaPedidoEventHandler(object sender, PaletLoteLineaPedidoEventArgs e);
}
