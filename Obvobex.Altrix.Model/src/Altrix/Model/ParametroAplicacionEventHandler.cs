/*
 * Handler signature taking the raising object and a ParametroAplicacionEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void ParametroAplicacionEventHandler(object sender, ParametroAplicacionEventArgs e);
}
