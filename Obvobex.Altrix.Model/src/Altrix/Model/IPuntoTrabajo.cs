/*
 * Contract for a workstation with a string key, name, description, phone extension and the list of
 * Empleados assigned to it.
 */
namespace Obvobex.Altrix.Model
{
	public interface IPuntoTrabajo
	{
		string IdPuntoTrabajo { get; set; }
		string OriginalIdPuntoTrabajo { get; set; }
		string NombrePuntoTrabajo { get; set; }
		string DescripcionPuntoTrabajo { get; set; }
		string ExtensionTelefono { get; set; }
		object Clone();
		TList<Empleados> EmpleadosCollection { get; set; }
	}
}
