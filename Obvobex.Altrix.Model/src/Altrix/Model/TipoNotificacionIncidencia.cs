namespace Obvobex.Altrix.Model
{
///<summary>
/// Defines the <c>TipoNotificacionIncidencia</c> enumeration.
///</summary>
public enum TipoNotificacionIncidencia
{
	///<summary>
	/// Defines <c>Informativa</c>.
	///</summary>
	Informativa = 0,

	///<summary>
	/// Defines <c>Actuacion</c>.
	///</summary>
	Actuacion = 1,
}
}
