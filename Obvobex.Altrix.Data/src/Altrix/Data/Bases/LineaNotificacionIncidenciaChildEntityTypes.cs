/*
 * Pairs LineaNotificacionIncidencia child members with single model types: Departamentos is 0,
 * Empleados 1 and NotificacionIncidencia 2, and IncidenciaChildEntityTypes declares the
 * NotificacionIncidencia collection.
 */
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaNotificacionIncidencia.
	/// </summary>
	public enum LineaNotificacionIncidenciaChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Departamentos))]
		Departamentos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.NotificacionIncidencia))]
		NotificacionIncidencia,
	};
}
