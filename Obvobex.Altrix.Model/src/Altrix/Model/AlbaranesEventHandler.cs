/*
 * Defines the handler signature for events carrying AlbaranesEventArgs, plus sender.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void AlbaranesEventHandler(object sender, AlbaranesEventArgs e);
}
