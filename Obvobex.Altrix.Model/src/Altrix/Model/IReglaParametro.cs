/*
 * Contract for a parameter rule holding a string expression, an active flag, an int colour, and
 * optional article, company and score, plus lists of origin and family/subfamily assignments.
 */
namespace Obvobex.Altrix.Model
{
	public interface IReglaParametro
	{
		int IdReglaParametro { get; set; }
		int OriginalIdReglaParametro { get; set; }
		string Nombre { get; set; }
		string Expresion { get; set; }
		bool Activa { get; set; }
		int Color { get; set; }
		string IdArticulo { get; set; }
		/// <summary>
		/// IdSysEmpresa and Puntuacion are nullable, so a rule may have no company and no score.
		/// </summary>
		long? IdSysEmpresa { get; set; }
		decimal? Puntuacion { get; set; }
		object Clone();
		TList<OrigenesReglasParametros> OrigenesReglasParametrosCollection { get; set; }
		TList<FamSubFamReglasParametros> FamSubFamReglasParametrosCollection { get; set; }
	}
}
