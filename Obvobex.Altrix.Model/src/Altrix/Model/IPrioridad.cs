/*
 * Entity contract for a priority whose numeric Prioridad value is separate from its IdPrioridad
 * key, with OTM and Proyecto lists.
 */
namespace Obvobex.Altrix.Model
{
	public interface IPrioridad
	{
		int IdPrioridad { get; set; }
		int OriginalIdPrioridad { get; set; }
		string Nombre { get; set; }
		int Prioridad { get; set; }
		string DescripcionPrioridad { get; set; }
		object Clone();
		TList<OTM> OTMCollection { get; set; }
		TList<Proyecto> ProyectoCollection { get; set; }
	}
}
