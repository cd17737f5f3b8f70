/*
 * Handler signature taking the raising object and an OrganizacionActivoEventArgs instance.
 */
namespace Obvobex.Altrix.Model
{
	public delegate void OrganizacionActivoEventHandler(object sender, OrganizacionActivoEventArgs e);
}
