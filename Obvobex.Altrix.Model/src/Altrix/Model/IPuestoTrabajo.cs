/*
 * Contract for a job position with a string key, name, blocked flag, notification list and related
 * EPI, development-line and training lists.
 */
namespace Obvobex.Altrix.Model
{
	public interface IPuestoTrabajo
	{
		string IdPuestoTrabajo { get; set; }
		string OriginalIdPuestoTrabajo { get; set; }
		string PuestoTrabajo { get; set; }
		bool Bloqueado { get; set; }
		/// <summary>
		/// ListaNotificar is a single string, so any list structure inside it is not expressed by
		/// this contract.
		/// </summary>
		string ListaNotificar { get; set; }
		object Clone();
		TList<EPIPuestoTrabajo> EPIPuestoTrabajoCollection { get; set; }
		TList<LineaDesarrolloEmpleado> LineaDesarrolloEmpleadoCollection { get; set; }
		TList<FormacionPuestoTrabajo> FormacionPuestoTrabajoCollection { get; set; }
	}
}
