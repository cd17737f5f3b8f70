/*
 * Declares a named setting with IdUsuario, TypeName and a byte[] SettingsValue. Its key has no
 * Original twin.
 */
namespace Obvobex.Altrix.Model
{
	public interface ISetting
	{
		long IdSetting { get; set; }
		string Nombre { get; set; }
		string Descripcion { get; set; }
		string IdUsuario { get; set; }
		string TypeName { get; set; }
		byte[] SettingsValue { get; set; }
		object Clone();
	}
}
