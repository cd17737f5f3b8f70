/*
 * Links a representative to any document, identified by IdTabla plus a string IdDocumento, with a
 * role and an ownership percentage; no Original members.
 */
namespace Obvobex.Altrix.Model
{
	public interface IRepresentanteDocumento
	{
		long IdRepresentanteDocumento { get; set; }
		string IdRepresentante { get; set; }
		int IdTabla { get; set; }
		string IdDocumento { get; set; }
		string IdCargo { get; set; }
		decimal PorcentajePropiedad { get; set; }
		object Clone();
	}
}
