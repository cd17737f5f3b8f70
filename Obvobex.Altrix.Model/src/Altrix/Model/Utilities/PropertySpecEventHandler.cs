namespace Obvobex.Altrix.Model.Utilities
{
	/// <summary>
	/// Delegado empleado para indicar que un <see cref="PropertySpec"/> ha lanzado un evento.
	/// </summary>
	public delegate void PropertySpecEventHandler(object sender, PropertySpecEventArgs e);
}
