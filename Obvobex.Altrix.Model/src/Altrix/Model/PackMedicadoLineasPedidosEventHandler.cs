/*
 * Handler signature taking the raising object and a PackMedicadoLineasPedidosEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void PackMedicadoLineasPedidosEventHandler(object sender, PackMedicadoLineasPedidosEventArgs e);
}
