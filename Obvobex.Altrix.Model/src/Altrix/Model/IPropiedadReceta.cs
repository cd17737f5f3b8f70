/*
 * Recipe property definition with a type code and bounds; ValorMaximo and ValorMinimo are strings
 * rather than typed values. It also exposes a ParametroReceta list.
 */
namespace Obvobex.Altrix.Model
{
	public interface IPropiedadReceta
	{
		int IdPropiedadReceta { get; set; }
		int OriginalIdPropiedadReceta { get; set; }
		string Propiedad { get; set; }
		string DescripcionPropiedad { get; set; }
		int IdSysAxType { get; set; }
		string ValorMaximo { get; set; }
		string ValorMinimo { get; set; }
		object Clone();
		TList<ParametroReceta> ParametroRecetaCollection { get; set; }
	}
}
