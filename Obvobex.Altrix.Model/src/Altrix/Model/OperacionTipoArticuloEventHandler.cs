/*
 * Handler signature taking the raising object and an OperacionTipoArticuloEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void OperacionTipoArticuloEventHandler(object sender, OperacionTipoArticuloEventArgs e);
}
