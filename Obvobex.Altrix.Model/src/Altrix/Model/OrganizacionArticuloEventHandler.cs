/*
 * Handler signature taking the raising object and an OrganizacionArticuloEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void OrganizacionArticuloEventHandler(object sender, OrganizacionArticuloEventArgs e);
}
