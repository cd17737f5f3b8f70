/*
 * Entity contract: an int key with an Original counterpart, a name, a Desactivado flag, Clone and
 * a DetalleMedicados list.
 */
namespace Obvobex.Altrix.Model
{
	public interface IPrincipiosActivos
	{
		int IdPrincipioActivo { get; set; }
		int OriginalIdPrincipioActivo { get; set; }
		string Nombre { get; set; }
		bool Desactivado { get; set; }
		object Clone();
		TList<DetalleMedicados> DetalleMedicadosCollection { get; set; }
	}
}
