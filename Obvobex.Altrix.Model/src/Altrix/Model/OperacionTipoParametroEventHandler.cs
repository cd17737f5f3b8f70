/*
 * Handler signature taking the raising object and an OperacionTipoParametroEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void OperacionTipoParametroEventHandler(object sender, OperacionTipoParametroEventArgs e);
}
