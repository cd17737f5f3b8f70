/*
 * Handler signature taking the raising object and a PackMedicadoOFEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void PackMedicadoOFEventHandler(object sender, PackMedicadoOFEventArgs e);
}
