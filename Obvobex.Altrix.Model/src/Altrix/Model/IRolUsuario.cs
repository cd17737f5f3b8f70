/*
 * User-role link keyed by IdUsuario plus IdRol, both mirrored by Original members, with an
 * IdSysInternal flag.
 */
namespace Obvobex.Altrix.Model
{
	public interface IRolUsuario
	{
		string IdUsuario { get; set; }
		string OriginalIdUsuario { get; set; }
		string IdRol { get; set; }
		string OriginalIdRol { get; set; }
		bool IdSysInternal { get; set; }
		object Clone();
	}
}
