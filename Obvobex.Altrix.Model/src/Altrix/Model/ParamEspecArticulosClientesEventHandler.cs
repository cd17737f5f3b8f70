/*
 * Handler signature taking the raising object and a ParamEspecArticulosClientesEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void ParamEspecArticulosClientesEventHandler(object sender, ParamEspecArticulosClientesEventArgs e);
}
