/*
 * Handler signature taking the raising object and a PackMedicadoLineaOrdenCargaEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void PackMedicadoLineaOrdenCargaEventHandler(object sender, PackMedicadoLineaOrdenCargaEventArgs e);
}
