/*
 * Declares a record keyed by a string IdSubFamiliaNC under IdFamiliaNC, with its NoConformidad
 * list.
 */
namespace Obvobex.Altrix.Model
{
	public interface ISubfamiliasNC
	{
		string IdSubFamiliaNC { get; set; }
		string OriginalIdSubFamiliaNC { get; set; }
		string SubFamilia { get; set; }
		string IdFamiliaNC { get; set; }
		object Clone();
		TList<NoConformidad> NoConformidadCollection { get; set; }
	}
}
