/*
 * Handler signature taking the raising object and an OperacionNodoEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void OperacionNodoEventHandler(object sender, OperacionNodoEventArgs e);
}
