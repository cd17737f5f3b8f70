/*
 * Defines the handler signature for events carrying AlmacenNodoEventArgs, plus sender.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void AlmacenNodoEventHandler(object sender, AlmacenNodoEventArgs e);
}
