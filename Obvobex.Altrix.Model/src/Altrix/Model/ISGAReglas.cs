/*
 * Declares a rule keyed by IdRegla that names an IdFamilia, IdSubFamilia or IdArticulo, with
 * Permitir, Prioridad and Activa. It lists warehouses both as Almacen entities and as
 * SGAReglasAlmacen link rows.
 */
namespace Obvobex.Altrix.Model
{
	public interface ISGAReglas
	{
		long IdRegla { get; set; }
		long OriginalIdRegla { get; set; }
		string Descripcion { get; set; }
		string IdFamilia { get; set; }
		string IdArticulo { get; set; }
		bool Permitir { get; set; }
		int? Prioridad { get; set; }
		bool? Activa { get; set; }
		string IdSubFamilia { get; set; }
		object Clone();
		TList<Almacen> IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen { get; set; }
		TList<SGAReglasAlmacen> SGAReglasAlmacenCollection { get; set; }
	}
}
