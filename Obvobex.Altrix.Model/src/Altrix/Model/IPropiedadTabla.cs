/*
 * Table property definition tied to an IdTabla, with a type code and bounds; ValorMaximo and
 * ValorMinimo are strings rather than typed values. It also exposes a ParametroTabla list.
 */
namespace Obvobex.Altrix.Model
{
	public interface IPropiedadTabla
	{
		int IdPropiedadTabla { get; set; }
		int OriginalIdPropiedadTabla { get; set; }
		string Propiedad { get; set; }
		string DescripcionPropiedad { get; set; }
		int IdSysAxType { get; set; }
		int IdTabla { get; set; }
		string ValorMaximo { get; set; }
		string ValorMinimo { get; set; }
		object Clone();
		TList<ParametroTabla> ParametroTablaCollection { get; set; }
	}
}
