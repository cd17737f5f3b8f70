/*
 * Defines the handler signature for events carrying AlmacenCommandEventArgs, plus sender.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void AlmacenCommandEventHandler(object sender, AlmacenCommandEventArgs e);
}
