/*
 * Handler signature taking the raising object and a ParametroArticuloEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void ParametroArticuloEventHandler(object sender, ParametroArticuloEventArgs e);
}
