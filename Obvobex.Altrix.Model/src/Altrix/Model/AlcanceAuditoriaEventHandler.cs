/*
 * Defines the handler signature for events carrying AlcanceAuditoriaEventArgs, plus sender.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void AlcanceAuditoriaEventHandler(object sender, AlcanceAuditoriaEventArgs e);
}
