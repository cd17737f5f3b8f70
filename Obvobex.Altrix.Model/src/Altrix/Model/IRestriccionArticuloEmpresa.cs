/*
 * Assignment keyed by IdRestriccion, IdArticulo and IdSysEmpresa, all with Original counterparts,
 * plus family, subfamily and a category list held as a string.
 */
namespace Obvobex.Altrix.Model
{
	public interface IRestriccionArticuloEmpresa
	{
		int IdRestriccion { get; set; }
		int OriginalIdRestriccion { get; set; }
		string IdArticulo { get; set; }
		string OriginalIdArticulo { get; set; }
		long IdSysEmpresa { get; set; }
		long OriginalIdSysEmpresa { get; set; }
		string IdFamilia { get; set; }
		string IdSubFamilia { get; set; }
		string ListaCategoriasArticulo { get; set; }
		object Clone();
	}
}
