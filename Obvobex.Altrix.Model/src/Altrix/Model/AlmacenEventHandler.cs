/*
 * Defines the handler signature for events carrying AlmacenEventArgs, plus sender.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void AlmacenEventHandler(object sender, AlmacenEventArgs e);
}
