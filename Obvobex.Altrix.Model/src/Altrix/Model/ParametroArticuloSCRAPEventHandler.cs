/*
 * Handler receiving a sender and ParametroArticuloSCRAPEventArgs, which exposes Column and Value.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void ParametroArticuloSCRAPEventHandler(object sender, ParametroArticuloSCRAPEventArgs e);
}
